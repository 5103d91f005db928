using Tiger.gui.Lib;

using Tiger.gui.UserControls;

using System.Drawing;
namespace Tiger.app.View
{
    partial class AutoMixerViewL
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoMixerViewL));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlOut = new System.Windows.Forms.Panel();
            this.label_Output = new System.Windows.Forms.Label();
            this.panelOut = new System.Windows.Forms.Panel();
            this.checkedButton_ByPass = new Tiger.gui.UserControls.CheckedButton();
            this.label4_GainOut = new System.Windows.Forms.Label();
            this.label1_Response = new System.Windows.Forms.Label();
            this.turnKnob_Attack = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob1 = new Tiger.gui.UserControls.TurnKnob();
            this.label2 = new System.Windows.Forms.Label();
            this.normalButton_ResetAll = new Tiger.gui.UserControls.CheckedButton();
            this.turnKnob2 = new Tiger.gui.UserControls.TurnKnob();
            this.myTextBox_Response = new Tiger.gui.UserControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox_GainOut = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_Slope = new Tiger.gui.UserControls.MyTextBox();
            this.label3_Slope = new System.Windows.Forms.Label();
            this.myFlowLayoutPanel = new Tiger.gui.UserControls.UFlowLayoutPanel();
            this.panel1 = new Tiger.gui.UserControls.UPanel();
            this.levelTrackBar_Slope = new Tiger.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_Response = new Tiger.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_GainOut = new Tiger.gui.UserControls.LevelTrackBar();
            this.label_Slope = new System.Windows.Forms.Label();
            this.label_Response = new System.Windows.Forms.Label();
            this.label_GainOut = new System.Windows.Forms.Label();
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
            // pnlOut
            // 
            this.pnlOut.Location = new System.Drawing.Point(624, 47);
            this.pnlOut.Name = "pnlOut";
            this.pnlOut.Size = new System.Drawing.Size(387, 305);
            this.pnlOut.TabIndex = 137;
            // 
            // label_Output
            // 
            this.label_Output.BackColor = System.Drawing.Color.Transparent;
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Output.Location = new System.Drawing.Point(761, 20);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(91, 18);
            this.label_Output.TabIndex = 136;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.LinkControlID = ((ushort)(0));
            this.turnKnob_Attack.Location = new System.Drawing.Point(30, 48);
            this.turnKnob_Attack.MyText = Tiger.app.Properties.Resources.InitForm_;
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
            this.turnKnob1.IsExternalPaint = false;
            this.turnKnob1.IsSetp = false;
            this.turnKnob1.LinkControlID = ((ushort)(0));
            this.turnKnob1.Location = new System.Drawing.Point(30, 126);
            this.turnKnob1.MyText = Tiger.app.Properties.Resources.InitForm_;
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
            this.normalButton_ResetAll.Location = new System.Drawing.Point(17, 316);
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
            this.turnKnob2.IsExternalPaint = false;
            this.turnKnob2.IsSetp = false;
            this.turnKnob2.LinkControlID = ((ushort)(0));
            this.turnKnob2.Location = new System.Drawing.Point(30, 224);
            this.turnKnob2.MyText = Tiger.app.Properties.Resources.InitForm_;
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
            this.panel1.ShowText = "输出";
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
            this.levelTrackBar_Slope.MarkAlign = Tiger.gui.Lib.MarkAlign.Bottom;
            this.levelTrackBar_Slope.MarkWidth = 30;
            this.levelTrackBar_Slope.MaxValue = 12;
            this.levelTrackBar_Slope.MinValue = -72;
            this.levelTrackBar_Slope.MyText = Tiger.app.Properties.Resources.InitForm_;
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
            this.levelTrackBar_Response.MarkAlign = Tiger.gui.Lib.MarkAlign.Bottom;
            this.levelTrackBar_Response.MarkWidth = 30;
            this.levelTrackBar_Response.MaxValue = 12;
            this.levelTrackBar_Response.MinValue = -72;
            this.levelTrackBar_Response.MyText = Tiger.app.Properties.Resources.InitForm_;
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
            this.levelTrackBar_GainOut.MarkAlign = Tiger.gui.Lib.MarkAlign.Bottom;
            this.levelTrackBar_GainOut.MarkWidth = 30;
            this.levelTrackBar_GainOut.MaxValue = 12;
            this.levelTrackBar_GainOut.MinValue = -72;
            this.levelTrackBar_GainOut.MyText = Tiger.app.Properties.Resources.InitForm_;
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
            // AutoMixerViewL
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.pnlOut);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.panelOut);
            this.Controls.Add(this.myFlowLayoutPanel);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "AutoMixerViewL";
            this.Size = new System.Drawing.Size(1035, 365);
            this.Title = "自动混音";
            this.panelOut.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Tiger.gui.UserControls.UPanel panel1;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Slope;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Response;
        private Tiger.gui.UserControls.MyTextBox myTextBox_GainOut;
        private System.Windows.Forms.Label label_Slope;
        private System.Windows.Forms.Label label_Response;
        private System.Windows.Forms.Label label_GainOut;
        private LevelTrackBar levelTrackBar_Slope;
        private LevelTrackBar levelTrackBar_Response;
        private LevelTrackBar levelTrackBar_GainOut;
        private CheckedButton checkedButton_ByPass;
        private CheckedButton normalButton_ResetAll;
        private System.Windows.Forms.ToolTip toolTip;
       
        private Tiger.gui.UserControls.UFlowLayoutPanel myFlowLayoutPanel;
        private System.Windows.Forms.Label label4_GainOut;
        private TurnKnob turnKnob_Attack;
        private System.Windows.Forms.Label label3_Slope;
        private TurnKnob turnKnob1;
        private TurnKnob turnKnob2;
        private System.Windows.Forms.Label label1_Response;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelOut;
        private System.Windows.Forms.Label label_Output;
        private System.Windows.Forms.Panel pnlOut;
 

    }
}
