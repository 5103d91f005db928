using Tiger.gui.UserControls;
namespace Tiger.app.View.SimpleView
{
    partial class DelayView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CheckedButton normalButton_ResetAll;
        private MyTextBox myTextBox_USec;
        private TurnKnob turnKnob_USec;
        private System.Windows.Forms.Label label_Usec;
        private CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_Meter;
        private System.Windows.Forms.Label label3;
        private CheckedButton checkedButton1;
        private FastChannels fastOutputChannels1;
        private MyTextBox myTextBox1;
        private MyTextBox myTextBox2;
        private MyCustTextBox myTextBox_Meter;
        private TurnKnob turnKnob_Meter;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DelayView));
            this.fastOutputChannels1 = new Tiger.app.View.SimpleView.FastChannels();
            this.checkedButton1 = new CheckedButton();
            this.label_Usec = new System.Windows.Forms.Label();
            this.turnKnob_USec = new TurnKnob();
            this.label3 = new System.Windows.Forms.Label();
            this.normalButton_ResetAll = new CheckedButton();
            this.myTextBox_USec = new MyTextBox();
            this.checkedButton_ByPass = new CheckedButton();
            this.label_Meter = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox1 = new MyTextBox();
            this.myTextBox2 = new MyTextBox();
            this.myTextBox_Meter = new MyCustTextBox();
            this.turnKnob_Meter = new TurnKnob();
            this.SuspendLayout();
            // 
            // fastOutputChannels1
            // 
            this.fastOutputChannels1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.fastOutputChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastOutputChannels1.BackgroundImage = global::Tiger.app.Properties.Resources.DownArrow;
            this.fastOutputChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastOutputChannels1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.fastOutputChannels1.InOrOut = Tiger.gui.EViewType.Input;
            this.fastOutputChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastOutputChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastOutputChannels1.Name = "fastOutputChannels1";
            this.fastOutputChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastOutputChannels1.TabIndex = 20;
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = global::Tiger.app.Properties.Resources.view_delay_bg;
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
            this.checkedButton1.Location = new System.Drawing.Point(73, 67);
            this.checkedButton1.MyText = "直通";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = false;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = false;
            this.checkedButton1.Size = new System.Drawing.Size(50, 50);
            this.checkedButton1.TabIndex = 18;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.view_delay_bg1;
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.UnCheckText = "启用";
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = "直通";
            // 
            // label_Usec
            // 
            this.label_Usec.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Usec.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Usec.Location = new System.Drawing.Point(35, 164);
            this.label_Usec.Name = "label_Usec";
            this.label_Usec.Size = new System.Drawing.Size(65, 16);
            this.label_Usec.TabIndex = 7;
            this.label_Usec.Text = "延迟时间";
            this.label_Usec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_USec
            // 
            this.turnKnob_USec.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_USec.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_USec.ControlId = ((ushort)(0));
            this.turnKnob_USec.CurrentValue = -100;
            this.turnKnob_USec.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_USec.DecimalOffset = 2;
            this.turnKnob_USec.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_USec.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_USec.ForeColor = System.Drawing.Color.White;
            this.turnKnob_USec.IsCustChangeValue = true;
            this.turnKnob_USec.IsExternalPaint = false;
            this.turnKnob_USec.IsSetp = false;
            this.turnKnob_USec.IsStepChangeVale = false;
            this.turnKnob_USec.LinkControlId = ((ushort)(0));
            this.turnKnob_USec.Location = new System.Drawing.Point(45, 216);
            this.turnKnob_USec.MyStepValue = 1;
            this.turnKnob_USec.MyText = "";
            this.turnKnob_USec.Name = "turnKnob_USec";
            this.turnKnob_USec.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_USec.StepCount = 60;
            this.turnKnob_USec.StepValue = 1;
            this.turnKnob_USec.TabIndex = 11;
            this.turnKnob_USec.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_USec.TurnKnobBackGroundImage")));
            this.turnKnob_USec.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_USec.TurnKnobImage")));
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(131, 190);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 17);
            this.label3.TabIndex = 15;
            this.label3.Text = "(m)";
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
            this.normalButton_ResetAll.Location = new System.Drawing.Point(116, 327);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 10;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnCheckedBackPic")));
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // myTextBox_USec
            // 
            this.myTextBox_USec.BackColor = System.Drawing.Color.Black;
            this.myTextBox_USec.ControlId = ((ushort)(0));
            this.myTextBox_USec.CurrentValue = null;
            this.myTextBox_USec.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_USec.DecimalOffset = 2;
            this.myTextBox_USec.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_USec.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_USec.ForeColor = System.Drawing.Color.White;
            this.myTextBox_USec.IsDisRealValue = true;
            this.myTextBox_USec.IsExternalPaint = false;
            this.myTextBox_USec.IsNumberText = true;
            this.myTextBox_USec.IsRestricted = false;
            this.myTextBox_USec.IsSetp = false;
            this.myTextBox_USec.LinkControlId = ((ushort)(0));
            this.myTextBox_USec.Location = new System.Drawing.Point(36, 266);
            this.myTextBox_USec.MaxLength = 0;
            this.myTextBox_USec.MyPattern = "[1-9]";
            this.myTextBox_USec.MyText = "";
            this.myTextBox_USec.Name = "myTextBox_USec";
            this.myTextBox_USec.ReadOnly = false;
            this.myTextBox_USec.SelectionLength = 0;
            this.myTextBox_USec.SelectionStart = 0;
            this.myTextBox_USec.ShowInvert = false;
            this.myTextBox_USec.Size = new System.Drawing.Size(60, 17);
            this.myTextBox_USec.TabIndex = 8;
            this.myTextBox_USec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(33, 327);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 9;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // label_Meter
            // 
            this.label_Meter.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Meter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Meter.Location = new System.Drawing.Point(112, 164);
            this.label_Meter.Name = "label_Meter";
            this.label_Meter.Size = new System.Drawing.Size(65, 16);
            this.label_Meter.TabIndex = 14;
            this.label_Meter.Text = "距离";
            this.label_Meter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(51, 190);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 17);
            this.label1.TabIndex = 13;
            this.label1.Text = "(ms)";
            // 
            // myTextBox1
            // 
            this.myTextBox1.BackColor = System.Drawing.Color.Black;
            this.myTextBox1.ControlId = ((ushort)(0));
            this.myTextBox1.CurrentValue = null;
            this.myTextBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox1.DecimalOffset = 0;
            this.myTextBox1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox1.ForeColor = System.Drawing.Color.White;
            this.myTextBox1.IsDisRealValue = true;
            this.myTextBox1.IsExternalPaint = false;
            this.myTextBox1.IsNumberText = true;
            this.myTextBox1.IsRestricted = false;
            this.myTextBox1.IsSetp = false;
            this.myTextBox1.LinkControlId = ((ushort)(0));
            this.myTextBox1.Location = new System.Drawing.Point(45, 304);
            this.myTextBox1.MaxLength = 0;
            this.myTextBox1.MyPattern = "[1-9]";
            this.myTextBox1.MyText = "";
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.ReadOnly = false;
            this.myTextBox1.SelectionLength = 0;
            this.myTextBox1.SelectionStart = 0;
            this.myTextBox1.ShowInvert = false;
            this.myTextBox1.Size = new System.Drawing.Size(50, 17);
            this.myTextBox1.TabIndex = 8;
            this.myTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox1.Visible = false;
            // 
            // myTextBox2
            // 
            this.myTextBox2.BackColor = System.Drawing.Color.Black;
            this.myTextBox2.ControlId = ((ushort)(0));
            this.myTextBox2.CurrentValue = null;
            this.myTextBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox2.DecimalOffset = 0;
            this.myTextBox2.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox2.ForeColor = System.Drawing.Color.White;
            this.myTextBox2.IsDisRealValue = true;
            this.myTextBox2.IsExternalPaint = false;
            this.myTextBox2.IsNumberText = true;
            this.myTextBox2.IsRestricted = false;
            this.myTextBox2.IsSetp = false;
            this.myTextBox2.LinkControlId = ((ushort)(0));
            this.myTextBox2.Location = new System.Drawing.Point(116, 304);
            this.myTextBox2.MaxLength = 0;
            this.myTextBox2.MyPattern = "[1-9]";
            this.myTextBox2.MyText = "";
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.ReadOnly = false;
            this.myTextBox2.SelectionLength = 0;
            this.myTextBox2.SelectionStart = 0;
            this.myTextBox2.ShowInvert = false;
            this.myTextBox2.Size = new System.Drawing.Size(50, 17);
            this.myTextBox2.TabIndex = 8;
            this.myTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox2.Visible = false;
            // 
            // myTextBox_Meter
            // 
            this.myTextBox_Meter.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Meter.ControlId = ((ushort)(0));
            this.myTextBox_Meter.CurrentValue = null;
            this.myTextBox_Meter.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Meter.DecimalOffset = 4;
            this.myTextBox_Meter.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Meter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Meter.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Meter.IsExternalPaint = false;
            this.myTextBox_Meter.IsNumberText = true;
            this.myTextBox_Meter.IsSetp = false;
            this.myTextBox_Meter.LinkControlId = ((ushort)(0));
            this.myTextBox_Meter.Location = new System.Drawing.Point(115, 266);
            this.myTextBox_Meter.MaxLength = 0;
            this.myTextBox_Meter.MyText = "";
            this.myTextBox_Meter.Name = "myTextBox_Meter";
            this.myTextBox_Meter.ReadOnly = false;
            this.myTextBox_Meter.SelectionLength = 0;
            this.myTextBox_Meter.SelectionStart = 0;
            this.myTextBox_Meter.Size = new System.Drawing.Size(60, 17);
            this.myTextBox_Meter.TabIndex = 21;
            this.myTextBox_Meter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Meter
            // 
            this.turnKnob_Meter.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Meter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Meter.ControlId = ((ushort)(0));
            this.turnKnob_Meter.CurrentValue = -100;
            this.turnKnob_Meter.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Meter.DecimalOffset = 4;
            this.turnKnob_Meter.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Meter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Meter.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Meter.IsCustChangeValue = true;
            this.turnKnob_Meter.IsExternalPaint = false;
            this.turnKnob_Meter.IsSetp = false;
            this.turnKnob_Meter.IsStepChangeVale = false;
            this.turnKnob_Meter.LinkControlId = ((ushort)(0));
            this.turnKnob_Meter.Location = new System.Drawing.Point(122, 216);
            this.turnKnob_Meter.MyStepValue = 34;
            this.turnKnob_Meter.MyText = "";
            this.turnKnob_Meter.Name = "turnKnob_Meter";
            this.turnKnob_Meter.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Meter.StepCount = 60;
            this.turnKnob_Meter.StepValue = 34;
            this.turnKnob_Meter.TabIndex = 22;
            this.turnKnob_Meter.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Meter.TurnKnobBackGroundImage")));
            this.turnKnob_Meter.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Meter.TurnKnobImage")));
            // 
            // DelayView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.Controls.Add(this.turnKnob_Meter);
            this.Controls.Add(this.myTextBox_Meter);
            this.Controls.Add(this.fastOutputChannels1);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.label_Usec);
            this.Controls.Add(this.turnKnob_USec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.myTextBox2);
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.myTextBox_USec);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.label_Meter);
            this.Controls.Add(this.label1);
            this.IsShowTitle = true;
            this.Name = "DelayView";
            this.Size = new System.Drawing.Size(207, 365);
            this.Title = "延时器";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
