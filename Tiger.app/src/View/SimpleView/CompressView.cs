/*
 * Displays one compressor channel, with threshold, ratio, attack, decay, output gain and bypass
 * controls, a gain-reduction meter, an output meter and a transfer diagram. The constructor builds
 * the controls and then applies the input styling. Init sets the diagram's coordinate range and
 * the meter tick points. Assigning CompViewData, or ViewData, stores the data and pushes each
 * ComParam value into its controls through UpdateParam. ChangeLanguage replaces the designer texts
 * with resource strings, and the reset button asks for confirmation before calling ResetViewData.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Helper;
using Tiger.bas.NetData;
using Tiger.gui;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 压缩器
    /// </summary>
    [ToolboxItem(false)]
    public class CompressView : BaseView
    {
        /// <summary>
        /// Backing field read by UpdateParam; it stays null until data is assigned, and while null
        /// UpdateParam changes nothing.
        /// </summary>
        private CompressViewData _compViewData;
        private Tiger.gui.UserControls.CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label_GR;
        private System.Windows.Forms.Label label_ThresHold;
        private Tiger.gui.UserControls.TurnKnob turnKnob_ThresHold;
        private Tiger.gui.UserControls.MyTextBox myTextBox_ThresHold;
        private System.Windows.Forms.Label label_Decay;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Decay;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Decay;
        private Tiger.gui.UserControls.LevelDisplay levelDisplay_GR;
        private System.Windows.Forms.Label label_Output;
        private Tiger.gui.UserControls.LevelDisplay levelDisplay_Output;
        private Tiger.gui.UserControls.Diagram.CompDiagram compDiagram;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Attack;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Attack;
        private System.Windows.Forms.Label label_Attack;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Ratio;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Ratio;
        private System.Windows.Forms.Label label_Ratio;
        private Tiger.gui.UserControls.CheckedButton normalButton_ResetAll;
        private Tiger.gui.UserControls.LevelTrackBar levelTrackBar_Output;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Gain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private FastChannels fastChannels1;

        /// <summary>
        /// 压缩器
        /// </summary>
        public CompressView()
            : base(EViewType.Input, true)
        {
            InitializeComponent();
            // This must follow InitializeComponent because SetView writes to fastChannels1, which
            // is null until the designer code has created it.
            SetView(EViewType.Input); //设置视图样式
        }


        /// <summary>
        /// 压缩器视图数据
        /// </summary>
        public CompressViewData CompViewData
        {
            get { return _compViewData; }
            set
            {
                // The field is stored before the refresh because UpdateParam reads the field, not
                // the value passed in.
                _compViewData = value;
                // Setting the data refreshes every control at once, so callers need no separate
                // redraw call.
                UpdateParam();
            }
        }

        /// <summary>
        /// 获取或设置视图的示数据
        /// </summary>
        public override IViewData ViewData
        {
            // Returns null until data has been assigned.
            get { return CompViewData; }
            // A value of any other IViewData type throws InvalidCastException here; null passes
            // through and leaves the controls unchanged.
            set { CompViewData = (CompressViewData)value; }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The -48 lower bound matches the designer MinValue of the gain-reduction meter and
            // the output track bar.
            compDiagram.InitCoordRange(-48, 0, 6, 0, -48, -6);
            // These tick points replace the ones the designer set, so changing the meter scales
            // must be done here rather than in InitializeComponent. Each list is in ascending
            // order.
            levelDisplay_GR.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            // These ticks run from -6000 to 2400, the same as the designer MinValue and MaxValue
            // of this meter, so the end ticks sit at the meter's ends.
            levelDisplay_Output.DividedPoints = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200, 2400 };
            levelTrackBar_Output.DividedPoints = new[] { -2400, -1800, -1200, -600, 0, 600, 1200, 1600, 1800, 2400, 3000 };
        }

        /// <summary>
        /// 设置内部外部视图的样式
        /// </summary>
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            // The channel selector gets the same type as the view, so it follows each later
            // SetView call.
            fastChannels1.InOrOut = inOrOut;
            // The background always comes from the configured input-view color, replacing the
            // designer color whatever inOrOut is.
            BackColor = ConfigHelper.GetColor(Configuration.DeviceConfig.SysConfig.InViewColor);    
        }

        /// <summary>
        /// 更新界面的显示
        /// </summary>
        private void UpdateParam()
        {
            // A null view data leaves all controls showing their previous values rather than
            // clearing them.
            if (_compViewData != null)
            {
                // The diagram receives the whole parameter object rather than single values.
                compDiagram.CompParam = _compViewData.ComParam;
                // The meters take GR and OutputMeter unchanged, so any scaling to the meter ranges
                // must already be in the data.
                levelDisplay_GR.Value = _compViewData.ComParam.GR;
                levelDisplay_Output.Value = _compViewData.ComParam.OutputMeter;
          

                // Each parameter goes to both its knob and its text box from the same source, so
                // the two controls always show the same value after a refresh.
                turnKnob_ThresHold.Value = _compViewData.ComParam.CThresHold;
                turnKnob_Ratio.Value = _compViewData.ComParam.CRatio;
                turnKnob_Attack.Value = _compViewData.ComParam.CAttack;
                turnKnob_Decay.Value = _compViewData.ComParam.CDecay;
        

                // Each text box has the same DecimalOffset as its knob in the designer: 1 for
                // threshold and ratio, 0 for attack and decay. Both controls therefore show the
                // same precision.
                myTextBox_ThresHold.Value = _compViewData.ComParam.CThresHold;
                myTextBox_Ratio.Value = _compViewData.ComParam.CRatio;
                myTextBox_Attack.Value = _compViewData.ComParam.CAttack;
                myTextBox_Decay.Value = _compViewData.ComParam.CDecay;

                // The output gain drives both the track bar and its text box.
                levelTrackBar_Output.Value = _compViewData.ComParam.CGain;
                myTextBox_Gain.Value = _compViewData.ComParam.CGain;

                // The button's text comes from CheckText or UnCheckText, which ChangeLanguage
                // sets.
                checkedButton_ByPass.Value = _compViewData.ComParam.Bypass;
                // The subtitle follows the channel name on every refresh, so a renamed channel
                // shows up on the next data assignment.
                SubTitle = _compViewData.ChannelName.Value;
            }

        }

        /// <summary>
        /// 改变显示语言
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            // These strings override the designer's fixed Chinese texts at run time. The threshold
            // label and the bypass button reuse resource strings named for other views, so editing
            // those strings also changes this view.
            label_GR.Text = Resources.CompressView_GR;
            label_Output.Text = Resources.CompressView_Output;
            label_Attack.Text = Resources.CompressView_Attack;
            label_Decay.Text = Resources.CompressView_Decay;
            label_Ratio.Text = Resources.CompressView_Ratio;
            label_ThresHold.Text = Resources.AGCView_ThresHold;

            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;

            // The title is set after the base call, so this view's title takes effect whatever the
            // base method sets.
            Title = Resources.CompressView_Text;
        }

        /// <summary>
        /// 全部复位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_ResetAll_Click(object sender, System.EventArgs e)
        {
            // Only an explicit Yes resets; closing the box or answering No keeps every setting.
            if (MessageBox.Show(Resources.MainForm_ParamReset, "",
                                      MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The reset uses the view's current input/output type, not a fixed one.
                ResetViewData(InOrOut);
            }
        }

        /// <summary>
        /// 视图释放
        /// </summary>
        public override void ViewDispose()
        {
            // The base cleanup runs first, while the controls still exist; after Dispose the view
            // cannot be shown again.
            base.ViewDispose();
            // Disposing the control also disposes every child control that InitializeComponent
            // added to Controls.
            Dispose();
        }

        /// <summary>
        /// Creates every child control, sets its designer values and adds it to Controls between
        /// SuspendLayout and ResumeLayout, so layout runs once at the end. The value ranges set
        /// here, MinValue and MaxValue, stay in force, because Init replaces only the tick points.
        /// The reset button's Click is the only event handler wired in this method.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompressView));
            this.label_GR = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Decay = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.levelDisplay_Output = new Tiger.gui.UserControls.LevelDisplay();
            this.levelDisplay_GR = new Tiger.gui.UserControls.LevelDisplay();
            this.myTextBox_Decay = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Tiger.gui.UserControls.MyTextBox();
            this.turnKnob_Decay = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_ThresHold = new Tiger.gui.UserControls.TurnKnob();
            this.checkedButton_ByPass = new Tiger.gui.UserControls.CheckedButton();
            this.myTextBox_Attack = new Tiger.gui.UserControls.MyTextBox();
            this.turnKnob_Attack = new Tiger.gui.UserControls.TurnKnob();
            this.label_Attack = new System.Windows.Forms.Label();
            this.myTextBox_Ratio = new Tiger.gui.UserControls.MyTextBox();
            this.turnKnob_Ratio = new Tiger.gui.UserControls.TurnKnob();
            this.label_Ratio = new System.Windows.Forms.Label();
            this.compDiagram = new Tiger.gui.UserControls.Diagram.CompDiagram();
            this.normalButton_ResetAll = new Tiger.gui.UserControls.CheckedButton();
            this.levelTrackBar_Output = new Tiger.gui.UserControls.LevelTrackBar();
            this.myTextBox_Gain = new Tiger.gui.UserControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.fastChannels1 = new FastChannels();
            this.SuspendLayout();
            // 
            // label_GR
            // 
            this.label_GR.AutoSize = true;
            this.label_GR.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GR.Location = new System.Drawing.Point(10, 26);
            this.label_GR.Name = "label_GR";
            this.label_GR.Size = new System.Drawing.Size(44, 17);
            this.label_GR.TabIndex = 1;
            this.label_GR.Text = "压缩量";
            this.label_GR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(2, 225);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(88, 16);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Decay
            // 
            this.label_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(249, 225);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(74, 16);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new System.Drawing.Point(239, 26);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(32, 17);
            this.label_Output.TabIndex = 1;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Output.ControlId = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.DividedPoints = new float[] { -6000F, 2400F };
            this.levelDisplay_Output.DownToUpImage = Resources.Level_Display;
            this.levelDisplay_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Output.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_Output.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsLimitMeterValue = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlId = ((ushort)(0));
            this.levelDisplay_Output.Location = new System.Drawing.Point(297, 44);
            this.levelDisplay_Output.MarkAlign = Tiger.gui.Lib.MarkAlign.Right;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = Resources.Level_Display_Bg;
            this.levelDisplay_Output.MinMeterValue = 0F;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = Resources.InitForm_;
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new System.Drawing.Size(35, 151);
            this.levelDisplay_Output.TabIndex = 5;
            this.levelDisplay_Output.TabStop = false;
            this.levelDisplay_Output.UpToDownImage = Resources.Level_UpToDown;
            this.levelDisplay_Output.ValueDecimalOffset = 2;
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GR.ControlId = ((ushort)(0));
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] { -48F, 0F };
            this.levelDisplay_GR.DownToUpImage = Resources.Level_Display;
            this.levelDisplay_GR.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GR.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_GR.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsLimitMeterValue = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlId = ((ushort)(0));
            this.levelDisplay_GR.Location = new System.Drawing.Point(8, 44);
            this.levelDisplay_GR.MarkAlign = Tiger.gui.Lib.MarkAlign.Left;
            this.levelDisplay_GR.MarkWidth = 20;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = Resources.Level_Display_Bg;
            this.levelDisplay_GR.MinMeterValue = 0F;
            this.levelDisplay_GR.MinValue = -48F;
            this.levelDisplay_GR.MyText = Resources.InitForm_;
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new System.Drawing.Size(35, 151);
            this.levelDisplay_GR.TabIndex = 5;
            this.levelDisplay_GR.TabStop = false;
            this.levelDisplay_GR.UpToDownImage = Resources.Level_UpToDown;
            this.levelDisplay_GR.ValueDecimalOffset = 2;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Decay.ControlId = ((ushort)(0));
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Decay.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Decay.IsDisRealValue = true;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsRestricted = false;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlId = ((ushort)(0));
            this.myTextBox_Decay.Location = new System.Drawing.Point(259, 311);
            this.myTextBox_Decay.MaxLength = 0;
            this.myTextBox_Decay.MyPattern = "[1-9]";
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.ShowInvert = false;
            this.myTextBox_Decay.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Decay.TabIndex = 4;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.ControlId = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsDisRealValue = true;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsRestricted = false;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlId = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(21, 311);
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
            this.turnKnob_Decay.ControlId = ((ushort)(0));
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Decay.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Decay.IsCustChangeValue = false;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.IsStepChangeVale = false;
            this.turnKnob_Decay.LinkControlId = ((ushort)(0));
            this.turnKnob_Decay.Location = new System.Drawing.Point(266, 274);
            this.turnKnob_Decay.MyStepValue = 1;
            this.turnKnob_Decay.MyText = Resources.InitForm_;
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobBackGroundImage")));
            this.turnKnob_Decay.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobImage")));
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_ThresHold.ControlId = ((ushort)(0));
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.DecimalOffset = 1;
            this.turnKnob_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_ThresHold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_ThresHold.IsCustChangeValue = false;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = true;
            this.turnKnob_ThresHold.IsStepChangeVale = false;
            this.turnKnob_ThresHold.LinkControlId = ((ushort)(0));
            this.turnKnob_ThresHold.Location = new System.Drawing.Point(20, 265);
            this.turnKnob_ThresHold.MyStepValue = 1;
            this.turnKnob_ThresHold.MyText = Resources.InitForm_;
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 30;
            this.turnKnob_ThresHold.TabIndex = 0;
            this.turnKnob_ThresHold.TabStop = false;
            this.turnKnob_ThresHold.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobBackGroundImage")));
            this.turnKnob_ThresHold.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobImage")));
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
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
            this.checkedButton_ByPass.Location = new System.Drawing.Point(179, 336);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 5;
            this.checkedButton_ByPass.TabStop = false;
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
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.ControlId = ((ushort)(0));
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.DecimalOffset = 0;
            this.myTextBox_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Attack.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Attack.IsDisRealValue = true;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsRestricted = false;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlId = ((ushort)(0));
            this.myTextBox_Attack.Location = new System.Drawing.Point(177, 311);
            this.myTextBox_Attack.MaxLength = 0;
            this.myTextBox_Attack.MyPattern = "[1-9]";
            this.myTextBox_Attack.MyText = "";
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.ReadOnly = false;
            this.myTextBox_Attack.SelectionLength = 0;
            this.myTextBox_Attack.SelectionStart = 0;
            this.myTextBox_Attack.ShowInvert = false;
            this.myTextBox_Attack.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Attack.TabIndex = 3;
            this.myTextBox_Attack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Attack.ControlId = ((ushort)(0));
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.DecimalOffset = 0;
            this.turnKnob_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Attack.IsCustChangeValue = false;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.IsStepChangeVale = false;
            this.turnKnob_Attack.LinkControlId = ((ushort)(0));
            this.turnKnob_Attack.Location = new System.Drawing.Point(183, 274);
            this.turnKnob_Attack.MyStepValue = 1;
            this.turnKnob_Attack.MyText = Resources.InitForm_;
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 4;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            this.turnKnob_Attack.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            // 
            // label_Attack
            // 
            this.label_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Attack.Location = new System.Drawing.Point(158, 225);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new System.Drawing.Size(95, 16);
            this.label_Attack.TabIndex = 8;
            this.label_Attack.Text = "启动时间";
            this.label_Attack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.ControlId = ((ushort)(0));
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.DecimalOffset = 1;
            this.myTextBox_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Ratio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Ratio.IsDisRealValue = true;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsRestricted = false;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlId = ((ushort)(0));
            this.myTextBox_Ratio.Location = new System.Drawing.Point(99, 311);
            this.myTextBox_Ratio.MaxLength = 0;
            this.myTextBox_Ratio.MyPattern = "[1-9]";
            this.myTextBox_Ratio.MyText = "";
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.ReadOnly = false;
            this.myTextBox_Ratio.SelectionLength = 0;
            this.myTextBox_Ratio.SelectionStart = 0;
            this.myTextBox_Ratio.ShowInvert = false;
            this.myTextBox_Ratio.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Ratio.TabIndex = 2;
            this.myTextBox_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Ratio.ControlId = ((ushort)(0));
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.DecimalOffset = 1;
            this.turnKnob_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Ratio.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Ratio.IsCustChangeValue = false;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = false;
            this.turnKnob_Ratio.IsStepChangeVale = false;
            this.turnKnob_Ratio.LinkControlId = ((ushort)(0));
            this.turnKnob_Ratio.Location = new System.Drawing.Point(98, 265);
            this.turnKnob_Ratio.MyStepValue = 1;
            this.turnKnob_Ratio.MyText = Resources.InitForm_;
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 4;
            this.turnKnob_Ratio.TabIndex = 2;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.TurnKnobBackGroundImage")));
            this.turnKnob_Ratio.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.TurnKnobImage")));
            // 
            // label_Ratio
            // 
            this.label_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Ratio.Location = new System.Drawing.Point(96, 225);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new System.Drawing.Size(50, 16);
            this.label_Ratio.TabIndex = 13;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // compDiagram
            // 
            this.compDiagram.CompParam = null;
            this.compDiagram.FeqrXPoints = new float[] { 20F, 50F, 100F, 200F, 500F, 1000F, 2000F, 5000F, 10000F, 20000F };
            this.compDiagram.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.compDiagram.GridBackColor = System.Drawing.Color.LightSteelBlue;
            this.compDiagram.GridBackImage = Resources.Chart_Ex;
            this.compDiagram.GridColor = System.Drawing.Color.Green;
            this.compDiagram.GridNotMarkWidth = 10;
            this.compDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.compDiagram.LineColor = System.Drawing.Color.White;
            this.compDiagram.Location = new System.Drawing.Point(46, 28);
            this.compDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.compDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.compDiagram.Name = "compDiagram";
            this.compDiagram.Size = new System.Drawing.Size(193, 189);
            this.compDiagram.TabIndex = 11;
            this.compDiagram.TabStop = false;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.CheckedBackPic")));
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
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
            this.normalButton_ResetAll.Location = new System.Drawing.Point(259, 336);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 6;
            this.normalButton_ResetAll.TabStop = false;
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
            // levelTrackBar_Output
            // 
            this.levelTrackBar_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Output.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Output.ButtonImage = Resources.Track_VerticalBtn;
            this.levelTrackBar_Output.CausesValidation = false;
            this.levelTrackBar_Output.ControlId = ((ushort)(0));
            this.levelTrackBar_Output.CurrentValidValue = 0;
            this.levelTrackBar_Output.CurrentValue = 0;
            this.levelTrackBar_Output.DividedPoints = new int[] { -48, 30 };
            this.levelTrackBar_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Output.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_Output.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Output.IsButtonRec = false;
            this.levelTrackBar_Output.IsExternalPaint = false;
            this.levelTrackBar_Output.IsOnButtonLocation = false;
            this.levelTrackBar_Output.IsSetp = false;
            this.levelTrackBar_Output.IsShowGroupPoint = false;
            this.levelTrackBar_Output.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Output.Location = new System.Drawing.Point(246, 45);
            this.levelTrackBar_Output.MarkAlign = Tiger.gui.Lib.MarkAlign.Right;
            this.levelTrackBar_Output.MarkWidth = 22;
            this.levelTrackBar_Output.MaxValue = 30;
            this.levelTrackBar_Output.MinValue = -48;
            this.levelTrackBar_Output.MyText = Resources.InitForm_;
            this.levelTrackBar_Output.Name = "levelTrackBar_Output";
            this.levelTrackBar_Output.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Output.Size = new System.Drawing.Size(41, 136);
            this.levelTrackBar_Output.TabIndex = 14;
            this.levelTrackBar_Output.TabStop = false;
            this.levelTrackBar_Output.ValueDecimalOffset = 1;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlId = ((ushort)(0));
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
            this.myTextBox_Gain.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(234, 186);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain.TabIndex = 0;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(261, 242);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "(ms)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(179, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 16;
            this.label2.Text = "(ms)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(21, 242);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 16);
            this.label4.TabIndex = 18;
            this.label4.Text = "(dBFS)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastChannels1.BackgroundImage = Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastChannels1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.fastChannels1.InOrOut = EViewType.Input;
            this.fastChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 28;
            // 
            // CompressView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_Ratio);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Output);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.myTextBox_Ratio);
            this.Controls.Add(this.turnKnob_Ratio);
            this.Controls.Add(this.myTextBox_Attack);
            this.Controls.Add(this.turnKnob_Attack);
            this.Controls.Add(this.label_Attack);
            this.Controls.Add(this.levelDisplay_Output);
            this.Controls.Add(this.levelDisplay_GR);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.turnKnob_ThresHold);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.label_GR);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.compDiagram);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "CompressView";
            this.Size = new System.Drawing.Size(341, 365);
            this.Title = "压缩器";
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
