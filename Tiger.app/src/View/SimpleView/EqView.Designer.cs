namespace Tiger.app.View.SimpleView
{
    partial class EqView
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqView));
            this.fastChannels1 = new FastChannels();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.turnKnob_Freq4 = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_Gain4 = new Tiger.gui.UserControls.TurnKnob();
            this.label5 = new System.Windows.Forms.Label();
            this.myTextBox_QValue4 = new Tiger.gui.UserControls.MyTextBox();
            this.turnKnob_Freq3 = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_QValue4 = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_Gain3 = new Tiger.gui.UserControls.TurnKnob();
            this.myTextBox_Gain4 = new Tiger.gui.UserControls.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myTextBox_Freq4 = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_QValue3 = new Tiger.gui.UserControls.MyTextBox();
            this.turnKnob_Freq2 = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_QValue3 = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_Gain2 = new Tiger.gui.UserControls.TurnKnob();
            this.myTextBox_Gain3 = new Tiger.gui.UserControls.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myTextBox_Freq3 = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_QValue2 = new Tiger.gui.UserControls.MyTextBox();
            this.turnKnob_Freq1 = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_QValue2 = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_Gain1 = new Tiger.gui.UserControls.TurnKnob();
            this.myTextBox_Gain2 = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_QValue1 = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_Freq2 = new Tiger.gui.UserControls.MyTextBox();
            this.turnKnob_QValue1 = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_Freq0 = new Tiger.gui.UserControls.TurnKnob();
            this.myTextBox_Gain1 = new Tiger.gui.UserControls.MyTextBox();
            this.turnKnob_Gain0 = new Tiger.gui.UserControls.TurnKnob();
            this.myTextBox_Freq1 = new Tiger.gui.UserControls.MyTextBox();
            this.turnKnob_QValue0 = new Tiger.gui.UserControls.TurnKnob();
            this.myTextBox_Freq0 = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_Gain0 = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_QValue0 = new Tiger.gui.UserControls.MyTextBox();
            this.normalButton_ResetAll = new Tiger.gui.UserControls.CheckedButton();
            this.label_QValue = new System.Windows.Forms.Label();
            this.label_Gain = new System.Windows.Forms.Label();
            this.label_Freq = new System.Windows.Forms.Label();
            this.checkedButton_ByPass4 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass3 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_ByPassAll = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass1 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_ByPass0 = new Tiger.gui.UserControls.CheckedButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.peqDiagram = new Tiger.gui.UserControls.Diagram.PeqDiagram();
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
            this.fastChannels1.Margin = new System.Windows.Forms.Padding(0);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 28;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(398, 163);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(6, 6);
            this.label8.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(325, 163);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(6, 6);
            this.label7.TabIndex = 13;
            // 
            // turnKnob_Freq4
            // 
            this.turnKnob_Freq4.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq4.ControlId = ((ushort)(0));
            this.turnKnob_Freq4.CurrentValue = -100;
            this.turnKnob_Freq4.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq4.DecimalOffset = 1;
            this.turnKnob_Freq4.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq4.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq4.IsCustChangeValue = false;
            this.turnKnob_Freq4.IsExternalPaint = false;
            this.turnKnob_Freq4.IsSetp = false;
            this.turnKnob_Freq4.IsStepChangeVale = false;
            this.turnKnob_Freq4.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq4.Location = new System.Drawing.Point(379, 170);
            this.turnKnob_Freq4.MyStepValue = 1;
            this.turnKnob_Freq4.MyText = "";
            this.turnKnob_Freq4.Name = "turnKnob_Freq4";
            this.turnKnob_Freq4.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Freq4.StepCount = 200;
            this.turnKnob_Freq4.StepValue = 4;
            this.turnKnob_Freq4.TabIndex = 0;
            this.turnKnob_Freq4.TabStop = false;
            this.turnKnob_Freq4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq4.TurnKnobBackGroundImage")));
            this.turnKnob_Freq4.TurnKnobImage = global::Tiger.app.Properties.Resources.Knob_Big_EQ5;
            // 
            // turnKnob_Gain4
            // 
            this.turnKnob_Gain4.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain4.ControlId = ((ushort)(0));
            this.turnKnob_Gain4.CurrentValue = -100;
            this.turnKnob_Gain4.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain4.DecimalOffset = 1;
            this.turnKnob_Gain4.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain4.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain4.IsCustChangeValue = false;
            this.turnKnob_Gain4.IsExternalPaint = false;
            this.turnKnob_Gain4.IsSetp = true;
            this.turnKnob_Gain4.IsStepChangeVale = false;
            this.turnKnob_Gain4.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain4.Location = new System.Drawing.Point(388, 232);
            this.turnKnob_Gain4.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain4.MyStepValue = 1;
            this.turnKnob_Gain4.MyText = "";
            this.turnKnob_Gain4.Name = "turnKnob_Gain4";
            this.turnKnob_Gain4.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain4.StepCount = 60;
            this.turnKnob_Gain4.StepValue = 20;
            this.turnKnob_Gain4.TabIndex = 2;
            this.turnKnob_Gain4.TabStop = false;
            this.turnKnob_Gain4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain4.TurnKnobBackGroundImage")));
            this.turnKnob_Gain4.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain4.TurnKnobImage")));
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(251, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(6, 6);
            this.label5.TabIndex = 13;
            // 
            // myTextBox_QValue4
            // 
            this.myTextBox_QValue4.BackColor = System.Drawing.Color.Black;
            this.myTextBox_QValue4.ControlId = ((ushort)(0));
            this.myTextBox_QValue4.CurrentValue = null;
            this.myTextBox_QValue4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue4.DecimalOffset = 2;
            this.myTextBox_QValue4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue4.IsDisRealValue = true;
            this.myTextBox_QValue4.IsExternalPaint = false;
            this.myTextBox_QValue4.IsNumberText = true;
            this.myTextBox_QValue4.IsRestricted = false;
            this.myTextBox_QValue4.IsSetp = false;
            this.myTextBox_QValue4.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue4.Location = new System.Drawing.Point(382, 309);
            this.myTextBox_QValue4.MaxLength = 0;
            this.myTextBox_QValue4.MyPattern = "[1-9]";
            this.myTextBox_QValue4.MyText = "";
            this.myTextBox_QValue4.Name = "myTextBox_QValue4";
            this.myTextBox_QValue4.ReadOnly = false;
            this.myTextBox_QValue4.SelectionLength = 0;
            this.myTextBox_QValue4.SelectionStart = 0;
            this.myTextBox_QValue4.ShowInvert = false;
            this.myTextBox_QValue4.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_QValue4.TabIndex = 2;
            this.myTextBox_QValue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Freq3
            // 
            this.turnKnob_Freq3.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq3.BackgroundImage = global::Tiger.app.Properties.Resources.Knob_Big_BG;
            this.turnKnob_Freq3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq3.ControlId = ((ushort)(0));
            this.turnKnob_Freq3.CurrentValue = -100;
            this.turnKnob_Freq3.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq3.DecimalOffset = 1;
            this.turnKnob_Freq3.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq3.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq3.IsCustChangeValue = false;
            this.turnKnob_Freq3.IsExternalPaint = false;
            this.turnKnob_Freq3.IsSetp = false;
            this.turnKnob_Freq3.IsStepChangeVale = false;
            this.turnKnob_Freq3.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq3.Location = new System.Drawing.Point(306, 170);
            this.turnKnob_Freq3.MyStepValue = 1;
            this.turnKnob_Freq3.MyText = "";
            this.turnKnob_Freq3.Name = "turnKnob_Freq3";
            this.turnKnob_Freq3.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Freq3.StepCount = 200;
            this.turnKnob_Freq3.StepValue = 4;
            this.turnKnob_Freq3.TabIndex = 0;
            this.turnKnob_Freq3.TabStop = false;
            this.turnKnob_Freq3.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq3.TurnKnobBackGroundImage")));
            this.turnKnob_Freq3.TurnKnobImage = global::Tiger.app.Properties.Resources.Knob_Big_EQ4;
            // 
            // turnKnob_QValue4
            // 
            this.turnKnob_QValue4.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue4.ControlId = ((ushort)(0));
            this.turnKnob_QValue4.CurrentValue = -100;
            this.turnKnob_QValue4.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue4.DecimalOffset = 2;
            this.turnKnob_QValue4.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue4.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue4.IsCustChangeValue = false;
            this.turnKnob_QValue4.IsExternalPaint = false;
            this.turnKnob_QValue4.IsSetp = false;
            this.turnKnob_QValue4.IsStepChangeVale = false;
            this.turnKnob_QValue4.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue4.Location = new System.Drawing.Point(388, 280);
            this.turnKnob_QValue4.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue4.MyStepValue = 1;
            this.turnKnob_QValue4.MyText = "";
            this.turnKnob_QValue4.Name = "turnKnob_QValue4";
            this.turnKnob_QValue4.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue4.StepCount = 60;
            this.turnKnob_QValue4.StepValue = 4;
            this.turnKnob_QValue4.TabIndex = 4;
            this.turnKnob_QValue4.TabStop = false;
            this.turnKnob_QValue4.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue4.TurnKnobBackGroundImage")));
            this.turnKnob_QValue4.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue4.TurnKnobImage")));
            // 
            // turnKnob_Gain3
            // 
            this.turnKnob_Gain3.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain3.ControlId = ((ushort)(0));
            this.turnKnob_Gain3.CurrentValue = -100;
            this.turnKnob_Gain3.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain3.DecimalOffset = 1;
            this.turnKnob_Gain3.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain3.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain3.IsCustChangeValue = false;
            this.turnKnob_Gain3.IsExternalPaint = false;
            this.turnKnob_Gain3.IsSetp = true;
            this.turnKnob_Gain3.IsStepChangeVale = false;
            this.turnKnob_Gain3.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain3.Location = new System.Drawing.Point(315, 232);
            this.turnKnob_Gain3.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain3.MyStepValue = 1;
            this.turnKnob_Gain3.MyText = "";
            this.turnKnob_Gain3.Name = "turnKnob_Gain3";
            this.turnKnob_Gain3.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain3.StepCount = 60;
            this.turnKnob_Gain3.StepValue = 20;
            this.turnKnob_Gain3.TabIndex = 2;
            this.turnKnob_Gain3.TabStop = false;
            this.turnKnob_Gain3.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain3.TurnKnobBackGroundImage")));
            this.turnKnob_Gain3.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain3.TurnKnobImage")));
            // 
            // myTextBox_Gain4
            // 
            this.myTextBox_Gain4.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain4.ControlId = ((ushort)(0));
            this.myTextBox_Gain4.CurrentValue = null;
            this.myTextBox_Gain4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain4.DecimalOffset = 1;
            this.myTextBox_Gain4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain4.IsDisRealValue = true;
            this.myTextBox_Gain4.IsExternalPaint = false;
            this.myTextBox_Gain4.IsNumberText = true;
            this.myTextBox_Gain4.IsRestricted = false;
            this.myTextBox_Gain4.IsSetp = false;
            this.myTextBox_Gain4.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain4.Location = new System.Drawing.Point(382, 262);
            this.myTextBox_Gain4.MaxLength = 0;
            this.myTextBox_Gain4.MyPattern = "[1-9]";
            this.myTextBox_Gain4.MyText = "";
            this.myTextBox_Gain4.Name = "myTextBox_Gain4";
            this.myTextBox_Gain4.ReadOnly = false;
            this.myTextBox_Gain4.SelectionLength = 0;
            this.myTextBox_Gain4.SelectionStart = 0;
            this.myTextBox_Gain4.ShowInvert = false;
            this.myTextBox_Gain4.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain4.TabIndex = 1;
            this.myTextBox_Gain4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(179, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(6, 6);
            this.label3.TabIndex = 7;
            // 
            // myTextBox_Freq4
            // 
            this.myTextBox_Freq4.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Freq4.ControlId = ((ushort)(0));
            this.myTextBox_Freq4.CurrentValue = null;
            this.myTextBox_Freq4.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq4.DecimalOffset = 1;
            this.myTextBox_Freq4.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq4.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq4.IsDisRealValue = true;
            this.myTextBox_Freq4.IsExternalPaint = false;
            this.myTextBox_Freq4.IsNumberText = true;
            this.myTextBox_Freq4.IsRestricted = false;
            this.myTextBox_Freq4.IsSetp = false;
            this.myTextBox_Freq4.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq4.Location = new System.Drawing.Point(382, 214);
            this.myTextBox_Freq4.MaxLength = 0;
            this.myTextBox_Freq4.MyPattern = "[1-9]";
            this.myTextBox_Freq4.MyText = "";
            this.myTextBox_Freq4.Name = "myTextBox_Freq4";
            this.myTextBox_Freq4.ReadOnly = false;
            this.myTextBox_Freq4.SelectionLength = 0;
            this.myTextBox_Freq4.SelectionStart = 0;
            this.myTextBox_Freq4.ShowInvert = false;
            this.myTextBox_Freq4.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Freq4.TabIndex = 0;
            this.myTextBox_Freq4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_QValue3
            // 
            this.myTextBox_QValue3.BackColor = System.Drawing.Color.Black;
            this.myTextBox_QValue3.ControlId = ((ushort)(0));
            this.myTextBox_QValue3.CurrentValue = null;
            this.myTextBox_QValue3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue3.DecimalOffset = 2;
            this.myTextBox_QValue3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue3.IsDisRealValue = true;
            this.myTextBox_QValue3.IsExternalPaint = false;
            this.myTextBox_QValue3.IsNumberText = true;
            this.myTextBox_QValue3.IsRestricted = false;
            this.myTextBox_QValue3.IsSetp = false;
            this.myTextBox_QValue3.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue3.Location = new System.Drawing.Point(309, 309);
            this.myTextBox_QValue3.MaxLength = 0;
            this.myTextBox_QValue3.MyPattern = "[1-9]";
            this.myTextBox_QValue3.MyText = "";
            this.myTextBox_QValue3.Name = "myTextBox_QValue3";
            this.myTextBox_QValue3.ReadOnly = false;
            this.myTextBox_QValue3.SelectionLength = 0;
            this.myTextBox_QValue3.SelectionStart = 0;
            this.myTextBox_QValue3.ShowInvert = false;
            this.myTextBox_QValue3.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_QValue3.TabIndex = 2;
            this.myTextBox_QValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Freq2
            // 
            this.turnKnob_Freq2.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq2.ControlId = ((ushort)(0));
            this.turnKnob_Freq2.CurrentValue = -100;
            this.turnKnob_Freq2.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq2.DecimalOffset = 1;
            this.turnKnob_Freq2.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq2.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq2.IsCustChangeValue = false;
            this.turnKnob_Freq2.IsExternalPaint = false;
            this.turnKnob_Freq2.IsSetp = false;
            this.turnKnob_Freq2.IsStepChangeVale = false;
            this.turnKnob_Freq2.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq2.Location = new System.Drawing.Point(232, 170);
            this.turnKnob_Freq2.MyStepValue = 1;
            this.turnKnob_Freq2.MyText = "";
            this.turnKnob_Freq2.Name = "turnKnob_Freq2";
            this.turnKnob_Freq2.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Freq2.StepCount = 200;
            this.turnKnob_Freq2.StepValue = 4;
            this.turnKnob_Freq2.TabIndex = 0;
            this.turnKnob_Freq2.TabStop = false;
            this.turnKnob_Freq2.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq2.TurnKnobBackGroundImage")));
            this.turnKnob_Freq2.TurnKnobImage = global::Tiger.app.Properties.Resources.Knob_Big_EQ3;
            // 
            // turnKnob_QValue3
            // 
            this.turnKnob_QValue3.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue3.ControlId = ((ushort)(0));
            this.turnKnob_QValue3.CurrentValue = -100;
            this.turnKnob_QValue3.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue3.DecimalOffset = 2;
            this.turnKnob_QValue3.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue3.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue3.IsCustChangeValue = false;
            this.turnKnob_QValue3.IsExternalPaint = false;
            this.turnKnob_QValue3.IsSetp = false;
            this.turnKnob_QValue3.IsStepChangeVale = false;
            this.turnKnob_QValue3.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue3.Location = new System.Drawing.Point(315, 280);
            this.turnKnob_QValue3.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue3.MyStepValue = 1;
            this.turnKnob_QValue3.MyText = "";
            this.turnKnob_QValue3.Name = "turnKnob_QValue3";
            this.turnKnob_QValue3.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue3.StepCount = 60;
            this.turnKnob_QValue3.StepValue = 4;
            this.turnKnob_QValue3.TabIndex = 4;
            this.turnKnob_QValue3.TabStop = false;
            this.turnKnob_QValue3.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue3.TurnKnobBackGroundImage")));
            this.turnKnob_QValue3.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue3.TurnKnobImage")));
            // 
            // turnKnob_Gain2
            // 
            this.turnKnob_Gain2.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain2.ControlId = ((ushort)(0));
            this.turnKnob_Gain2.CurrentValue = -100;
            this.turnKnob_Gain2.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain2.DecimalOffset = 1;
            this.turnKnob_Gain2.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain2.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain2.IsCustChangeValue = false;
            this.turnKnob_Gain2.IsExternalPaint = false;
            this.turnKnob_Gain2.IsSetp = true;
            this.turnKnob_Gain2.IsStepChangeVale = false;
            this.turnKnob_Gain2.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain2.Location = new System.Drawing.Point(241, 232);
            this.turnKnob_Gain2.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain2.MyStepValue = 1;
            this.turnKnob_Gain2.MyText = "";
            this.turnKnob_Gain2.Name = "turnKnob_Gain2";
            this.turnKnob_Gain2.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain2.StepCount = 60;
            this.turnKnob_Gain2.StepValue = 20;
            this.turnKnob_Gain2.TabIndex = 2;
            this.turnKnob_Gain2.TabStop = false;
            this.turnKnob_Gain2.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain2.TurnKnobBackGroundImage")));
            this.turnKnob_Gain2.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain2.TurnKnobImage")));
            // 
            // myTextBox_Gain3
            // 
            this.myTextBox_Gain3.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain3.ControlId = ((ushort)(0));
            this.myTextBox_Gain3.CurrentValue = null;
            this.myTextBox_Gain3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain3.DecimalOffset = 1;
            this.myTextBox_Gain3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain3.IsDisRealValue = true;
            this.myTextBox_Gain3.IsExternalPaint = false;
            this.myTextBox_Gain3.IsNumberText = true;
            this.myTextBox_Gain3.IsRestricted = false;
            this.myTextBox_Gain3.IsSetp = false;
            this.myTextBox_Gain3.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain3.Location = new System.Drawing.Point(309, 262);
            this.myTextBox_Gain3.MaxLength = 0;
            this.myTextBox_Gain3.MyPattern = "[1-9]";
            this.myTextBox_Gain3.MyText = "";
            this.myTextBox_Gain3.Name = "myTextBox_Gain3";
            this.myTextBox_Gain3.ReadOnly = false;
            this.myTextBox_Gain3.SelectionLength = 0;
            this.myTextBox_Gain3.SelectionStart = 0;
            this.myTextBox_Gain3.ShowInvert = false;
            this.myTextBox_Gain3.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain3.TabIndex = 1;
            this.myTextBox_Gain3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(107, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(6, 6);
            this.label2.TabIndex = 6;
            // 
            // myTextBox_Freq3
            // 
            this.myTextBox_Freq3.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Freq3.ControlId = ((ushort)(0));
            this.myTextBox_Freq3.CurrentValue = null;
            this.myTextBox_Freq3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq3.DecimalOffset = 1;
            this.myTextBox_Freq3.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq3.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq3.IsDisRealValue = true;
            this.myTextBox_Freq3.IsExternalPaint = false;
            this.myTextBox_Freq3.IsNumberText = true;
            this.myTextBox_Freq3.IsRestricted = false;
            this.myTextBox_Freq3.IsSetp = false;
            this.myTextBox_Freq3.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq3.Location = new System.Drawing.Point(309, 214);
            this.myTextBox_Freq3.MaxLength = 0;
            this.myTextBox_Freq3.MyPattern = "[1-9]";
            this.myTextBox_Freq3.MyText = "";
            this.myTextBox_Freq3.Name = "myTextBox_Freq3";
            this.myTextBox_Freq3.ReadOnly = false;
            this.myTextBox_Freq3.SelectionLength = 0;
            this.myTextBox_Freq3.SelectionStart = 0;
            this.myTextBox_Freq3.ShowInvert = false;
            this.myTextBox_Freq3.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Freq3.TabIndex = 0;
            this.myTextBox_Freq3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_QValue2
            // 
            this.myTextBox_QValue2.BackColor = System.Drawing.Color.Black;
            this.myTextBox_QValue2.ControlId = ((ushort)(0));
            this.myTextBox_QValue2.CurrentValue = null;
            this.myTextBox_QValue2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue2.DecimalOffset = 2;
            this.myTextBox_QValue2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue2.IsDisRealValue = true;
            this.myTextBox_QValue2.IsExternalPaint = false;
            this.myTextBox_QValue2.IsNumberText = true;
            this.myTextBox_QValue2.IsRestricted = false;
            this.myTextBox_QValue2.IsSetp = false;
            this.myTextBox_QValue2.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue2.Location = new System.Drawing.Point(235, 309);
            this.myTextBox_QValue2.MaxLength = 0;
            this.myTextBox_QValue2.MyPattern = "[1-9]";
            this.myTextBox_QValue2.MyText = "";
            this.myTextBox_QValue2.Name = "myTextBox_QValue2";
            this.myTextBox_QValue2.ReadOnly = false;
            this.myTextBox_QValue2.SelectionLength = 0;
            this.myTextBox_QValue2.SelectionStart = 0;
            this.myTextBox_QValue2.ShowInvert = false;
            this.myTextBox_QValue2.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_QValue2.TabIndex = 2;
            this.myTextBox_QValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Freq1
            // 
            this.turnKnob_Freq1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq1.ControlId = ((ushort)(0));
            this.turnKnob_Freq1.CurrentValue = -100;
            this.turnKnob_Freq1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq1.DecimalOffset = 1;
            this.turnKnob_Freq1.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq1.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq1.IsCustChangeValue = false;
            this.turnKnob_Freq1.IsExternalPaint = false;
            this.turnKnob_Freq1.IsSetp = false;
            this.turnKnob_Freq1.IsStepChangeVale = false;
            this.turnKnob_Freq1.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq1.Location = new System.Drawing.Point(160, 170);
            this.turnKnob_Freq1.MyStepValue = 1;
            this.turnKnob_Freq1.MyText = "";
            this.turnKnob_Freq1.Name = "turnKnob_Freq1";
            this.turnKnob_Freq1.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Freq1.StepCount = 200;
            this.turnKnob_Freq1.StepValue = 4;
            this.turnKnob_Freq1.TabIndex = 0;
            this.turnKnob_Freq1.TabStop = false;
            this.turnKnob_Freq1.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq1.TurnKnobBackGroundImage")));
            this.turnKnob_Freq1.TurnKnobImage = global::Tiger.app.Properties.Resources.Knob_Big_EQ2;
            // 
            // turnKnob_QValue2
            // 
            this.turnKnob_QValue2.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue2.ControlId = ((ushort)(0));
            this.turnKnob_QValue2.CurrentValue = -100;
            this.turnKnob_QValue2.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue2.DecimalOffset = 2;
            this.turnKnob_QValue2.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue2.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue2.IsCustChangeValue = false;
            this.turnKnob_QValue2.IsExternalPaint = false;
            this.turnKnob_QValue2.IsSetp = false;
            this.turnKnob_QValue2.IsStepChangeVale = false;
            this.turnKnob_QValue2.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue2.Location = new System.Drawing.Point(241, 280);
            this.turnKnob_QValue2.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue2.MyStepValue = 1;
            this.turnKnob_QValue2.MyText = "";
            this.turnKnob_QValue2.Name = "turnKnob_QValue2";
            this.turnKnob_QValue2.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue2.StepCount = 60;
            this.turnKnob_QValue2.StepValue = 4;
            this.turnKnob_QValue2.TabIndex = 4;
            this.turnKnob_QValue2.TabStop = false;
            this.turnKnob_QValue2.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue2.TurnKnobBackGroundImage")));
            this.turnKnob_QValue2.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue2.TurnKnobImage")));
            // 
            // turnKnob_Gain1
            // 
            this.turnKnob_Gain1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain1.ControlId = ((ushort)(0));
            this.turnKnob_Gain1.CurrentValue = -100;
            this.turnKnob_Gain1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain1.DecimalOffset = 1;
            this.turnKnob_Gain1.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain1.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain1.IsCustChangeValue = false;
            this.turnKnob_Gain1.IsExternalPaint = false;
            this.turnKnob_Gain1.IsSetp = true;
            this.turnKnob_Gain1.IsStepChangeVale = false;
            this.turnKnob_Gain1.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain1.Location = new System.Drawing.Point(169, 232);
            this.turnKnob_Gain1.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain1.MyStepValue = 1;
            this.turnKnob_Gain1.MyText = "";
            this.turnKnob_Gain1.Name = "turnKnob_Gain1";
            this.turnKnob_Gain1.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain1.StepCount = 60;
            this.turnKnob_Gain1.StepValue = 20;
            this.turnKnob_Gain1.TabIndex = 3;
            this.turnKnob_Gain1.TabStop = false;
            this.turnKnob_Gain1.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain1.TurnKnobBackGroundImage")));
            this.turnKnob_Gain1.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain1.TurnKnobImage")));
            // 
            // myTextBox_Gain2
            // 
            this.myTextBox_Gain2.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain2.ControlId = ((ushort)(0));
            this.myTextBox_Gain2.CurrentValue = null;
            this.myTextBox_Gain2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain2.DecimalOffset = 1;
            this.myTextBox_Gain2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain2.IsDisRealValue = true;
            this.myTextBox_Gain2.IsExternalPaint = false;
            this.myTextBox_Gain2.IsNumberText = true;
            this.myTextBox_Gain2.IsRestricted = false;
            this.myTextBox_Gain2.IsSetp = false;
            this.myTextBox_Gain2.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain2.Location = new System.Drawing.Point(235, 262);
            this.myTextBox_Gain2.MaxLength = 0;
            this.myTextBox_Gain2.MyPattern = "[1-9]";
            this.myTextBox_Gain2.MyText = "";
            this.myTextBox_Gain2.Name = "myTextBox_Gain2";
            this.myTextBox_Gain2.ReadOnly = false;
            this.myTextBox_Gain2.SelectionLength = 0;
            this.myTextBox_Gain2.SelectionStart = 0;
            this.myTextBox_Gain2.ShowInvert = false;
            this.myTextBox_Gain2.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain2.TabIndex = 1;
            this.myTextBox_Gain2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_QValue1
            // 
            this.myTextBox_QValue1.BackColor = System.Drawing.Color.Black;
            this.myTextBox_QValue1.ControlId = ((ushort)(0));
            this.myTextBox_QValue1.CurrentValue = null;
            this.myTextBox_QValue1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue1.DecimalOffset = 2;
            this.myTextBox_QValue1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue1.IsDisRealValue = true;
            this.myTextBox_QValue1.IsExternalPaint = false;
            this.myTextBox_QValue1.IsNumberText = true;
            this.myTextBox_QValue1.IsRestricted = false;
            this.myTextBox_QValue1.IsSetp = false;
            this.myTextBox_QValue1.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue1.Location = new System.Drawing.Point(163, 309);
            this.myTextBox_QValue1.MaxLength = 0;
            this.myTextBox_QValue1.MyPattern = "[1-9]";
            this.myTextBox_QValue1.MyText = "";
            this.myTextBox_QValue1.Name = "myTextBox_QValue1";
            this.myTextBox_QValue1.ReadOnly = false;
            this.myTextBox_QValue1.SelectionLength = 0;
            this.myTextBox_QValue1.SelectionStart = 0;
            this.myTextBox_QValue1.ShowInvert = false;
            this.myTextBox_QValue1.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_QValue1.TabIndex = 2;
            this.myTextBox_QValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Freq2
            // 
            this.myTextBox_Freq2.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Freq2.ControlId = ((ushort)(0));
            this.myTextBox_Freq2.CurrentValue = null;
            this.myTextBox_Freq2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq2.DecimalOffset = 1;
            this.myTextBox_Freq2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq2.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq2.IsDisRealValue = true;
            this.myTextBox_Freq2.IsExternalPaint = false;
            this.myTextBox_Freq2.IsNumberText = true;
            this.myTextBox_Freq2.IsRestricted = false;
            this.myTextBox_Freq2.IsSetp = false;
            this.myTextBox_Freq2.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq2.Location = new System.Drawing.Point(235, 214);
            this.myTextBox_Freq2.MaxLength = 0;
            this.myTextBox_Freq2.MyPattern = "[1-9]";
            this.myTextBox_Freq2.MyText = "";
            this.myTextBox_Freq2.Name = "myTextBox_Freq2";
            this.myTextBox_Freq2.ReadOnly = false;
            this.myTextBox_Freq2.SelectionLength = 0;
            this.myTextBox_Freq2.SelectionStart = 0;
            this.myTextBox_Freq2.ShowInvert = false;
            this.myTextBox_Freq2.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Freq2.TabIndex = 0;
            this.myTextBox_Freq2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_QValue1
            // 
            this.turnKnob_QValue1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue1.ControlId = ((ushort)(0));
            this.turnKnob_QValue1.CurrentValue = -100;
            this.turnKnob_QValue1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue1.DecimalOffset = 2;
            this.turnKnob_QValue1.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue1.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue1.IsCustChangeValue = false;
            this.turnKnob_QValue1.IsExternalPaint = false;
            this.turnKnob_QValue1.IsSetp = false;
            this.turnKnob_QValue1.IsStepChangeVale = false;
            this.turnKnob_QValue1.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue1.Location = new System.Drawing.Point(169, 280);
            this.turnKnob_QValue1.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue1.MyStepValue = 1;
            this.turnKnob_QValue1.MyText = "";
            this.turnKnob_QValue1.Name = "turnKnob_QValue1";
            this.turnKnob_QValue1.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue1.StepCount = 60;
            this.turnKnob_QValue1.StepValue = 4;
            this.turnKnob_QValue1.TabIndex = 4;
            this.turnKnob_QValue1.TabStop = false;
            this.turnKnob_QValue1.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue1.TurnKnobBackGroundImage")));
            this.turnKnob_QValue1.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue1.TurnKnobImage")));
            // 
            // turnKnob_Freq0
            // 
            this.turnKnob_Freq0.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Freq0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Freq0.ControlId = ((ushort)(0));
            this.turnKnob_Freq0.CurrentValue = -100;
            this.turnKnob_Freq0.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Freq0.DecimalOffset = 1;
            this.turnKnob_Freq0.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Freq0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Freq0.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Freq0.IsCustChangeValue = false;
            this.turnKnob_Freq0.IsExternalPaint = false;
            this.turnKnob_Freq0.IsSetp = false;
            this.turnKnob_Freq0.IsStepChangeVale = false;
            this.turnKnob_Freq0.LinkControlId = ((ushort)(0));
            this.turnKnob_Freq0.Location = new System.Drawing.Point(88, 170);
            this.turnKnob_Freq0.MyStepValue = 1;
            this.turnKnob_Freq0.MyText = "";
            this.turnKnob_Freq0.Name = "turnKnob_Freq0";
            this.turnKnob_Freq0.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Freq0.StepCount = 200;
            this.turnKnob_Freq0.StepValue = 4;
            this.turnKnob_Freq0.TabIndex = 0;
            this.turnKnob_Freq0.TabStop = false;
            this.turnKnob_Freq0.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Freq0.TurnKnobBackGroundImage")));
            this.turnKnob_Freq0.TurnKnobImage = global::Tiger.app.Properties.Resources.Knob_Big_EQ1;
            // 
            // myTextBox_Gain1
            // 
            this.myTextBox_Gain1.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain1.ControlId = ((ushort)(0));
            this.myTextBox_Gain1.CurrentValue = null;
            this.myTextBox_Gain1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain1.DecimalOffset = 1;
            this.myTextBox_Gain1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain1.IsDisRealValue = true;
            this.myTextBox_Gain1.IsExternalPaint = false;
            this.myTextBox_Gain1.IsNumberText = true;
            this.myTextBox_Gain1.IsRestricted = false;
            this.myTextBox_Gain1.IsSetp = false;
            this.myTextBox_Gain1.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain1.Location = new System.Drawing.Point(163, 262);
            this.myTextBox_Gain1.MaxLength = 0;
            this.myTextBox_Gain1.MyPattern = "[1-9]";
            this.myTextBox_Gain1.MyText = "";
            this.myTextBox_Gain1.Name = "myTextBox_Gain1";
            this.myTextBox_Gain1.ReadOnly = false;
            this.myTextBox_Gain1.SelectionLength = 0;
            this.myTextBox_Gain1.SelectionStart = 0;
            this.myTextBox_Gain1.ShowInvert = false;
            this.myTextBox_Gain1.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain1.TabIndex = 1;
            this.myTextBox_Gain1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Gain0
            // 
            this.turnKnob_Gain0.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.turnKnob_Gain0.ControlId = ((ushort)(0));
            this.turnKnob_Gain0.CurrentValue = -100;
            this.turnKnob_Gain0.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain0.DecimalOffset = 1;
            this.turnKnob_Gain0.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain0.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain0.IsCustChangeValue = false;
            this.turnKnob_Gain0.IsExternalPaint = false;
            this.turnKnob_Gain0.IsSetp = true;
            this.turnKnob_Gain0.IsStepChangeVale = false;
            this.turnKnob_Gain0.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain0.Location = new System.Drawing.Point(97, 232);
            this.turnKnob_Gain0.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_Gain0.MyStepValue = 1;
            this.turnKnob_Gain0.MyText = "";
            this.turnKnob_Gain0.Name = "turnKnob_Gain0";
            this.turnKnob_Gain0.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Gain0.StepCount = 60;
            this.turnKnob_Gain0.StepValue = 20;
            this.turnKnob_Gain0.TabIndex = 6;
            this.turnKnob_Gain0.TabStop = false;
            this.turnKnob_Gain0.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain0.TurnKnobBackGroundImage")));
            this.turnKnob_Gain0.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Gain0.TurnKnobImage")));
            // 
            // myTextBox_Freq1
            // 
            this.myTextBox_Freq1.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Freq1.ControlId = ((ushort)(0));
            this.myTextBox_Freq1.CurrentValue = null;
            this.myTextBox_Freq1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq1.DecimalOffset = 1;
            this.myTextBox_Freq1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq1.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq1.IsDisRealValue = true;
            this.myTextBox_Freq1.IsExternalPaint = false;
            this.myTextBox_Freq1.IsNumberText = true;
            this.myTextBox_Freq1.IsRestricted = false;
            this.myTextBox_Freq1.IsSetp = false;
            this.myTextBox_Freq1.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq1.Location = new System.Drawing.Point(163, 214);
            this.myTextBox_Freq1.MaxLength = 0;
            this.myTextBox_Freq1.MyPattern = "[1-9]";
            this.myTextBox_Freq1.MyText = "";
            this.myTextBox_Freq1.Name = "myTextBox_Freq1";
            this.myTextBox_Freq1.ReadOnly = false;
            this.myTextBox_Freq1.SelectionLength = 0;
            this.myTextBox_Freq1.SelectionStart = 0;
            this.myTextBox_Freq1.ShowInvert = false;
            this.myTextBox_Freq1.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Freq1.TabIndex = 0;
            this.myTextBox_Freq1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_QValue0
            // 
            this.turnKnob_QValue0.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_QValue0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_QValue0.ControlId = ((ushort)(0));
            this.turnKnob_QValue0.CurrentValue = -100;
            this.turnKnob_QValue0.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_QValue0.DecimalOffset = 2;
            this.turnKnob_QValue0.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_QValue0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_QValue0.ForeColor = System.Drawing.Color.White;
            this.turnKnob_QValue0.IsCustChangeValue = false;
            this.turnKnob_QValue0.IsExternalPaint = false;
            this.turnKnob_QValue0.IsSetp = false;
            this.turnKnob_QValue0.IsStepChangeVale = false;
            this.turnKnob_QValue0.LinkControlId = ((ushort)(0));
            this.turnKnob_QValue0.Location = new System.Drawing.Point(97, 280);
            this.turnKnob_QValue0.Margin = new System.Windows.Forms.Padding(0);
            this.turnKnob_QValue0.MyStepValue = 1;
            this.turnKnob_QValue0.MyText = "";
            this.turnKnob_QValue0.Name = "turnKnob_QValue0";
            this.turnKnob_QValue0.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_QValue0.StepCount = 60;
            this.turnKnob_QValue0.StepValue = 4;
            this.turnKnob_QValue0.TabIndex = 4;
            this.turnKnob_QValue0.TabStop = false;
            this.turnKnob_QValue0.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue0.TurnKnobBackGroundImage")));
            this.turnKnob_QValue0.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_QValue0.TurnKnobImage")));
            // 
            // myTextBox_Freq0
            // 
            this.myTextBox_Freq0.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Freq0.ControlId = ((ushort)(0));
            this.myTextBox_Freq0.CurrentValue = null;
            this.myTextBox_Freq0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Freq0.DecimalOffset = 1;
            this.myTextBox_Freq0.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq0.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq0.IsDisRealValue = true;
            this.myTextBox_Freq0.IsExternalPaint = false;
            this.myTextBox_Freq0.IsNumberText = true;
            this.myTextBox_Freq0.IsRestricted = false;
            this.myTextBox_Freq0.IsSetp = false;
            this.myTextBox_Freq0.LinkControlId = ((ushort)(0));
            this.myTextBox_Freq0.Location = new System.Drawing.Point(91, 214);
            this.myTextBox_Freq0.MaxLength = 0;
            this.myTextBox_Freq0.MyPattern = "[1-9]";
            this.myTextBox_Freq0.MyText = "";
            this.myTextBox_Freq0.Name = "myTextBox_Freq0";
            this.myTextBox_Freq0.ReadOnly = false;
            this.myTextBox_Freq0.SelectionLength = 0;
            this.myTextBox_Freq0.SelectionStart = 0;
            this.myTextBox_Freq0.ShowInvert = false;
            this.myTextBox_Freq0.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Freq0.TabIndex = 0;
            this.myTextBox_Freq0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Gain0
            // 
            this.myTextBox_Gain0.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain0.ControlId = ((ushort)(0));
            this.myTextBox_Gain0.CurrentValue = null;
            this.myTextBox_Gain0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain0.DecimalOffset = 1;
            this.myTextBox_Gain0.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain0.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain0.IsDisRealValue = true;
            this.myTextBox_Gain0.IsExternalPaint = false;
            this.myTextBox_Gain0.IsNumberText = true;
            this.myTextBox_Gain0.IsRestricted = false;
            this.myTextBox_Gain0.IsSetp = false;
            this.myTextBox_Gain0.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain0.Location = new System.Drawing.Point(91, 262);
            this.myTextBox_Gain0.MaxLength = 0;
            this.myTextBox_Gain0.MyPattern = "[1-9]";
            this.myTextBox_Gain0.MyText = "";
            this.myTextBox_Gain0.Name = "myTextBox_Gain0";
            this.myTextBox_Gain0.ReadOnly = false;
            this.myTextBox_Gain0.SelectionLength = 0;
            this.myTextBox_Gain0.SelectionStart = 0;
            this.myTextBox_Gain0.ShowInvert = false;
            this.myTextBox_Gain0.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_Gain0.TabIndex = 1;
            this.myTextBox_Gain0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_QValue0
            // 
            this.myTextBox_QValue0.BackColor = System.Drawing.Color.Black;
            this.myTextBox_QValue0.ControlId = ((ushort)(0));
            this.myTextBox_QValue0.CurrentValue = null;
            this.myTextBox_QValue0.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_QValue0.DecimalOffset = 2;
            this.myTextBox_QValue0.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue0.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue0.IsDisRealValue = true;
            this.myTextBox_QValue0.IsExternalPaint = false;
            this.myTextBox_QValue0.IsNumberText = true;
            this.myTextBox_QValue0.IsRestricted = false;
            this.myTextBox_QValue0.IsSetp = false;
            this.myTextBox_QValue0.LinkControlId = ((ushort)(0));
            this.myTextBox_QValue0.Location = new System.Drawing.Point(91, 309);
            this.myTextBox_QValue0.MaxLength = 0;
            this.myTextBox_QValue0.MyPattern = "[1-9]";
            this.myTextBox_QValue0.MyText = "";
            this.myTextBox_QValue0.Name = "myTextBox_QValue0";
            this.myTextBox_QValue0.ReadOnly = false;
            this.myTextBox_QValue0.SelectionLength = 0;
            this.myTextBox_QValue0.SelectionStart = 0;
            this.myTextBox_QValue0.ShowInvert = false;
            this.myTextBox_QValue0.Size = new System.Drawing.Size(38, 15);
            this.myTextBox_QValue0.TabIndex = 2;
            this.myTextBox_QValue0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.CheckedBackPic")));
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGb = true;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(4, 336);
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
            this.normalButton_ResetAll.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnCheckedBackPic")));
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // label_QValue
            // 
            this.label_QValue.BackColor = System.Drawing.Color.Transparent;
            this.label_QValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_QValue.ForeColor = System.Drawing.Color.White;
            this.label_QValue.Location = new System.Drawing.Point(12, 276);
            this.label_QValue.Name = "label_QValue";
            this.label_QValue.Size = new System.Drawing.Size(58, 16);
            this.label_QValue.TabIndex = 1;
            this.label_QValue.Text = "带宽";
            this.label_QValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Gain
            // 
            this.label_Gain.BackColor = System.Drawing.Color.Transparent;
            this.label_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Gain.ForeColor = System.Drawing.Color.White;
            this.label_Gain.Location = new System.Drawing.Point(12, 237);
            this.label_Gain.Name = "label_Gain";
            this.label_Gain.Size = new System.Drawing.Size(58, 16);
            this.label_Gain.TabIndex = 1;
            this.label_Gain.Text = "增益";
            this.label_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Freq
            // 
            this.label_Freq.BackColor = System.Drawing.Color.Transparent;
            this.label_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Freq.ForeColor = System.Drawing.Color.White;
            this.label_Freq.Location = new System.Drawing.Point(12, 184);
            this.label_Freq.Name = "label_Freq";
            this.label_Freq.Size = new System.Drawing.Size(58, 16);
            this.label_Freq.TabIndex = 1;
            this.label_Freq.Text = "中心频率";
            this.label_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_ByPass4
            // 
            this.checkedButton_ByPass4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass4.Checked = false;
            this.checkedButton_ByPass4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.CheckedBackPic")));
            this.checkedButton_ByPass4.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass4.CheckText = "五段直通";
            this.checkedButton_ByPass4.ControlId = ((ushort)(0));
            this.checkedButton_ByPass4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass4.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass4.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass4.IsChangeMvColor = false;
            this.checkedButton_ByPass4.IsExternalPaint = false;
            this.checkedButton_ByPass4.IsSetp = false;
            this.checkedButton_ByPass4.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass4.Location = new System.Drawing.Point(368, 336);
            this.checkedButton_ByPass4.MyText = "五段直通";
            this.checkedButton_ByPass4.Name = "checkedButton_ByPass4";
            this.checkedButton_ByPass4.ShowCheckedPic = true;
            this.checkedButton_ByPass4.ShowMytext = false;
            this.checkedButton_ByPass4.ShowPic = false;
            this.checkedButton_ByPass4.ShowRound = false;
            this.checkedButton_ByPass4.ShowText = true;
            this.checkedButton_ByPass4.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass4.TabIndex = 11;
            this.checkedButton_ByPass4.TabStop = false;
            this.checkedButton_ByPass4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.UnCheckedBackPic")));
            this.checkedButton_ByPass4.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass4.UnCheckText = "五段启用";
            this.checkedButton_ByPass4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass4.UnEnabledColors = null;
            this.checkedButton_ByPass4.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass4.UnEnablePic")));
            this.checkedButton_ByPass4.UnEnableText = "五段直通";
            // 
            // checkedButton_ByPass3
            // 
            this.checkedButton_ByPass3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass3.Checked = false;
            this.checkedButton_ByPass3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.CheckedBackPic")));
            this.checkedButton_ByPass3.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass3.CheckText = "四段直通";
            this.checkedButton_ByPass3.ControlId = ((ushort)(0));
            this.checkedButton_ByPass3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass3.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass3.IsChangeMvColor = false;
            this.checkedButton_ByPass3.IsExternalPaint = false;
            this.checkedButton_ByPass3.IsSetp = false;
            this.checkedButton_ByPass3.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass3.Location = new System.Drawing.Point(295, 336);
            this.checkedButton_ByPass3.MyText = "四段直通";
            this.checkedButton_ByPass3.Name = "checkedButton_ByPass3";
            this.checkedButton_ByPass3.ShowCheckedPic = true;
            this.checkedButton_ByPass3.ShowMytext = false;
            this.checkedButton_ByPass3.ShowPic = false;
            this.checkedButton_ByPass3.ShowRound = false;
            this.checkedButton_ByPass3.ShowText = true;
            this.checkedButton_ByPass3.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass3.TabIndex = 10;
            this.checkedButton_ByPass3.TabStop = false;
            this.checkedButton_ByPass3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.UnCheckedBackPic")));
            this.checkedButton_ByPass3.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass3.UnCheckText = "四段启用";
            this.checkedButton_ByPass3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass3.UnEnabledColors = null;
            this.checkedButton_ByPass3.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass3.UnEnablePic")));
            this.checkedButton_ByPass3.UnEnableText = "四段直通";
            // 
            // checkedButton_ByPassAll
            // 
            this.checkedButton_ByPassAll.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPassAll.Checked = false;
            this.checkedButton_ByPassAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPassAll.CheckedBackPic")));
            this.checkedButton_ByPassAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPassAll.CheckText = "全部直通";
            this.checkedButton_ByPassAll.ControlId = ((ushort)(0));
            this.checkedButton_ByPassAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPassAll.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPassAll.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPassAll.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPassAll.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPassAll.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPassAll.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPassAll.IsChangeMvColor = false;
            this.checkedButton_ByPassAll.IsExternalPaint = false;
            this.checkedButton_ByPassAll.IsSetp = false;
            this.checkedButton_ByPassAll.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPassAll.Location = new System.Drawing.Point(4, 309);
            this.checkedButton_ByPassAll.MyText = "全部直通";
            this.checkedButton_ByPassAll.Name = "checkedButton_ByPassAll";
            this.checkedButton_ByPassAll.ShowCheckedPic = true;
            this.checkedButton_ByPassAll.ShowMytext = false;
            this.checkedButton_ByPassAll.ShowPic = false;
            this.checkedButton_ByPassAll.ShowRound = false;
            this.checkedButton_ByPassAll.ShowText = true;
            this.checkedButton_ByPassAll.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPassAll.TabIndex = 6;
            this.checkedButton_ByPassAll.TabStop = false;
            this.checkedButton_ByPassAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPassAll.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPassAll.UnCheckedBackPic")));
            this.checkedButton_ByPassAll.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPassAll.UnCheckText = "启用";
            this.checkedButton_ByPassAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPassAll.UnEnabledColors = null;
            this.checkedButton_ByPassAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPassAll.UnEnablePic")));
            this.checkedButton_ByPassAll.UnEnableText = "直通";
            // 
            // checkedButton_ByPass2
            // 
            this.checkedButton_ByPass2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass2.Checked = false;
            this.checkedButton_ByPass2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.CheckedBackPic")));
            this.checkedButton_ByPass2.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass2.CheckText = "三段直通";
            this.checkedButton_ByPass2.ControlId = ((ushort)(0));
            this.checkedButton_ByPass2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass2.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass2.IsChangeMvColor = false;
            this.checkedButton_ByPass2.IsExternalPaint = false;
            this.checkedButton_ByPass2.IsSetp = false;
            this.checkedButton_ByPass2.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass2.Location = new System.Drawing.Point(223, 336);
            this.checkedButton_ByPass2.MyText = "三段直通";
            this.checkedButton_ByPass2.Name = "checkedButton_ByPass2";
            this.checkedButton_ByPass2.ShowCheckedPic = true;
            this.checkedButton_ByPass2.ShowMytext = false;
            this.checkedButton_ByPass2.ShowPic = false;
            this.checkedButton_ByPass2.ShowRound = false;
            this.checkedButton_ByPass2.ShowText = true;
            this.checkedButton_ByPass2.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass2.TabIndex = 9;
            this.checkedButton_ByPass2.TabStop = false;
            this.checkedButton_ByPass2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.UnCheckedBackPic")));
            this.checkedButton_ByPass2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass2.UnCheckText = "三段启用";
            this.checkedButton_ByPass2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass2.UnEnabledColors = null;
            this.checkedButton_ByPass2.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass2.UnEnablePic")));
            this.checkedButton_ByPass2.UnEnableText = "三段直通";
            // 
            // checkedButton_ByPass1
            // 
            this.checkedButton_ByPass1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass1.Checked = false;
            this.checkedButton_ByPass1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.CheckedBackPic")));
            this.checkedButton_ByPass1.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass1.CheckText = "二段直通";
            this.checkedButton_ByPass1.ControlId = ((ushort)(0));
            this.checkedButton_ByPass1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass1.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass1.IsChangeMvColor = false;
            this.checkedButton_ByPass1.IsExternalPaint = false;
            this.checkedButton_ByPass1.IsSetp = false;
            this.checkedButton_ByPass1.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass1.Location = new System.Drawing.Point(149, 336);
            this.checkedButton_ByPass1.MyText = "二段直通";
            this.checkedButton_ByPass1.Name = "checkedButton_ByPass1";
            this.checkedButton_ByPass1.ShowCheckedPic = true;
            this.checkedButton_ByPass1.ShowMytext = false;
            this.checkedButton_ByPass1.ShowPic = false;
            this.checkedButton_ByPass1.ShowRound = false;
            this.checkedButton_ByPass1.ShowText = true;
            this.checkedButton_ByPass1.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass1.TabIndex = 8;
            this.checkedButton_ByPass1.TabStop = false;
            this.checkedButton_ByPass1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.UnCheckedBackPic")));
            this.checkedButton_ByPass1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass1.UnCheckText = "二段启用";
            this.checkedButton_ByPass1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass1.UnEnabledColors = null;
            this.checkedButton_ByPass1.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass1.UnEnablePic")));
            this.checkedButton_ByPass1.UnEnableText = "二段直通";
            // 
            // checkedButton_ByPass0
            // 
            this.checkedButton_ByPass0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass0.Checked = false;
            this.checkedButton_ByPass0.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.CheckedBackPic")));
            this.checkedButton_ByPass0.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass0.CheckText = "一段直通";
            this.checkedButton_ByPass0.ControlId = ((ushort)(0));
            this.checkedButton_ByPass0.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass0.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass0.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass0.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass0.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass0.IsChangeMvColor = false;
            this.checkedButton_ByPass0.IsExternalPaint = false;
            this.checkedButton_ByPass0.IsSetp = false;
            this.checkedButton_ByPass0.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass0.Location = new System.Drawing.Point(77, 336);
            this.checkedButton_ByPass0.MyText = "一段直通";
            this.checkedButton_ByPass0.Name = "checkedButton_ByPass0";
            this.checkedButton_ByPass0.ShowCheckedPic = true;
            this.checkedButton_ByPass0.ShowMytext = false;
            this.checkedButton_ByPass0.ShowPic = false;
            this.checkedButton_ByPass0.ShowRound = false;
            this.checkedButton_ByPass0.ShowText = true;
            this.checkedButton_ByPass0.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass0.TabIndex = 7;
            this.checkedButton_ByPass0.TabStop = false;
            this.checkedButton_ByPass0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass0.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.UnCheckedBackPic")));
            this.checkedButton_ByPass0.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass0.UnCheckText = "一段启用";
            this.checkedButton_ByPass0.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass0.UnEnabledColors = null;
            this.checkedButton_ByPass0.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass0.UnEnablePic")));
            this.checkedButton_ByPass0.UnEnableText = "一段直通";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(26, 201);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "(Hz)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(25, 253);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "(dB)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(24, 290);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 17);
            this.label6.TabIndex = 1;
            this.label6.Text = "(oct)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // peqDiagram
            // 
            this.peqDiagram.ActivedFilter = 0;
            this.peqDiagram.BgMargin = new System.Windows.Forms.Padding(36, 4, 21, 16);
            this.peqDiagram.CurrentEqIndex = 0;
            this.peqDiagram.Filter = "200,-12,2;600,12,20;1000,12,20;2000,0,20;";
            this.peqDiagram.FilterNum = 5;
            this.peqDiagram.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.peqDiagram.GridBackColor = System.Drawing.Color.Black;
            this.peqDiagram.GridBackImage = ((System.Drawing.Image)(resources.GetObject("peqDiagram.GridBackImage")));
            this.peqDiagram.GridColor = System.Drawing.Color.Green;
            this.peqDiagram.GridNotMarkWidth = 4;
            this.peqDiagram.GridPadding = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.peqDiagram.LineColor = System.Drawing.Color.Maroon;
            this.peqDiagram.Location = new System.Drawing.Point(2, 26);
            this.peqDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.peqDiagram.MarkPadding = new System.Windows.Forms.Padding(25, 20, 25, 20);
            this.peqDiagram.MaxFre = 32000;
            this.peqDiagram.Name = "peqDiagram";
            this.peqDiagram.PeqParam = null;
            this.peqDiagram.Size = new System.Drawing.Size(434, 138);
            this.peqDiagram.TabIndex = 8;
            this.peqDiagram.TabStop = false;
            // 
            // EqView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.turnKnob_Freq4);
            this.Controls.Add(this.turnKnob_Gain4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.myTextBox_QValue4);
            this.Controls.Add(this.turnKnob_Freq3);
            this.Controls.Add(this.turnKnob_QValue4);
            this.Controls.Add(this.turnKnob_Gain3);
            this.Controls.Add(this.myTextBox_Gain4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.myTextBox_Freq4);
            this.Controls.Add(this.myTextBox_QValue3);
            this.Controls.Add(this.turnKnob_Freq2);
            this.Controls.Add(this.turnKnob_QValue3);
            this.Controls.Add(this.turnKnob_Gain2);
            this.Controls.Add(this.myTextBox_Gain3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myTextBox_Freq3);
            this.Controls.Add(this.myTextBox_QValue2);
            this.Controls.Add(this.turnKnob_Freq1);
            this.Controls.Add(this.turnKnob_QValue2);
            this.Controls.Add(this.turnKnob_Gain1);
            this.Controls.Add(this.myTextBox_Gain2);
            this.Controls.Add(this.myTextBox_QValue1);
            this.Controls.Add(this.myTextBox_Freq2);
            this.Controls.Add(this.turnKnob_QValue1);
            this.Controls.Add(this.turnKnob_Freq0);
            this.Controls.Add(this.myTextBox_Gain1);
            this.Controls.Add(this.turnKnob_Gain0);
            this.Controls.Add(this.myTextBox_Freq1);
            this.Controls.Add(this.turnKnob_QValue0);
            this.Controls.Add(this.myTextBox_Freq0);
            this.Controls.Add(this.myTextBox_Gain0);
            this.Controls.Add(this.myTextBox_QValue0);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.label_QValue);
            this.Controls.Add(this.label_Gain);
            this.Controls.Add(this.label_Freq);
            this.Controls.Add(this.checkedButton_ByPass4);
            this.Controls.Add(this.checkedButton_ByPass3);
            this.Controls.Add(this.checkedButton_ByPassAll);
            this.Controls.Add(this.checkedButton_ByPass2);
            this.Controls.Add(this.checkedButton_ByPass1);
            this.Controls.Add(this.checkedButton_ByPass0);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.peqDiagram);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.IsShowTitle = true;
            this.Name = "EqView";
            this.Size = new System.Drawing.Size(438, 365);
            this.Title = "均衡器";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Tiger.gui.UserControls.CheckedButton checkedButton_ByPassAll;
        private System.Windows.Forms.Label label_Freq;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Freq0;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Freq1;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Freq0;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Freq1;
        private Tiger.gui.UserControls.CheckedButton checkedButton_ByPass0;
        private Tiger.gui.UserControls.Diagram.PeqDiagram peqDiagram;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Gain0;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Gain1;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Gain0;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Gain1;
        private Tiger.gui.UserControls.TurnKnob turnKnob_QValue0;
        private Tiger.gui.UserControls.TurnKnob turnKnob_QValue1;
        private Tiger.gui.UserControls.MyTextBox myTextBox_QValue0;
        private Tiger.gui.UserControls.MyTextBox myTextBox_QValue1;
        private Tiger.gui.UserControls.CheckedButton checkedButton_ByPass1;
        private Tiger.gui.UserControls.CheckedButton checkedButton_ByPass2;
        private Tiger.gui.UserControls.CheckedButton checkedButton_ByPass3;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Freq2;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Gain2;
        private Tiger.gui.UserControls.TurnKnob turnKnob_QValue2;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Freq3;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Gain3;
        private Tiger.gui.UserControls.TurnKnob turnKnob_QValue3;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Freq2;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Gain2;
        private Tiger.gui.UserControls.MyTextBox myTextBox_QValue2;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Freq3;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Gain3;
        private Tiger.gui.UserControls.MyTextBox myTextBox_QValue3;
        private Tiger.gui.UserControls.CheckedButton checkedButton_ByPass4;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Freq4;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Gain4;
        private Tiger.gui.UserControls.TurnKnob turnKnob_QValue4;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Freq4;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Gain4;
        private Tiger.gui.UserControls.MyTextBox myTextBox_QValue4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_Gain;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_QValue;
        private System.Windows.Forms.Label label6;
        private Tiger.gui.UserControls.CheckedButton normalButton_ResetAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private FastChannels fastChannels1;
    }
}
