namespace Tiger.app.View.SimpleView
{
    partial class InputSourceView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputSourceView));
            this.fastChannels1 = new FastChannels();
            this.radioCheckButton_AnalogSign = new Tiger.gui.UserControls.RadioCheckButton();
            this.radioCheckButton_TestSign = new Tiger.gui.UserControls.RadioCheckButton();
            this.panel_Input = new Tiger.gui.UserControls.UPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label1_AnalogSign = new System.Windows.Forms.Label();
            this.myTextBox_Sensitivity = new Tiger.gui.UserControls.MyTextBox();
            this.turnKnob_Sensitivity = new Tiger.gui.UserControls.TurnKnob();
            this.label_Sensitivity = new System.Windows.Forms.Label();
            this.checkedButton_Invert = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_Mute = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_Phant = new Tiger.gui.UserControls.CheckedButton();
            this.dantePanel = new Tiger.gui.UserControls.UPanel();
            this.danteBox = new Tiger.gui.Controls.ComboBoxTree(21);
            this.labelcDev = new System.Windows.Forms.Label();
            this.checkedButton_Mute2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_Invert2 = new Tiger.gui.UserControls.CheckedButton();
            this.panel_Gen = new Tiger.gui.UserControls.UPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.myTextBox_Level = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_Freq = new Tiger.gui.UserControls.MyTextBox();
            this.radioCheckButton_Sine = new Tiger.gui.UserControls.RadioCheckButton();
            this.radioCheckButton_White = new Tiger.gui.UserControls.RadioCheckButton();
            this.radioCheckButton_Pink = new Tiger.gui.UserControls.RadioCheckButton();
            this.label_Level = new System.Windows.Forms.Label();
            this.turnKnob_Level = new Tiger.gui.UserControls.TurnKnob();
            this.label_Freq = new System.Windows.Forms.Label();
            this.turnKnob_Freq = new Tiger.gui.UserControls.TurnKnob();
            this.label_TestSign = new System.Windows.Forms.Label();
            this.comboFormBox1 = new Tiger.gui.UserControls.ComboFormBox();
            this.panel_Input.SuspendLayout();
            this.dantePanel.SuspendLayout();
            this.panel_Gen.SuspendLayout();
            this.SuspendLayout();
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastChannels1.BackgroundImage = global::Tiger.app.Properties.Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastChannels1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.fastChannels1.InOrOut = Tiger.gui.EViewType.In;
            this.fastChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 27;
            // 
            // radioCheckButton_AnalogSign
            // 
            this.radioCheckButton_AnalogSign.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_AnalogSign.Checked = false;
            this.radioCheckButton_AnalogSign.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_AnalogSign.CheckedBackPic")));
            this.radioCheckButton_AnalogSign.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton_AnalogSign.CheckText = null;
            this.radioCheckButton_AnalogSign.ControlId = 0;
            this.radioCheckButton_AnalogSign.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_AnalogSign.DesiredValue = null;
            this.radioCheckButton_AnalogSign.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_AnalogSign.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_AnalogSign.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_AnalogSign.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_AnalogSign.IsAutoSpiltStretchGb = true;
            this.radioCheckButton_AnalogSign.IsExternalPaint = false;
            this.radioCheckButton_AnalogSign.IsSetp = false;
            this.radioCheckButton_AnalogSign.LinkControlId = 0;
            this.radioCheckButton_AnalogSign.Location = new System.Drawing.Point(24, 36);
            this.radioCheckButton_AnalogSign.MyText = "模拟输入";
            this.radioCheckButton_AnalogSign.Name = "radioCheckButton_AnalogSign";
            this.radioCheckButton_AnalogSign.ShowCheckedPic = true;
            this.radioCheckButton_AnalogSign.ShowMytext = true;
            this.radioCheckButton_AnalogSign.ShowPic = false;
            this.radioCheckButton_AnalogSign.ShowRound = false;
            this.radioCheckButton_AnalogSign.ShowText = true;
            this.radioCheckButton_AnalogSign.Size = new System.Drawing.Size(81, 22);
            this.radioCheckButton_AnalogSign.TabIndex = 26;
            this.radioCheckButton_AnalogSign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_AnalogSign.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_AnalogSign.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_AnalogSign.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_AnalogSign.UnCheckedBackPic")));
            this.radioCheckButton_AnalogSign.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton_AnalogSign.UnCheckText = null;
            this.radioCheckButton_AnalogSign.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton_AnalogSign.UnEnabledColors = null;
            this.radioCheckButton_AnalogSign.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_AnalogSign.UnEnablePic")));
            this.radioCheckButton_AnalogSign.UnEnableText = null;
            // 
            // radioCheckButton_TestSign
            // 
            this.radioCheckButton_TestSign.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_TestSign.Checked = false;
            this.radioCheckButton_TestSign.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_TestSign.CheckedBackPic")));
            this.radioCheckButton_TestSign.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton_TestSign.CheckText = null;
            this.radioCheckButton_TestSign.ControlId = 0;
            this.radioCheckButton_TestSign.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_TestSign.DesiredValue = null;
            this.radioCheckButton_TestSign.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_TestSign.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_TestSign.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_TestSign.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_TestSign.IsAutoSpiltStretchGb = true;
            this.radioCheckButton_TestSign.IsExternalPaint = false;
            this.radioCheckButton_TestSign.IsSetp = false;
            this.radioCheckButton_TestSign.LinkControlId = 0;
            this.radioCheckButton_TestSign.Location = new System.Drawing.Point(122, 36);
            this.radioCheckButton_TestSign.MyText = "测试信号";
            this.radioCheckButton_TestSign.Name = "radioCheckButton_TestSign";
            this.radioCheckButton_TestSign.ShowCheckedPic = true;
            this.radioCheckButton_TestSign.ShowMytext = true;
            this.radioCheckButton_TestSign.ShowPic = false;
            this.radioCheckButton_TestSign.ShowRound = false;
            this.radioCheckButton_TestSign.ShowText = true;
            this.radioCheckButton_TestSign.Size = new System.Drawing.Size(77, 22);
            this.radioCheckButton_TestSign.TabIndex = 25;
            this.radioCheckButton_TestSign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_TestSign.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_TestSign.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_TestSign.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_TestSign.UnCheckedBackPic")));
            this.radioCheckButton_TestSign.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton_TestSign.UnCheckText = null;
            this.radioCheckButton_TestSign.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton_TestSign.UnEnabledColors = null;
            this.radioCheckButton_TestSign.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_TestSign.UnEnablePic")));
            this.radioCheckButton_TestSign.UnEnableText = null;
            // 
            // panel_Input
            // 
            this.panel_Input.BackColor = System.Drawing.Color.Transparent;
            this.panel_Input.Controls.Add(this.label1);
            this.panel_Input.Controls.Add(this.label1_AnalogSign);
            this.panel_Input.Controls.Add(this.myTextBox_Sensitivity);
            this.panel_Input.Controls.Add(this.turnKnob_Sensitivity);
            this.panel_Input.Controls.Add(this.label_Sensitivity);
            this.panel_Input.Controls.Add(this.checkedButton_Invert);
            this.panel_Input.Controls.Add(this.checkedButton_Mute);
            this.panel_Input.Controls.Add(this.checkedButton_Phant);
            this.panel_Input.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_Input.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_Input.IsDisplay3DBoder = false;
            this.panel_Input.IsOpenSign = false;
            this.panel_Input.Location = new System.Drawing.Point(6, 71);
            this.panel_Input.Name = "panel_Input";
            this.panel_Input.PenBottomColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel_Input.PenLeftColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel_Input.PenRightColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel_Input.PenTopColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel_Input.PenWidth = 1F;
            this.panel_Input.Selected = false;
            this.panel_Input.ShowText = "";
            this.panel_Input.Size = new System.Drawing.Size(210, 138);
            this.panel_Input.TabIndex = 4;
            this.panel_Input.TBackColor = System.Drawing.Color.Transparent;
            this.panel_Input.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label1.Location = new System.Drawing.Point(40, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 17);
            this.label1.TabIndex = 26;
            this.label1.Text = "(dBu)";
            // 
            // label1_AnalogSign
            // 
            this.label1_AnalogSign.BackColor = System.Drawing.Color.Transparent;
            this.label1_AnalogSign.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label1_AnalogSign.Location = new System.Drawing.Point(66, 2);
            this.label1_AnalogSign.Name = "label1_AnalogSign";
            this.label1_AnalogSign.Size = new System.Drawing.Size(87, 25);
            this.label1_AnalogSign.TabIndex = 25;
            this.label1_AnalogSign.Text = "模拟输入";
            this.label1_AnalogSign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Sensitivity
            // 
            this.myTextBox_Sensitivity.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Sensitivity.ControlId = 0;
            this.myTextBox_Sensitivity.CurrentValue = null;
            this.myTextBox_Sensitivity.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Sensitivity.DecimalOffset = 0;
            this.myTextBox_Sensitivity.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Sensitivity.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Sensitivity.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Sensitivity.IsDisRealValue = false;
            this.myTextBox_Sensitivity.IsExternalPaint = false;
            this.myTextBox_Sensitivity.IsNumberText = true;
            this.myTextBox_Sensitivity.IsRestricted = false;
            this.myTextBox_Sensitivity.IsSetp = false;
            this.myTextBox_Sensitivity.LinkControlId = 0;
            this.myTextBox_Sensitivity.Location = new System.Drawing.Point(38, 116);
            this.myTextBox_Sensitivity.MaxLength = 0;
            this.myTextBox_Sensitivity.MyPattern = "[1-9]";
            this.myTextBox_Sensitivity.MyText = "";
            this.myTextBox_Sensitivity.Name = "myTextBox_Sensitivity";
            this.myTextBox_Sensitivity.ReadOnly = false;
            this.myTextBox_Sensitivity.SelectionLength = 0;
            this.myTextBox_Sensitivity.SelectionStart = 0;
            this.myTextBox_Sensitivity.ShowInvert = false;
            this.myTextBox_Sensitivity.Size = new System.Drawing.Size(40, 17);
            this.myTextBox_Sensitivity.TabIndex = 25;
            this.myTextBox_Sensitivity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Sensitivity
            // 
            this.turnKnob_Sensitivity.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Sensitivity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_Sensitivity.ControlId = 0;
            this.turnKnob_Sensitivity.CurrentValue = -100;
            this.turnKnob_Sensitivity.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Sensitivity.DecimalOffset = 0;
            this.turnKnob_Sensitivity.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Sensitivity.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Sensitivity.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Sensitivity.IsCustChangeValue = true;
            this.turnKnob_Sensitivity.IsExternalPaint = false;
            this.turnKnob_Sensitivity.IsSetp = true;
            this.turnKnob_Sensitivity.IsStepChangeVale = true;
            this.turnKnob_Sensitivity.LinkControlId = 0;
            this.turnKnob_Sensitivity.Location = new System.Drawing.Point(35, 70);
            this.turnKnob_Sensitivity.MyStepValue = 3;
            this.turnKnob_Sensitivity.MyText = "";
            this.turnKnob_Sensitivity.Name = "turnKnob_Sensitivity";
            this.turnKnob_Sensitivity.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Sensitivity.StepCount = 17;
            this.turnKnob_Sensitivity.StepValue = 3;
            this.turnKnob_Sensitivity.TabIndex = 22;
            this.turnKnob_Sensitivity.TurnKnobBackGroundImage = global::Tiger.app.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Sensitivity.TurnKnobImage = global::Tiger.app.Properties.Resources.Knob_Big;
            // 
            // label_Sensitivity
            // 
            this.label_Sensitivity.BackColor = System.Drawing.Color.Transparent;
            this.label_Sensitivity.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Sensitivity.Location = new System.Drawing.Point(21, 27);
            this.label_Sensitivity.Name = "label_Sensitivity";
            this.label_Sensitivity.Size = new System.Drawing.Size(75, 17);
            this.label_Sensitivity.TabIndex = 1;
            this.label_Sensitivity.Text = "灵敏度";
            this.label_Sensitivity.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // checkedButton_Invert
            // 
            this.checkedButton_Invert.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Invert.Checked = false;
            this.checkedButton_Invert.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Invert.CheckedBackPic")));
            this.checkedButton_Invert.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.checkedButton_Invert.CheckText = null;
            this.checkedButton_Invert.ControlId = 0;
            this.checkedButton_Invert.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Invert.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_Invert.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_Invert.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Invert.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Invert.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_Invert.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Invert.IsAutoSpiltStretchGb = true;
            this.checkedButton_Invert.IsChangeMvColor = false;
            this.checkedButton_Invert.IsExternalPaint = false;
            this.checkedButton_Invert.IsSetp = false;
            this.checkedButton_Invert.LinkControlId = 0;
            this.checkedButton_Invert.Location = new System.Drawing.Point(123, 70);
            this.checkedButton_Invert.MyText = "反相";
            this.checkedButton_Invert.Name = "checkedButton_Invert";
            this.checkedButton_Invert.ShowCheckedPic = true;
            this.checkedButton_Invert.ShowMytext = true;
            this.checkedButton_Invert.ShowPic = false;
            this.checkedButton_Invert.ShowRound = false;
            this.checkedButton_Invert.ShowText = true;
            this.checkedButton_Invert.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_Invert.TabIndex = 14;
            this.checkedButton_Invert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Invert.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Invert.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Invert.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Invert.UnCheckedBackPic")));
            this.checkedButton_Invert.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_Invert.UnCheckText = null;
            this.checkedButton_Invert.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_Invert.UnEnabledColors = null;
            this.checkedButton_Invert.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Invert.UnEnablePic")));
            this.checkedButton_Invert.UnEnableText = null;
            // 
            // checkedButton_Mute
            // 
            this.checkedButton_Mute.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Mute.Checked = false;
            this.checkedButton_Mute.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.CheckedBackPic")));
            this.checkedButton_Mute.CheckedColor = System.Drawing.Color.Red;
            this.checkedButton_Mute.CheckText = null;
            this.checkedButton_Mute.ControlId = 0;
            this.checkedButton_Mute.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Mute.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_Mute.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_Mute.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Mute.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Mute.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_Mute.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Mute.IsAutoSpiltStretchGb = true;
            this.checkedButton_Mute.IsChangeMvColor = false;
            this.checkedButton_Mute.IsExternalPaint = false;
            this.checkedButton_Mute.IsSetp = false;
            this.checkedButton_Mute.LinkControlId = 0;
            this.checkedButton_Mute.Location = new System.Drawing.Point(123, 30);
            this.checkedButton_Mute.MyText = "静音";
            this.checkedButton_Mute.Name = "checkedButton_Mute";
            this.checkedButton_Mute.ShowCheckedPic = true;
            this.checkedButton_Mute.ShowMytext = true;
            this.checkedButton_Mute.ShowPic = false;
            this.checkedButton_Mute.ShowRound = false;
            this.checkedButton_Mute.ShowText = true;
            this.checkedButton_Mute.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_Mute.TabIndex = 16;
            this.checkedButton_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Mute.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Mute.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Mute.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.UnCheckedBackPic")));
            this.checkedButton_Mute.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_Mute.UnCheckText = null;
            this.checkedButton_Mute.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_Mute.UnEnabledColors = null;
            this.checkedButton_Mute.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.UnEnablePic")));
            this.checkedButton_Mute.UnEnableText = null;
            // 
            // checkedButton_Phant
            // 
            this.checkedButton_Phant.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Phant.Checked = false;
            this.checkedButton_Phant.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Phant.CheckedBackPic")));
            this.checkedButton_Phant.CheckedColor = System.Drawing.Color.FromArgb(70, 207, 115);
            this.checkedButton_Phant.CheckText = null;
            this.checkedButton_Phant.ControlId = 0;
            this.checkedButton_Phant.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Phant.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_Phant.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_Phant.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Phant.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Phant.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_Phant.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Phant.IsAutoSpiltStretchGb = true;
            this.checkedButton_Phant.IsChangeMvColor = false;
            this.checkedButton_Phant.IsExternalPaint = false;
            this.checkedButton_Phant.IsSetp = false;
            this.checkedButton_Phant.LinkControlId = 0;
            this.checkedButton_Phant.Location = new System.Drawing.Point(123, 108);
            this.checkedButton_Phant.MyText = "幻象供电";
            this.checkedButton_Phant.Name = "checkedButton_Phant";
            this.checkedButton_Phant.ShowCheckedPic = true;
            this.checkedButton_Phant.ShowMytext = true;
            this.checkedButton_Phant.ShowPic = false;
            this.checkedButton_Phant.ShowRound = false;
            this.checkedButton_Phant.ShowText = true;
            this.checkedButton_Phant.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_Phant.TabIndex = 17;
            this.checkedButton_Phant.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Phant.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Phant.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Phant.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Phant.UnCheckedBackPic")));
            this.checkedButton_Phant.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_Phant.UnCheckText = null;
            this.checkedButton_Phant.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_Phant.UnEnabledColors = null;
            this.checkedButton_Phant.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Phant.UnEnablePic")));
            this.checkedButton_Phant.UnEnableText = null;
            // 
            // dantePanel
            // 
            this.dantePanel.BackColor = System.Drawing.Color.Transparent;
            this.dantePanel.Controls.Add(this.danteBox);
            this.dantePanel.Controls.Add(this.labelcDev);
            this.dantePanel.Controls.Add(this.checkedButton_Mute2);
            this.dantePanel.Controls.Add(this.checkedButton_Invert2);
            this.dantePanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.dantePanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dantePanel.IsDisplay3DBoder = false;
            this.dantePanel.IsOpenSign = false;
            this.dantePanel.Location = new System.Drawing.Point(6, 71);
            this.dantePanel.Name = "dantePanel";
            this.dantePanel.PenBottomColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.dantePanel.PenLeftColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.dantePanel.PenRightColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.dantePanel.PenTopColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.dantePanel.PenWidth = 1F;
            this.dantePanel.Selected = false;
            this.dantePanel.ShowText = "";
            this.dantePanel.Size = new System.Drawing.Size(210, 138);
            this.dantePanel.TabIndex = 4;
            this.dantePanel.TBackColor = System.Drawing.Color.Transparent;
            this.dantePanel.UnEnabledColor = System.Drawing.Color.DimGray;
            this.dantePanel.Visible = false;
            // 
            // danteBox
            // 
            this.danteBox.AbsoluteChildrenSelectableOnly = true;
            this.danteBox.BranchSeparator = ":";
            this.danteBox.Imagelist = null;
            this.danteBox.Location = new System.Drawing.Point(22, 45);
            this.danteBox.Name = "danteBox";
            this.danteBox.Size = new System.Drawing.Size(163, 18);
            this.danteBox.TabIndex = 2;
            // 
            // labelcDev
            // 
            this.labelcDev.Location = new System.Drawing.Point(22, 15);
            this.labelcDev.Name = "labelcDev";
            this.labelcDev.Size = new System.Drawing.Size(163, 12);
            this.labelcDev.TabIndex = 1;
            this.labelcDev.Text = "选择设备/通道";
            this.labelcDev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_Mute2
            // 
            this.checkedButton_Mute2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Mute2.Checked = false;
            this.checkedButton_Mute2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute2.CheckedBackPic")));
            this.checkedButton_Mute2.CheckedColor = System.Drawing.Color.Red;
            this.checkedButton_Mute2.CheckText = null;
            this.checkedButton_Mute2.ControlId = 0;
            this.checkedButton_Mute2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Mute2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_Mute2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_Mute2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Mute2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Mute2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_Mute2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Mute2.IsAutoSpiltStretchGb = true;
            this.checkedButton_Mute2.IsChangeMvColor = false;
            this.checkedButton_Mute2.IsExternalPaint = false;
            this.checkedButton_Mute2.IsSetp = false;
            this.checkedButton_Mute2.LinkControlId = 0;
            this.checkedButton_Mute2.Location = new System.Drawing.Point(18, 92);
            this.checkedButton_Mute2.MyText = "静音";
            this.checkedButton_Mute2.Name = "checkedButton_Mute2";
            this.checkedButton_Mute2.ShowCheckedPic = true;
            this.checkedButton_Mute2.ShowMytext = true;
            this.checkedButton_Mute2.ShowPic = false;
            this.checkedButton_Mute2.ShowRound = false;
            this.checkedButton_Mute2.ShowText = true;
            this.checkedButton_Mute2.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_Mute2.TabIndex = 16;
            this.checkedButton_Mute2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Mute2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Mute2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Mute2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute2.UnCheckedBackPic")));
            this.checkedButton_Mute2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_Mute2.UnCheckText = null;
            this.checkedButton_Mute2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_Mute2.UnEnabledColors = null;
            this.checkedButton_Mute2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute2.UnEnablePic")));
            this.checkedButton_Mute2.UnEnableText = null;
            // 
            // checkedButton_Invert2
            // 
            this.checkedButton_Invert2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Invert2.Checked = false;
            this.checkedButton_Invert2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Invert2.CheckedBackPic")));
            this.checkedButton_Invert2.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.checkedButton_Invert2.CheckText = null;
            this.checkedButton_Invert2.ControlId = 0;
            this.checkedButton_Invert2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Invert2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_Invert2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_Invert2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Invert2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Invert2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_Invert2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Invert2.IsAutoSpiltStretchGb = true;
            this.checkedButton_Invert2.IsChangeMvColor = false;
            this.checkedButton_Invert2.IsExternalPaint = false;
            this.checkedButton_Invert2.IsSetp = false;
            this.checkedButton_Invert2.LinkControlId = 0;
            this.checkedButton_Invert2.Location = new System.Drawing.Point(110, 92);
            this.checkedButton_Invert2.MyText = "反相";
            this.checkedButton_Invert2.Name = "checkedButton_Invert2";
            this.checkedButton_Invert2.ShowCheckedPic = true;
            this.checkedButton_Invert2.ShowMytext = true;
            this.checkedButton_Invert2.ShowPic = false;
            this.checkedButton_Invert2.ShowRound = false;
            this.checkedButton_Invert2.ShowText = true;
            this.checkedButton_Invert2.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_Invert2.TabIndex = 14;
            this.checkedButton_Invert2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Invert2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Invert2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_Invert2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Invert2.UnCheckedBackPic")));
            this.checkedButton_Invert2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_Invert2.UnCheckText = null;
            this.checkedButton_Invert2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_Invert2.UnEnabledColors = null;
            this.checkedButton_Invert2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Invert2.UnEnablePic")));
            this.checkedButton_Invert2.UnEnableText = null;
            // 
            // panel_Gen
            // 
            this.panel_Gen.BackColor = System.Drawing.Color.Transparent;
            this.panel_Gen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_Gen.Controls.Add(this.label2);
            this.panel_Gen.Controls.Add(this.label3);
            this.panel_Gen.Controls.Add(this.myTextBox_Level);
            this.panel_Gen.Controls.Add(this.myTextBox_Freq);
            this.panel_Gen.Controls.Add(this.radioCheckButton_Sine);
            this.panel_Gen.Controls.Add(this.radioCheckButton_White);
            this.panel_Gen.Controls.Add(this.radioCheckButton_Pink);
            this.panel_Gen.Controls.Add(this.label_Level);
            this.panel_Gen.Controls.Add(this.turnKnob_Level);
            this.panel_Gen.Controls.Add(this.label_Freq);
            this.panel_Gen.Controls.Add(this.turnKnob_Freq);
            this.panel_Gen.Controls.Add(this.label_TestSign);
            this.panel_Gen.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_Gen.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_Gen.IsDisplay3DBoder = false;
            this.panel_Gen.IsOpenSign = false;
            this.panel_Gen.Location = new System.Drawing.Point(6, 221);
            this.panel_Gen.Name = "panel_Gen";
            this.panel_Gen.PenBottomColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel_Gen.PenLeftColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel_Gen.PenRightColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel_Gen.PenTopColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel_Gen.PenWidth = 1F;
            this.panel_Gen.Selected = false;
            this.panel_Gen.ShowText = "";
            this.panel_Gen.Size = new System.Drawing.Size(210, 134);
            this.panel_Gen.TabIndex = 4;
            this.panel_Gen.TBackColor = System.Drawing.Color.Transparent;
            this.panel_Gen.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label2.Location = new System.Drawing.Point(69, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 16);
            this.label2.TabIndex = 26;
            this.label2.Text = "(dBFS)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label3.Location = new System.Drawing.Point(19, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 16);
            this.label3.TabIndex = 25;
            this.label3.Text = "(Hz)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Level
            // 
            this.myTextBox_Level.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Level.ControlId = 0;
            this.myTextBox_Level.CurrentValue = null;
            this.myTextBox_Level.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Level.DecimalOffset = 1;
            this.myTextBox_Level.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Level.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Level.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Level.IsDisRealValue = true;
            this.myTextBox_Level.IsExternalPaint = false;
            this.myTextBox_Level.IsNumberText = true;
            this.myTextBox_Level.IsRestricted = false;
            this.myTextBox_Level.IsSetp = false;
            this.myTextBox_Level.LinkControlId = 0;
            this.myTextBox_Level.Location = new System.Drawing.Point(69, 109);
            this.myTextBox_Level.MaxLength = 0;
            this.myTextBox_Level.MyPattern = "[1-9]";
            this.myTextBox_Level.MyText = "";
            this.myTextBox_Level.Name = "myTextBox_Level";
            this.myTextBox_Level.ReadOnly = false;
            this.myTextBox_Level.SelectionLength = 0;
            this.myTextBox_Level.SelectionStart = 0;
            this.myTextBox_Level.ShowInvert = false;
            this.myTextBox_Level.Size = new System.Drawing.Size(40, 17);
            this.myTextBox_Level.TabIndex = 24;
            this.myTextBox_Level.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Freq
            // 
            this.myTextBox_Freq.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Freq.ControlId = 0;
            this.myTextBox_Freq.CurrentValue = null;
            this.myTextBox_Freq.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq.DecimalOffset = 0;
            this.myTextBox_Freq.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq.IsDisRealValue = true;
            this.myTextBox_Freq.IsExternalPaint = false;
            this.myTextBox_Freq.IsNumberText = true;
            this.myTextBox_Freq.IsRestricted = false;
            this.myTextBox_Freq.IsSetp = false;
            this.myTextBox_Freq.LinkControlId = 0;
            this.myTextBox_Freq.Location = new System.Drawing.Point(14, 110);
            this.myTextBox_Freq.MaxLength = 0;
            this.myTextBox_Freq.MyPattern = "[1-9]";
            this.myTextBox_Freq.MyText = "";
            this.myTextBox_Freq.Name = "myTextBox_Freq";
            this.myTextBox_Freq.ReadOnly = false;
            this.myTextBox_Freq.SelectionLength = 0;
            this.myTextBox_Freq.SelectionStart = 0;
            this.myTextBox_Freq.ShowInvert = false;
            this.myTextBox_Freq.Size = new System.Drawing.Size(40, 17);
            this.myTextBox_Freq.TabIndex = 22;
            this.myTextBox_Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radioCheckButton_Sine
            // 
            this.radioCheckButton_Sine.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Sine.Checked = false;
            this.radioCheckButton_Sine.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Sine.CheckedBackPic")));
            this.radioCheckButton_Sine.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton_Sine.CheckText = null;
            this.radioCheckButton_Sine.ControlId = 0;
            this.radioCheckButton_Sine.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_Sine.DesiredValue = null;
            this.radioCheckButton_Sine.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Sine.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Sine.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Sine.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Sine.IsAutoSpiltStretchGb = true;
            this.radioCheckButton_Sine.IsExternalPaint = false;
            this.radioCheckButton_Sine.IsSetp = false;
            this.radioCheckButton_Sine.LinkControlId = 0;
            this.radioCheckButton_Sine.Location = new System.Drawing.Point(123, 30);
            this.radioCheckButton_Sine.MyText = "正弦波";
            this.radioCheckButton_Sine.Name = "radioCheckButton_Sine";
            this.radioCheckButton_Sine.ShowCheckedPic = true;
            this.radioCheckButton_Sine.ShowMytext = true;
            this.radioCheckButton_Sine.ShowPic = false;
            this.radioCheckButton_Sine.ShowRound = false;
            this.radioCheckButton_Sine.ShowText = true;
            this.radioCheckButton_Sine.Size = new System.Drawing.Size(75, 22);
            this.radioCheckButton_Sine.TabIndex = 18;
            this.radioCheckButton_Sine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Sine.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_Sine.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_Sine.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Sine.UnCheckedBackPic")));
            this.radioCheckButton_Sine.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton_Sine.UnCheckText = null;
            this.radioCheckButton_Sine.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton_Sine.UnEnabledColors = null;
            this.radioCheckButton_Sine.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Sine.UnEnablePic")));
            this.radioCheckButton_Sine.UnEnableText = null;
            // 
            // radioCheckButton_White
            // 
            this.radioCheckButton_White.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_White.Checked = false;
            this.radioCheckButton_White.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_White.CheckedBackPic")));
            this.radioCheckButton_White.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton_White.CheckText = null;
            this.radioCheckButton_White.ControlId = 0;
            this.radioCheckButton_White.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_White.DesiredValue = null;
            this.radioCheckButton_White.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_White.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_White.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_White.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_White.IsAutoSpiltStretchGb = true;
            this.radioCheckButton_White.IsExternalPaint = false;
            this.radioCheckButton_White.IsSetp = false;
            this.radioCheckButton_White.LinkControlId = 0;
            this.radioCheckButton_White.Location = new System.Drawing.Point(123, 104);
            this.radioCheckButton_White.MyText = "白噪音";
            this.radioCheckButton_White.Name = "radioCheckButton_White";
            this.radioCheckButton_White.ShowCheckedPic = true;
            this.radioCheckButton_White.ShowMytext = true;
            this.radioCheckButton_White.ShowPic = false;
            this.radioCheckButton_White.ShowRound = false;
            this.radioCheckButton_White.ShowText = true;
            this.radioCheckButton_White.Size = new System.Drawing.Size(75, 22);
            this.radioCheckButton_White.TabIndex = 20;
            this.radioCheckButton_White.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_White.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_White.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_White.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_White.UnCheckedBackPic")));
            this.radioCheckButton_White.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton_White.UnCheckText = null;
            this.radioCheckButton_White.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton_White.UnEnabledColors = null;
            this.radioCheckButton_White.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_White.UnEnablePic")));
            this.radioCheckButton_White.UnEnableText = null;
            // 
            // radioCheckButton_Pink
            // 
            this.radioCheckButton_Pink.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Pink.Checked = false;
            this.radioCheckButton_Pink.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Pink.CheckedBackPic")));
            this.radioCheckButton_Pink.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.radioCheckButton_Pink.CheckText = null;
            this.radioCheckButton_Pink.ControlId = 0;
            this.radioCheckButton_Pink.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_Pink.DesiredValue = null;
            this.radioCheckButton_Pink.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Pink.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Pink.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Pink.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Pink.IsAutoSpiltStretchGb = true;
            this.radioCheckButton_Pink.IsExternalPaint = false;
            this.radioCheckButton_Pink.IsSetp = false;
            this.radioCheckButton_Pink.LinkControlId = 0;
            this.radioCheckButton_Pink.Location = new System.Drawing.Point(123, 67);
            this.radioCheckButton_Pink.MyText = "粉红噪音";
            this.radioCheckButton_Pink.Name = "radioCheckButton_Pink";
            this.radioCheckButton_Pink.ShowCheckedPic = true;
            this.radioCheckButton_Pink.ShowMytext = true;
            this.radioCheckButton_Pink.ShowPic = false;
            this.radioCheckButton_Pink.ShowRound = false;
            this.radioCheckButton_Pink.ShowText = true;
            this.radioCheckButton_Pink.Size = new System.Drawing.Size(75, 22);
            this.radioCheckButton_Pink.TabIndex = 19;
            this.radioCheckButton_Pink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Pink.TextHAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_Pink.TextVAlign = System.Drawing.StringAlignment.Center;
            this.radioCheckButton_Pink.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Pink.UnCheckedBackPic")));
            this.radioCheckButton_Pink.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton_Pink.UnCheckText = null;
            this.radioCheckButton_Pink.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton_Pink.UnEnabledColors = null;
            this.radioCheckButton_Pink.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Pink.UnEnablePic")));
            this.radioCheckButton_Pink.UnEnableText = null;
            // 
            // label_Level
            // 
            this.label_Level.BackColor = System.Drawing.Color.Transparent;
            this.label_Level.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_Level.Location = new System.Drawing.Point(63, 31);
            this.label_Level.Name = "label_Level";
            this.label_Level.Size = new System.Drawing.Size(52, 16);
            this.label_Level.TabIndex = 1;
            this.label_Level.Text = "电平";
            this.label_Level.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Level
            // 
            this.turnKnob_Level.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Level.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.turnKnob_Level.ControlId = 0;
            this.turnKnob_Level.CurrentValue = -100;
            this.turnKnob_Level.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Level.DecimalOffset = 1;
            this.turnKnob_Level.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Level.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Level.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Level.IsCustChangeValue = false;
            this.turnKnob_Level.IsExternalPaint = false;
            this.turnKnob_Level.IsSetp = true;
            this.turnKnob_Level.IsStepChangeVale = false;
            this.turnKnob_Level.LinkControlId = 0;
            this.turnKnob_Level.Location = new System.Drawing.Point(67, 63);
            this.turnKnob_Level.MyStepValue = 1;
            this.turnKnob_Level.MyText = "";
            this.turnKnob_Level.Name = "turnKnob_Level";
            this.turnKnob_Level.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Level.StepCount = 60;
            this.turnKnob_Level.StepValue = 100;
            this.turnKnob_Level.TabIndex = 23;
            this.turnKnob_Level.TurnKnobBackGroundImage = global::Tiger.app.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Level.TurnKnobImage = global::Tiger.app.Properties.Resources.Knob_Big;
            // 
            // label_Freq
            // 
            this.label_Freq.BackColor = System.Drawing.Color.Transparent;
            this.label_Freq.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_Freq.Location = new System.Drawing.Point(8, 30);
            this.label_Freq.Name = "label_Freq";
            this.label_Freq.Size = new System.Drawing.Size(52, 16);
            this.label_Freq.TabIndex = 1;
            this.label_Freq.Text = "频率";
            this.label_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Freq
            // 
            this.turnKnob_Freq.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_Freq.ControlId = 0;
            this.turnKnob_Freq.CurrentValue = -100;
            this.turnKnob_Freq.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq.DecimalOffset = 0;
            this.turnKnob_Freq.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq.IsCustChangeValue = false;
            this.turnKnob_Freq.IsExternalPaint = false;
            this.turnKnob_Freq.IsSetp = false;
            this.turnKnob_Freq.IsStepChangeVale = false;
            this.turnKnob_Freq.LinkControlId = 0;
            this.turnKnob_Freq.Location = new System.Drawing.Point(12, 63);
            this.turnKnob_Freq.MyStepValue = 1;
            this.turnKnob_Freq.MyText = "";
            this.turnKnob_Freq.Name = "turnKnob_Freq";
            this.turnKnob_Freq.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Freq.StepCount = 200;
            this.turnKnob_Freq.StepValue = 4;
            this.turnKnob_Freq.TabIndex = 21;
            this.turnKnob_Freq.TurnKnobBackGroundImage = global::Tiger.app.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Freq.TurnKnobImage = global::Tiger.app.Properties.Resources.Knob_Big;
            // 
            // label_TestSign
            // 
            this.label_TestSign.BackColor = System.Drawing.Color.Transparent;
            this.label_TestSign.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_TestSign.Location = new System.Drawing.Point(69, 2);
            this.label_TestSign.Name = "label_TestSign";
            this.label_TestSign.Size = new System.Drawing.Size(84, 25);
            this.label_TestSign.TabIndex = 1;
            this.label_TestSign.Text = "信号发生器";
            this.label_TestSign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboFormBox1
            // 
            this.comboFormBox1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox1.CheckedBackPic")));
            this.comboFormBox1.ControlId = 0;
            this.comboFormBox1.DataSource = null;
            this.comboFormBox1.DorpDownSelectItem = null;
            this.comboFormBox1.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox1.ForeColor = System.Drawing.Color.White;
            this.comboFormBox1.IsExternalPaint = false;
            this.comboFormBox1.IsSetp = false;
            this.comboFormBox1.LinkControlId = 0;
            this.comboFormBox1.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox1.ListItemHeight = 13;
            this.comboFormBox1.Location = new System.Drawing.Point(0, 0);
            this.comboFormBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox1.MyText = "";
            this.comboFormBox1.Name = "comboFormBox1";
            this.comboFormBox1.Size = new System.Drawing.Size(80, 23);
            this.comboFormBox1.TabIndex = 0;
            this.comboFormBox1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox1.UnCheckedBackPic")));
            this.comboFormBox1.UnEnablePic = null;
            // 
            // InputSourceView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(9, 23, 38);
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.radioCheckButton_AnalogSign);
            this.Controls.Add(this.radioCheckButton_TestSign);
            this.Controls.Add(this.dantePanel);
            this.Controls.Add(this.panel_Gen);
            this.Controls.Add(this.panel_Input);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "InputSourceView";
            this.Size = new System.Drawing.Size(222, 365);
            this.Title = "输入设置";
            this.panel_Input.ResumeLayout(false);
            this.panel_Input.PerformLayout();
            this.dantePanel.ResumeLayout(false);
            this.panel_Gen.ResumeLayout(false);
            this.panel_Gen.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Tiger.gui.UserControls.CheckedButton checkedButton_Phant;
        private Tiger.gui.UserControls.CheckedButton checkedButton_Invert;
        private Tiger.gui.UserControls.CheckedButton checkedButton_Mute;
        private System.Windows.Forms.Label label_TestSign;
        private System.Windows.Forms.Label label_Freq;
        private System.Windows.Forms.Label label_Level;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Freq;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Level;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Freq;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Level;
        private Tiger.gui.UserControls.RadioCheckButton radioCheckButton_Sine;
        private Tiger.gui.UserControls.RadioCheckButton radioCheckButton_White;
        private Tiger.gui.UserControls.RadioCheckButton radioCheckButton_Pink;
        private Tiger.gui.UserControls.UPanel panel_Gen;
        private Tiger.gui.UserControls.UPanel panel_Input;
        private System.Windows.Forms.Label label_Sensitivity;
        private Tiger.gui.UserControls.ComboFormBox comboFormBox1;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Sensitivity;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Sensitivity;
        private System.Windows.Forms.Label label1_AnalogSign;
        private Tiger.gui.UserControls.RadioCheckButton radioCheckButton_TestSign;
        private Tiger.gui.UserControls.RadioCheckButton radioCheckButton_AnalogSign;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private FastChannels fastChannels1;
        private Tiger.gui.UserControls.UPanel dantePanel;
        private System.Windows.Forms.Label labelcDev;
        private Tiger.gui.Controls.ComboBoxTree danteBox;
        private Tiger.gui.UserControls.CheckedButton checkedButton_Mute2;
        private Tiger.gui.UserControls.CheckedButton checkedButton_Invert2;
    }
}
