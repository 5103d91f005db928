namespace Tiger.app.View.SimpleView
{
    partial class AutoMixerView
    {
        private Tiger.gui.UserControls.UPanel panel1;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Slope;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Response;
        private Tiger.gui.UserControls.MyTextBox myTextBox_GainOut;
        private System.Windows.Forms.Label label_Slope;
        private System.Windows.Forms.Label label_Response;
        private System.Windows.Forms.Label label_GainOut;
        private Tiger.gui.UserControls.LevelTrackBar levelTrackBar_Slope;
        private Tiger.gui.UserControls.LevelTrackBar levelTrackBar_Response;
        private Tiger.gui.UserControls.LevelTrackBar levelTrackBar_GainOut;
        private Tiger.gui.UserControls.CheckedButton checkedButton_ByPass;
        private Tiger.gui.UserControls.CheckedButton normalButton_ResetAll;
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        private Tiger.gui.UserControls.UFlowLayoutPanel myFlowLayoutPanel;
        private System.Windows.Forms.Label label4_GainOut;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Attack;
        private System.Windows.Forms.Label label3_Slope;
        private Tiger.gui.UserControls.TurnKnob turnKnob1;
        private Tiger.gui.UserControls.TurnKnob turnKnob2;
        private System.Windows.Forms.Label label1_Response;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelOut;
        private System.Windows.Forms.Label label_Output;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_0;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_15;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_14;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_1;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_13;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_2;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_12;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_3;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_11;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_4;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_10;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_5;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_9;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_6;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_8;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_OutAllMixer_7;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_USB;
        private Tiger.gui.UserControls.MyCheckButton checkedButton_TEL;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoMixerView));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.checkedButton_ByPass = new Tiger.gui.UserControls.CheckedButton();
            this.label_Output = new System.Windows.Forms.Label();
            this.normalButton_ResetAll = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_0 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_15 = new Tiger.gui.UserControls.MyCheckButton();
            this.panelOut = new System.Windows.Forms.Panel();
            this.label4_GainOut = new System.Windows.Forms.Label();
            this.label1_Response = new System.Windows.Forms.Label();
            this.turnKnob_Attack = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob1 = new Tiger.gui.UserControls.TurnKnob();
            this.label2 = new System.Windows.Forms.Label();
            this.turnKnob2 = new Tiger.gui.UserControls.TurnKnob();
            this.myTextBox_Response = new Tiger.gui.UserControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox_GainOut = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_Slope = new Tiger.gui.UserControls.MyTextBox();
            this.label3_Slope = new System.Windows.Forms.Label();
            this.checkedButton_OutAllMixer_14 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_1 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_13 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_2 = new Tiger.gui.UserControls.MyCheckButton();
            this.myFlowLayoutPanel = new Tiger.gui.UserControls.UFlowLayoutPanel();
            this.checkedButton_OutAllMixer_12 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_3 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_11 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_4 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_10 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_5 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_9 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_6 = new Tiger.gui.UserControls.MyCheckButton();
            this.panel1 = new Tiger.gui.UserControls.UPanel();
            this.levelTrackBar_Slope = new Tiger.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_Response = new Tiger.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_GainOut = new Tiger.gui.UserControls.LevelTrackBar();
            this.label_Slope = new System.Windows.Forms.Label();
            this.label_Response = new System.Windows.Forms.Label();
            this.label_GainOut = new System.Windows.Forms.Label();
            this.checkedButton_OutAllMixer_8 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_7 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_USB = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_TEL = new Tiger.gui.UserControls.MyCheckButton();
            this.panelOut.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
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
            this.checkedButton_ByPass.Location = new System.Drawing.Point(18, 289);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 4;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // label_Output
            // 
            this.label_Output.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Output.BackColor = System.Drawing.Color.Transparent;
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Output.Location = new System.Drawing.Point(670, 22);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(91, 18);
            this.label_Output.TabIndex = 136;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlID = ((ushort)(0));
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
            this.normalButton_ResetAll.Location = new System.Drawing.Point(18, 316);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 5;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // checkedButton_OutAllMixer_0
            // 
            this.checkedButton_OutAllMixer_0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_0.Checked = false;
            this.checkedButton_OutAllMixer_0.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_0.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_0.CheckText = null;
            this.checkedButton_OutAllMixer_0.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_0.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_0.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_0.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_0.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_0.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_0.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_0.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_0.IsSetp = false;
            this.checkedButton_OutAllMixer_0.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_0.Location = new System.Drawing.Point(672, 61);
            this.checkedButton_OutAllMixer_0.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_0.MyText = "1";
            this.checkedButton_OutAllMixer_0.Name = "checkedButton_OutAllMixer_0";
            this.checkedButton_OutAllMixer_0.ShowMytext = true;
            this.checkedButton_OutAllMixer_0.ShowPic = true;
            this.checkedButton_OutAllMixer_0.ShowRound = false;
            this.checkedButton_OutAllMixer_0.ShowText = true;
            this.checkedButton_OutAllMixer_0.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_0.TabIndex = 120;
            this.checkedButton_OutAllMixer_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_0.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_0.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_0.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_0.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_0.UnCheckText = null;
            this.checkedButton_OutAllMixer_0.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_0.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_0.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_0.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_15
            // 
            this.checkedButton_OutAllMixer_15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_OutAllMixer_15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_15.Checked = false;
            this.checkedButton_OutAllMixer_15.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_15.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_15.CheckText = null;
            this.checkedButton_OutAllMixer_15.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_15.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_15.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_15.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_15.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_15.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_15.IsSetp = false;
            this.checkedButton_OutAllMixer_15.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_15.Location = new System.Drawing.Point(720, 264);
            this.checkedButton_OutAllMixer_15.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_15.MyText = "16";
            this.checkedButton_OutAllMixer_15.Name = "checkedButton_OutAllMixer_15";
            this.checkedButton_OutAllMixer_15.ShowMytext = true;
            this.checkedButton_OutAllMixer_15.ShowPic = true;
            this.checkedButton_OutAllMixer_15.ShowRound = false;
            this.checkedButton_OutAllMixer_15.ShowText = true;
            this.checkedButton_OutAllMixer_15.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_15.TabIndex = 135;
            this.checkedButton_OutAllMixer_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_15.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_15.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_15.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_15.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_15.UnCheckText = null;
            this.checkedButton_OutAllMixer_15.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_15.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_15.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_15.UnEnableText = null;
            // 
            // panelOut
            // 
            this.panelOut.BackColor = System.Drawing.Color.Transparent;
            this.panelOut.Controls.Add(this.checkedButton_ByPass);
            this.panelOut.Controls.Add(this.label4_GainOut);
            this.panelOut.Controls.Add(this.label1_Response);
            this.panelOut.Controls.Add(this.turnKnob_Attack);
            this.panelOut.Controls.Add(this.turnKnob1);
            this.panelOut.Controls.Add(this.label2);
            this.panelOut.Controls.Add(this.normalButton_ResetAll);
            this.panelOut.Controls.Add(this.turnKnob2);
            this.panelOut.Controls.Add(this.myTextBox_Response);
            this.panelOut.Controls.Add(this.label1);
            this.panelOut.Controls.Add(this.myTextBox_GainOut);
            this.panelOut.Controls.Add(this.myTextBox_Slope);
            this.panelOut.Controls.Add(this.label3_Slope);
            this.panelOut.Location = new System.Drawing.Point(511, 20);
            this.panelOut.Name = "panelOut";
            this.panelOut.Size = new System.Drawing.Size(94, 336);
            this.panelOut.TabIndex = 42;
            // 
            // label4_GainOut
            // 
            this.label4_GainOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4_GainOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4_GainOut.Location = new System.Drawing.Point(15, 2);
            this.label4_GainOut.Name = "label4_GainOut";
            this.label4_GainOut.Size = new System.Drawing.Size(67, 18);
            this.label4_GainOut.TabIndex = 30;
            this.label4_GainOut.Text = "增益";
            this.label4_GainOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1_Response
            // 
            this.label1_Response.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1_Response.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1_Response.Location = new System.Drawing.Point(10, 188);
            this.label1_Response.Name = "label1_Response";
            this.label1_Response.Size = new System.Drawing.Size(67, 18);
            this.label1_Response.TabIndex = 37;
            this.label1_Response.Text = "响应时间";
            this.label1_Response.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.turnKnob_Attack.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Attack.ControlID = ((ushort)(0));
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Attack.DecimalOffset = 1;
            this.turnKnob_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Attack.IsCustChangeValue = false;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.IsStepChangeVale = false;
            this.turnKnob_Attack.LinkControlID = ((ushort)(0));
            this.turnKnob_Attack.Location = new System.Drawing.Point(30, 48);
            this.turnKnob_Attack.MyStepValue = 1;
            this.turnKnob_Attack.MyText = global::Tiger.app.Properties.Resources.InitForm_;
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 34;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            this.turnKnob_Attack.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            // 
            // turnKnob1
            // 
            this.turnKnob1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.turnKnob1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob1.ControlID = ((ushort)(0));
            this.turnKnob1.CurrentValue = -100;
            this.turnKnob1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob1.DecimalOffset = 1;
            this.turnKnob1.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob1.ForeColor = System.Drawing.Color.White;
            this.turnKnob1.IsCustChangeValue = false;
            this.turnKnob1.IsExternalPaint = false;
            this.turnKnob1.IsSetp = false;
            this.turnKnob1.IsStepChangeVale = false;
            this.turnKnob1.LinkControlID = ((ushort)(0));
            this.turnKnob1.Location = new System.Drawing.Point(30, 126);
            this.turnKnob1.MyStepValue = 1;
            this.turnKnob1.MyText = global::Tiger.app.Properties.Resources.InitForm_;
            this.turnKnob1.Name = "turnKnob1";
            this.turnKnob1.Size = new System.Drawing.Size(27, 27);
            this.turnKnob1.StepCount = 60;
            this.turnKnob1.StepValue = 4;
            this.turnKnob1.TabIndex = 39;
            this.turnKnob1.TabStop = false;
            this.turnKnob1.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob1.TurnKnobBackGroundImage")));
            this.turnKnob1.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob1.TurnKnobImage")));
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(14, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 18);
            this.label2.TabIndex = 41;
            this.label2.Text = "(dB)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob2
            // 
            this.turnKnob2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.turnKnob2.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob2.ControlID = ((ushort)(0));
            this.turnKnob2.CurrentValue = -100;
            this.turnKnob2.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob2.DecimalOffset = 0;
            this.turnKnob2.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob2.ForeColor = System.Drawing.Color.White;
            this.turnKnob2.IsCustChangeValue = false;
            this.turnKnob2.IsExternalPaint = false;
            this.turnKnob2.IsSetp = false;
            this.turnKnob2.IsStepChangeVale = false;
            this.turnKnob2.LinkControlID = ((ushort)(0));
            this.turnKnob2.Location = new System.Drawing.Point(30, 224);
            this.turnKnob2.MyStepValue = 1;
            this.turnKnob2.MyText = global::Tiger.app.Properties.Resources.InitForm_;
            this.turnKnob2.Name = "turnKnob2";
            this.turnKnob2.Size = new System.Drawing.Size(27, 27);
            this.turnKnob2.StepCount = 60;
            this.turnKnob2.StepValue = 4;
            this.turnKnob2.TabIndex = 39;
            this.turnKnob2.TabStop = false;
            this.turnKnob2.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob2.TurnKnobBackGroundImage")));
            this.turnKnob2.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob2.TurnKnobImage")));
            // 
            // myTextBox_Response
            // 
            this.myTextBox_Response.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myTextBox_Response.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Response.ControlID = ((ushort)(0));
            this.myTextBox_Response.CurrentValue = null;
            this.myTextBox_Response.DecimalOffset = 0;
            this.myTextBox_Response.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Response.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Response.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Response.IsDisRealValue = true;
            this.myTextBox_Response.IsExternalPaint = false;
            this.myTextBox_Response.IsNumberText = true;
            this.myTextBox_Response.IsRestricted = false;
            this.myTextBox_Response.IsSetp = false;
            this.myTextBox_Response.LinkControlID = ((ushort)(0));
            this.myTextBox_Response.Location = new System.Drawing.Point(25, 255);
            this.myTextBox_Response.MaxLength = 0;
            this.myTextBox_Response.MyPattern = "[1-9]";
            this.myTextBox_Response.MyText = "";
            this.myTextBox_Response.Name = "myTextBox_Response";
            this.myTextBox_Response.ReadOnly = false;
            this.myTextBox_Response.SelectionLength = 0;
            this.myTextBox_Response.SelectionStart = 0;
            this.myTextBox_Response.ShowInvert = false;
            this.myTextBox_Response.Size = new System.Drawing.Size(36, 17);
            this.myTextBox_Response.TabIndex = 3;
            this.myTextBox_Response.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(10, 206);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 16);
            this.label1.TabIndex = 40;
            this.label1.Text = "(ms)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_GainOut
            // 
            this.myTextBox_GainOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myTextBox_GainOut.BackColor = System.Drawing.Color.Black;
            this.myTextBox_GainOut.ControlID = ((ushort)(0));
            this.myTextBox_GainOut.CurrentValue = null;
            this.myTextBox_GainOut.DecimalOffset = 2;
            this.myTextBox_GainOut.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_GainOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_GainOut.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GainOut.IsDisRealValue = true;
            this.myTextBox_GainOut.IsExternalPaint = false;
            this.myTextBox_GainOut.IsNumberText = true;
            this.myTextBox_GainOut.IsRestricted = false;
            this.myTextBox_GainOut.IsSetp = false;
            this.myTextBox_GainOut.LinkControlID = ((ushort)(0));
            this.myTextBox_GainOut.Location = new System.Drawing.Point(24, 80);
            this.myTextBox_GainOut.MaxLength = 0;
            this.myTextBox_GainOut.MyPattern = "[1-9]";
            this.myTextBox_GainOut.MyText = "";
            this.myTextBox_GainOut.Name = "myTextBox_GainOut";
            this.myTextBox_GainOut.ReadOnly = false;
            this.myTextBox_GainOut.SelectionLength = 0;
            this.myTextBox_GainOut.SelectionStart = 0;
            this.myTextBox_GainOut.ShowInvert = false;
            this.myTextBox_GainOut.Size = new System.Drawing.Size(38, 17);
            this.myTextBox_GainOut.TabIndex = 1;
            this.myTextBox_GainOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Slope
            // 
            this.myTextBox_Slope.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myTextBox_Slope.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Slope.ControlID = ((ushort)(0));
            this.myTextBox_Slope.CurrentValue = null;
            this.myTextBox_Slope.DecimalOffset = 2;
            this.myTextBox_Slope.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Slope.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Slope.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Slope.IsDisRealValue = true;
            this.myTextBox_Slope.IsExternalPaint = false;
            this.myTextBox_Slope.IsNumberText = true;
            this.myTextBox_Slope.IsRestricted = false;
            this.myTextBox_Slope.IsSetp = false;
            this.myTextBox_Slope.LinkControlID = ((ushort)(0));
            this.myTextBox_Slope.Location = new System.Drawing.Point(25, 157);
            this.myTextBox_Slope.MaxLength = 0;
            this.myTextBox_Slope.MyPattern = "[1-9]";
            this.myTextBox_Slope.MyText = "";
            this.myTextBox_Slope.Name = "myTextBox_Slope";
            this.myTextBox_Slope.ReadOnly = false;
            this.myTextBox_Slope.SelectionLength = 0;
            this.myTextBox_Slope.SelectionStart = 0;
            this.myTextBox_Slope.ShowInvert = false;
            this.myTextBox_Slope.Size = new System.Drawing.Size(36, 17);
            this.myTextBox_Slope.TabIndex = 2;
            this.myTextBox_Slope.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3_Slope
            // 
            this.label3_Slope.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3_Slope.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3_Slope.Location = new System.Drawing.Point(14, 105);
            this.label3_Slope.Name = "label3_Slope";
            this.label3_Slope.Size = new System.Drawing.Size(67, 18);
            this.label3_Slope.TabIndex = 37;
            this.label3_Slope.Text = "斜率";
            this.label3_Slope.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_OutAllMixer_14
            // 
            this.checkedButton_OutAllMixer_14.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_OutAllMixer_14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_14.Checked = false;
            this.checkedButton_OutAllMixer_14.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_14.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_14.CheckText = null;
            this.checkedButton_OutAllMixer_14.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_14.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_14.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_14.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_14.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_14.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_14.IsSetp = false;
            this.checkedButton_OutAllMixer_14.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_14.Location = new System.Drawing.Point(672, 264);
            this.checkedButton_OutAllMixer_14.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_14.MyText = "15";
            this.checkedButton_OutAllMixer_14.Name = "checkedButton_OutAllMixer_14";
            this.checkedButton_OutAllMixer_14.ShowMytext = true;
            this.checkedButton_OutAllMixer_14.ShowPic = true;
            this.checkedButton_OutAllMixer_14.ShowRound = false;
            this.checkedButton_OutAllMixer_14.ShowText = true;
            this.checkedButton_OutAllMixer_14.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_14.TabIndex = 134;
            this.checkedButton_OutAllMixer_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_14.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_14.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_14.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_14.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_14.UnCheckText = null;
            this.checkedButton_OutAllMixer_14.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_14.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_14.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_14.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_1
            // 
            this.checkedButton_OutAllMixer_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_1.Checked = false;
            this.checkedButton_OutAllMixer_1.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_1.CheckText = null;
            this.checkedButton_OutAllMixer_1.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_1.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_1.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_1.IsSetp = false;
            this.checkedButton_OutAllMixer_1.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_1.Location = new System.Drawing.Point(720, 61);
            this.checkedButton_OutAllMixer_1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_1.MyText = "2";
            this.checkedButton_OutAllMixer_1.Name = "checkedButton_OutAllMixer_1";
            this.checkedButton_OutAllMixer_1.ShowMytext = true;
            this.checkedButton_OutAllMixer_1.ShowPic = true;
            this.checkedButton_OutAllMixer_1.ShowRound = false;
            this.checkedButton_OutAllMixer_1.ShowText = true;
            this.checkedButton_OutAllMixer_1.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_1.TabIndex = 121;
            this.checkedButton_OutAllMixer_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_1.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_1.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_1.UnCheckText = null;
            this.checkedButton_OutAllMixer_1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_1.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_1.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_1.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_13
            // 
            this.checkedButton_OutAllMixer_13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_13.AutoScroll = true;
            this.checkedButton_OutAllMixer_13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_13.Checked = false;
            this.checkedButton_OutAllMixer_13.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_13.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_13.CheckText = null;
            this.checkedButton_OutAllMixer_13.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_13.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_13.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_13.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_13.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_13.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_13.IsSetp = false;
            this.checkedButton_OutAllMixer_13.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_13.Location = new System.Drawing.Point(720, 235);
            this.checkedButton_OutAllMixer_13.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_13.MyText = "14";
            this.checkedButton_OutAllMixer_13.Name = "checkedButton_OutAllMixer_13";
            this.checkedButton_OutAllMixer_13.ShowMytext = true;
            this.checkedButton_OutAllMixer_13.ShowPic = true;
            this.checkedButton_OutAllMixer_13.ShowRound = false;
            this.checkedButton_OutAllMixer_13.ShowText = true;
            this.checkedButton_OutAllMixer_13.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_13.TabIndex = 133;
            this.checkedButton_OutAllMixer_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_13.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_13.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_13.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_13.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_13.UnCheckText = null;
            this.checkedButton_OutAllMixer_13.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_13.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_13.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_13.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_2
            // 
            this.checkedButton_OutAllMixer_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_2.Checked = false;
            this.checkedButton_OutAllMixer_2.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_2.CheckText = null;
            this.checkedButton_OutAllMixer_2.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_2.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_2.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_2.IsSetp = false;
            this.checkedButton_OutAllMixer_2.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_2.Location = new System.Drawing.Point(672, 90);
            this.checkedButton_OutAllMixer_2.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_2.MyText = "3";
            this.checkedButton_OutAllMixer_2.Name = "checkedButton_OutAllMixer_2";
            this.checkedButton_OutAllMixer_2.ShowMytext = true;
            this.checkedButton_OutAllMixer_2.ShowPic = true;
            this.checkedButton_OutAllMixer_2.ShowRound = false;
            this.checkedButton_OutAllMixer_2.ShowText = true;
            this.checkedButton_OutAllMixer_2.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_2.TabIndex = 122;
            this.checkedButton_OutAllMixer_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_2.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_2.UnCheckText = null;
            this.checkedButton_OutAllMixer_2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_2.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_2.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_2.UnEnableText = null;
            // 
            // myFlowLayoutPanel
            // 
            this.myFlowLayoutPanel.AllowDrop = true;
            this.myFlowLayoutPanel.BeginShowIndex = 0;
            this.myFlowLayoutPanel.IsAllowScale = false;
            this.myFlowLayoutPanel.IsAllowUpdate = true;
            this.myFlowLayoutPanel.IsAutoMargin = false;
            this.myFlowLayoutPanel.IsCompelScale = false;
            this.myFlowLayoutPanel.IsHideOutOfRect = false;
            this.myFlowLayoutPanel.IsSetCenter = true;
            this.myFlowLayoutPanel.IsShiftSelected = false;
            this.myFlowLayoutPanel.IsVerticalSlide = false;
            this.myFlowLayoutPanel.Location = new System.Drawing.Point(17, 27);
            this.myFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.myFlowLayoutPanel.MinMargin = 5;
            this.myFlowLayoutPanel.Name = "myFlowLayoutPanel";
            this.myFlowLayoutPanel.OrientationHV = System.Windows.Forms.Orientation.Horizontal;
            this.myFlowLayoutPanel.OtherUFlowLayoutPanel = null;
            this.myFlowLayoutPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myFlowLayoutPanel.Size = new System.Drawing.Size(430, 325);
            this.myFlowLayoutPanel.TabIndex = 0;
            // 
            // checkedButton_OutAllMixer_12
            // 
            this.checkedButton_OutAllMixer_12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_12.Checked = false;
            this.checkedButton_OutAllMixer_12.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_12.CheckText = null;
            this.checkedButton_OutAllMixer_12.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_12.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_12.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_12.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_12.IsSetp = false;
            this.checkedButton_OutAllMixer_12.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_12.Location = new System.Drawing.Point(672, 235);
            this.checkedButton_OutAllMixer_12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_12.MyText = "13";
            this.checkedButton_OutAllMixer_12.Name = "checkedButton_OutAllMixer_12";
            this.checkedButton_OutAllMixer_12.ShowMytext = true;
            this.checkedButton_OutAllMixer_12.ShowPic = true;
            this.checkedButton_OutAllMixer_12.ShowRound = false;
            this.checkedButton_OutAllMixer_12.ShowText = true;
            this.checkedButton_OutAllMixer_12.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_12.TabIndex = 132;
            this.checkedButton_OutAllMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_12.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_12.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_12.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_12.UnCheckText = null;
            this.checkedButton_OutAllMixer_12.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_12.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_12.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_12.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_3
            // 
            this.checkedButton_OutAllMixer_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_3.Checked = false;
            this.checkedButton_OutAllMixer_3.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_3.CheckText = null;
            this.checkedButton_OutAllMixer_3.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_3.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_3.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_3.IsSetp = false;
            this.checkedButton_OutAllMixer_3.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_3.Location = new System.Drawing.Point(720, 90);
            this.checkedButton_OutAllMixer_3.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_3.MyText = "4";
            this.checkedButton_OutAllMixer_3.Name = "checkedButton_OutAllMixer_3";
            this.checkedButton_OutAllMixer_3.ShowMytext = true;
            this.checkedButton_OutAllMixer_3.ShowPic = true;
            this.checkedButton_OutAllMixer_3.ShowRound = false;
            this.checkedButton_OutAllMixer_3.ShowText = true;
            this.checkedButton_OutAllMixer_3.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_3.TabIndex = 123;
            this.checkedButton_OutAllMixer_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_3.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_3.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_3.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_3.UnCheckText = null;
            this.checkedButton_OutAllMixer_3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_3.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_3.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_3.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_11
            // 
            this.checkedButton_OutAllMixer_11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_11.Checked = false;
            this.checkedButton_OutAllMixer_11.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_11.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_11.CheckText = null;
            this.checkedButton_OutAllMixer_11.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_11.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_11.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_11.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_11.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_11.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_11.IsSetp = false;
            this.checkedButton_OutAllMixer_11.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_11.Location = new System.Drawing.Point(720, 206);
            this.checkedButton_OutAllMixer_11.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_11.MyText = "12";
            this.checkedButton_OutAllMixer_11.Name = "checkedButton_OutAllMixer_11";
            this.checkedButton_OutAllMixer_11.ShowMytext = true;
            this.checkedButton_OutAllMixer_11.ShowPic = true;
            this.checkedButton_OutAllMixer_11.ShowRound = false;
            this.checkedButton_OutAllMixer_11.ShowText = true;
            this.checkedButton_OutAllMixer_11.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_11.TabIndex = 131;
            this.checkedButton_OutAllMixer_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_11.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_11.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_11.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_11.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_11.UnCheckText = null;
            this.checkedButton_OutAllMixer_11.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_11.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_11.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_11.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_4
            // 
            this.checkedButton_OutAllMixer_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_4.Checked = false;
            this.checkedButton_OutAllMixer_4.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_4.CheckText = null;
            this.checkedButton_OutAllMixer_4.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_4.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_4.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_4.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_4.IsSetp = false;
            this.checkedButton_OutAllMixer_4.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_4.Location = new System.Drawing.Point(672, 119);
            this.checkedButton_OutAllMixer_4.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_4.MyText = "5";
            this.checkedButton_OutAllMixer_4.Name = "checkedButton_OutAllMixer_4";
            this.checkedButton_OutAllMixer_4.ShowMytext = true;
            this.checkedButton_OutAllMixer_4.ShowPic = true;
            this.checkedButton_OutAllMixer_4.ShowRound = false;
            this.checkedButton_OutAllMixer_4.ShowText = true;
            this.checkedButton_OutAllMixer_4.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_4.TabIndex = 124;
            this.checkedButton_OutAllMixer_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_4.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_4.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_4.UnCheckText = null;
            this.checkedButton_OutAllMixer_4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_4.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_4.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_4.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_10
            // 
            this.checkedButton_OutAllMixer_10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_10.Checked = false;
            this.checkedButton_OutAllMixer_10.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_10.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_10.CheckText = null;
            this.checkedButton_OutAllMixer_10.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_10.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_10.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_10.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_10.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_10.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_10.IsSetp = false;
            this.checkedButton_OutAllMixer_10.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_10.Location = new System.Drawing.Point(672, 206);
            this.checkedButton_OutAllMixer_10.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_10.MyText = "11";
            this.checkedButton_OutAllMixer_10.Name = "checkedButton_OutAllMixer_10";
            this.checkedButton_OutAllMixer_10.ShowMytext = true;
            this.checkedButton_OutAllMixer_10.ShowPic = true;
            this.checkedButton_OutAllMixer_10.ShowRound = false;
            this.checkedButton_OutAllMixer_10.ShowText = true;
            this.checkedButton_OutAllMixer_10.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_10.TabIndex = 130;
            this.checkedButton_OutAllMixer_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_10.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_10.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_10.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_10.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_10.UnCheckText = null;
            this.checkedButton_OutAllMixer_10.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_10.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_10.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_10.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_5
            // 
            this.checkedButton_OutAllMixer_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_5.Checked = false;
            this.checkedButton_OutAllMixer_5.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_5.CheckText = null;
            this.checkedButton_OutAllMixer_5.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_5.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_5.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_5.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_5.IsSetp = false;
            this.checkedButton_OutAllMixer_5.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_5.Location = new System.Drawing.Point(720, 119);
            this.checkedButton_OutAllMixer_5.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_5.MyText = "6";
            this.checkedButton_OutAllMixer_5.Name = "checkedButton_OutAllMixer_5";
            this.checkedButton_OutAllMixer_5.ShowMytext = true;
            this.checkedButton_OutAllMixer_5.ShowPic = true;
            this.checkedButton_OutAllMixer_5.ShowRound = false;
            this.checkedButton_OutAllMixer_5.ShowText = true;
            this.checkedButton_OutAllMixer_5.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_5.TabIndex = 125;
            this.checkedButton_OutAllMixer_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_5.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_5.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_5.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_5.UnCheckText = null;
            this.checkedButton_OutAllMixer_5.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_5.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_5.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_5.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_9
            // 
            this.checkedButton_OutAllMixer_9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_9.Checked = false;
            this.checkedButton_OutAllMixer_9.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_9.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_9.CheckText = null;
            this.checkedButton_OutAllMixer_9.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_9.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_9.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_9.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_9.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_9.IsSetp = false;
            this.checkedButton_OutAllMixer_9.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_9.Location = new System.Drawing.Point(720, 177);
            this.checkedButton_OutAllMixer_9.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_9.MyText = "10";
            this.checkedButton_OutAllMixer_9.Name = "checkedButton_OutAllMixer_9";
            this.checkedButton_OutAllMixer_9.ShowMytext = true;
            this.checkedButton_OutAllMixer_9.ShowPic = true;
            this.checkedButton_OutAllMixer_9.ShowRound = false;
            this.checkedButton_OutAllMixer_9.ShowText = true;
            this.checkedButton_OutAllMixer_9.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_9.TabIndex = 129;
            this.checkedButton_OutAllMixer_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_9.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_9.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_9.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_9.UnCheckText = null;
            this.checkedButton_OutAllMixer_9.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_9.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_9.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_9.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_6
            // 
            this.checkedButton_OutAllMixer_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_6.Checked = false;
            this.checkedButton_OutAllMixer_6.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_6.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_6.CheckText = null;
            this.checkedButton_OutAllMixer_6.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_6.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_6.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_6.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_6.IsSetp = false;
            this.checkedButton_OutAllMixer_6.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_6.Location = new System.Drawing.Point(672, 148);
            this.checkedButton_OutAllMixer_6.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_6.MyText = "7";
            this.checkedButton_OutAllMixer_6.Name = "checkedButton_OutAllMixer_6";
            this.checkedButton_OutAllMixer_6.ShowMytext = true;
            this.checkedButton_OutAllMixer_6.ShowPic = true;
            this.checkedButton_OutAllMixer_6.ShowRound = false;
            this.checkedButton_OutAllMixer_6.ShowText = true;
            this.checkedButton_OutAllMixer_6.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_6.TabIndex = 126;
            this.checkedButton_OutAllMixer_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_6.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_6.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_6.UnCheckText = null;
            this.checkedButton_OutAllMixer_6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_6.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_6.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_6.UnEnableText = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.levelTrackBar_Slope);
            this.panel1.Controls.Add(this.levelTrackBar_Response);
            this.panel1.Controls.Add(this.levelTrackBar_GainOut);
            this.panel1.Controls.Add(this.label_Slope);
            this.panel1.Controls.Add(this.label_Response);
            this.panel1.Controls.Add(this.label_GainOut);
            this.panel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.IsDisplay3DBoder = false;
            this.panel1.IsOpenSign = false;
            this.panel1.Location = new System.Drawing.Point(463, 302);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.panel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.panel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.panel1.PenWidth = 2F;
            this.panel1.Selected = false;
            this.panel1.ShowText = "";
            this.panel1.Size = new System.Drawing.Size(57, 50);
            this.panel1.TabIndex = 1;
            this.panel1.TBackColor = System.Drawing.Color.Transparent;
            this.panel1.Visible = false;
            // 
            // levelTrackBar_Slope
            // 
            this.levelTrackBar_Slope.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Slope.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Slope.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Slope.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Slope.ButtonImage")));
            this.levelTrackBar_Slope.CausesValidation = false;
            this.levelTrackBar_Slope.ControlID = ((ushort)(0));
            this.levelTrackBar_Slope.CurrentValidValue = 0;
            this.levelTrackBar_Slope.CurrentValue = 0;
            this.levelTrackBar_Slope.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Slope.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Slope.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Slope.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Slope.IsButtonRec = false;
            this.levelTrackBar_Slope.IsExternalPaint = false;
            this.levelTrackBar_Slope.IsOnButtonLocation = false;
            this.levelTrackBar_Slope.IsSetp = false;
            this.levelTrackBar_Slope.IsShowGroupPoint = false;
            this.levelTrackBar_Slope.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Slope.Location = new System.Drawing.Point(250, 15);
            this.levelTrackBar_Slope.MarkAlign = Tiger.gui.Lib.MarkAlign.Left;
            this.levelTrackBar_Slope.MarkWidth = 30;
            this.levelTrackBar_Slope.MaxValue = 12;
            this.levelTrackBar_Slope.MinValue = -72;
            this.levelTrackBar_Slope.MyText = global::Tiger.app.Properties.Resources.InitForm_;
            this.levelTrackBar_Slope.Name = "levelTrackBar_Slope";
            this.levelTrackBar_Slope.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Slope.Size = new System.Drawing.Size(96, 10);
            this.levelTrackBar_Slope.TabIndex = 25;
            this.levelTrackBar_Slope.TabStop = false;
            this.levelTrackBar_Slope.ValueDecimalOffset = 2;
            // 
            // levelTrackBar_Response
            // 
            this.levelTrackBar_Response.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Response.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Response.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Response.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Response.ButtonImage")));
            this.levelTrackBar_Response.CausesValidation = false;
            this.levelTrackBar_Response.ControlID = ((ushort)(0));
            this.levelTrackBar_Response.CurrentValidValue = 0;
            this.levelTrackBar_Response.CurrentValue = 0;
            this.levelTrackBar_Response.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Response.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Response.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Response.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Response.IsButtonRec = false;
            this.levelTrackBar_Response.IsExternalPaint = false;
            this.levelTrackBar_Response.IsOnButtonLocation = false;
            this.levelTrackBar_Response.IsSetp = false;
            this.levelTrackBar_Response.IsShowGroupPoint = false;
            this.levelTrackBar_Response.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Response.Location = new System.Drawing.Point(501, 19);
            this.levelTrackBar_Response.MarkAlign = Tiger.gui.Lib.MarkAlign.Left;
            this.levelTrackBar_Response.MarkWidth = 30;
            this.levelTrackBar_Response.MaxValue = 12;
            this.levelTrackBar_Response.MinValue = -72;
            this.levelTrackBar_Response.MyText = global::Tiger.app.Properties.Resources.InitForm_;
            this.levelTrackBar_Response.Name = "levelTrackBar_Response";
            this.levelTrackBar_Response.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Response.Size = new System.Drawing.Size(96, 10);
            this.levelTrackBar_Response.TabIndex = 26;
            this.levelTrackBar_Response.TabStop = false;
            this.levelTrackBar_Response.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_GainOut
            // 
            this.levelTrackBar_GainOut.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GainOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_GainOut.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_GainOut.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GainOut.ButtonImage")));
            this.levelTrackBar_GainOut.CausesValidation = false;
            this.levelTrackBar_GainOut.ControlID = ((ushort)(0));
            this.levelTrackBar_GainOut.CurrentValidValue = 0;
            this.levelTrackBar_GainOut.CurrentValue = 0;
            this.levelTrackBar_GainOut.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_GainOut.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_GainOut.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_GainOut.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GainOut.IsButtonRec = false;
            this.levelTrackBar_GainOut.IsExternalPaint = false;
            this.levelTrackBar_GainOut.IsOnButtonLocation = false;
            this.levelTrackBar_GainOut.IsSetp = false;
            this.levelTrackBar_GainOut.IsShowGroupPoint = false;
            this.levelTrackBar_GainOut.LinkControlID = ((ushort)(0));
            this.levelTrackBar_GainOut.Location = new System.Drawing.Point(66, 15);
            this.levelTrackBar_GainOut.MarkAlign = Tiger.gui.Lib.MarkAlign.Left;
            this.levelTrackBar_GainOut.MarkWidth = 30;
            this.levelTrackBar_GainOut.MaxValue = 12;
            this.levelTrackBar_GainOut.MinValue = -72;
            this.levelTrackBar_GainOut.MyText = global::Tiger.app.Properties.Resources.InitForm_;
            this.levelTrackBar_GainOut.Name = "levelTrackBar_GainOut";
            this.levelTrackBar_GainOut.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_GainOut.Size = new System.Drawing.Size(96, 10);
            this.levelTrackBar_GainOut.TabIndex = 0;
            this.levelTrackBar_GainOut.TabStop = false;
            this.levelTrackBar_GainOut.ValueDecimalOffset = 0;
            // 
            // label_Slope
            // 
            this.label_Slope.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Slope.Location = new System.Drawing.Point(207, 12);
            this.label_Slope.Margin = new System.Windows.Forms.Padding(0);
            this.label_Slope.Name = "label_Slope";
            this.label_Slope.Size = new System.Drawing.Size(42, 17);
            this.label_Slope.TabIndex = 2;
            this.label_Slope.Text = "斜率:";
            this.label_Slope.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Response
            // 
            this.label_Response.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Response.Location = new System.Drawing.Point(405, 12);
            this.label_Response.Name = "label_Response";
            this.label_Response.Size = new System.Drawing.Size(90, 17);
            this.label_Response.TabIndex = 2;
            this.label_Response.Text = "响应时间(ms):";
            this.label_Response.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GainOut
            // 
            this.label_GainOut.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_GainOut.Location = new System.Drawing.Point(-28, 28);
            this.label_GainOut.Name = "label_GainOut";
            this.label_GainOut.Size = new System.Drawing.Size(60, 17);
            this.label_GainOut.TabIndex = 2;
            this.label_GainOut.Text = "增益(dB):";
            this.label_GainOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GainOut.Visible = false;
            // 
            // checkedButton_OutAllMixer_8
            // 
            this.checkedButton_OutAllMixer_8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_8.Checked = false;
            this.checkedButton_OutAllMixer_8.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_8.CheckText = null;
            this.checkedButton_OutAllMixer_8.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_8.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_8.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_8.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_8.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_8.IsSetp = false;
            this.checkedButton_OutAllMixer_8.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_8.Location = new System.Drawing.Point(672, 177);
            this.checkedButton_OutAllMixer_8.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_8.MyText = "9";
            this.checkedButton_OutAllMixer_8.Name = "checkedButton_OutAllMixer_8";
            this.checkedButton_OutAllMixer_8.ShowMytext = true;
            this.checkedButton_OutAllMixer_8.ShowPic = true;
            this.checkedButton_OutAllMixer_8.ShowRound = false;
            this.checkedButton_OutAllMixer_8.ShowText = true;
            this.checkedButton_OutAllMixer_8.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_8.TabIndex = 128;
            this.checkedButton_OutAllMixer_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_8.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_8.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_8.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_8.UnCheckText = null;
            this.checkedButton_OutAllMixer_8.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_8.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_8.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_8.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_7
            // 
            this.checkedButton_OutAllMixer_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_OutAllMixer_7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_7.Checked = false;
            this.checkedButton_OutAllMixer_7.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_7.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_7.CheckText = null;
            this.checkedButton_OutAllMixer_7.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_7.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_7.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_7.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_7.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_7.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_7.IsSetp = false;
            this.checkedButton_OutAllMixer_7.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_7.Location = new System.Drawing.Point(720, 148);
            this.checkedButton_OutAllMixer_7.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_7.MyText = "8";
            this.checkedButton_OutAllMixer_7.Name = "checkedButton_OutAllMixer_7";
            this.checkedButton_OutAllMixer_7.ShowMytext = true;
            this.checkedButton_OutAllMixer_7.ShowPic = true;
            this.checkedButton_OutAllMixer_7.ShowRound = false;
            this.checkedButton_OutAllMixer_7.ShowText = true;
            this.checkedButton_OutAllMixer_7.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_7.TabIndex = 127;
            this.checkedButton_OutAllMixer_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_7.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_7.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_7.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_7.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_7.UnCheckText = null;
            this.checkedButton_OutAllMixer_7.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_7.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_7.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_7.UnEnableText = null;
            // 
            // checkedButton_USB
            // 
            this.checkedButton_USB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_USB.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_USB.Checked = false;
            this.checkedButton_USB.CheckedBackPic = null;
            this.checkedButton_USB.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_USB.CheckText = null;
            this.checkedButton_USB.ControlID = ((ushort)(0));
            this.checkedButton_USB.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_USB.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_USB.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_USB.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_USB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_USB.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_USB.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_USB.IsAutoSpiltStretchGB = true;
            this.checkedButton_USB.IsChangeMvColor = false;
            this.checkedButton_USB.IsExternalPaint = false;
            this.checkedButton_USB.IsSetp = false;
            this.checkedButton_USB.LinkControlID = ((ushort)(0));
            this.checkedButton_USB.Location = new System.Drawing.Point(672, 285);
            this.checkedButton_USB.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_USB.MyText = "USB";
            this.checkedButton_USB.Name = "checkedButton_USB";
            this.checkedButton_USB.ShowMytext = true;
            this.checkedButton_USB.ShowPic = false;
            this.checkedButton_USB.ShowRound = false;
            this.checkedButton_USB.ShowText = true;
            this.checkedButton_USB.Size = new System.Drawing.Size(74, 25);
            this.checkedButton_USB.TabIndex = 137;
            this.checkedButton_USB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_USB.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_USB.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_USB.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET1;
            this.checkedButton_USB.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_USB.UnCheckText = null;
            this.checkedButton_USB.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_USB.UnEnabledColors = null;
            this.checkedButton_USB.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_USB.UnEnableText = null;
            // 
            // checkedButton_TEL
            // 
            this.checkedButton_TEL.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_TEL.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_TEL.Checked = false;
            this.checkedButton_TEL.CheckedBackPic = null;
            this.checkedButton_TEL.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_TEL.CheckText = null;
            this.checkedButton_TEL.ControlID = ((ushort)(0));
            this.checkedButton_TEL.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_TEL.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_TEL.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_TEL.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_TEL.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_TEL.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_TEL.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_TEL.IsAutoSpiltStretchGB = true;
            this.checkedButton_TEL.IsChangeMvColor = false;
            this.checkedButton_TEL.IsExternalPaint = false;
            this.checkedButton_TEL.IsSetp = false;
            this.checkedButton_TEL.LinkControlID = ((ushort)(0));
            this.checkedButton_TEL.Location = new System.Drawing.Point(672, 318);
            this.checkedButton_TEL.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_TEL.MyText = "TEL";
            this.checkedButton_TEL.Name = "checkedButton_TEL";
            this.checkedButton_TEL.ShowMytext = true;
            this.checkedButton_TEL.ShowPic = false;
            this.checkedButton_TEL.ShowRound = false;
            this.checkedButton_TEL.ShowText = true;
            this.checkedButton_TEL.Size = new System.Drawing.Size(74, 25);
            this.checkedButton_TEL.TabIndex = 138;
            this.checkedButton_TEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_TEL.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_TEL.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_TEL.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET1;
            this.checkedButton_TEL.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_TEL.UnCheckText = null;
            this.checkedButton_TEL.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_TEL.UnEnabledColors = null;
            this.checkedButton_TEL.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_TEL.UnEnableText = null;
            // 
            // AutoMixerView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.checkedButton_USB);
            this.Controls.Add(this.checkedButton_TEL);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.checkedButton_OutAllMixer_0);
            this.Controls.Add(this.checkedButton_OutAllMixer_15);
            this.Controls.Add(this.panelOut);
            this.Controls.Add(this.checkedButton_OutAllMixer_14);
            this.Controls.Add(this.checkedButton_OutAllMixer_1);
            this.Controls.Add(this.checkedButton_OutAllMixer_13);
            this.Controls.Add(this.checkedButton_OutAllMixer_2);
            this.Controls.Add(this.myFlowLayoutPanel);
            this.Controls.Add(this.checkedButton_OutAllMixer_12);
            this.Controls.Add(this.checkedButton_OutAllMixer_3);
            this.Controls.Add(this.checkedButton_OutAllMixer_11);
            this.Controls.Add(this.checkedButton_OutAllMixer_4);
            this.Controls.Add(this.checkedButton_OutAllMixer_10);
            this.Controls.Add(this.checkedButton_OutAllMixer_5);
            this.Controls.Add(this.checkedButton_OutAllMixer_9);
            this.Controls.Add(this.checkedButton_OutAllMixer_6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkedButton_OutAllMixer_8);
            this.Controls.Add(this.checkedButton_OutAllMixer_7);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "AutoMixerView";
            this.Size = new System.Drawing.Size(781, 365);
            this.Title = "自动混音";
            this.panelOut.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
