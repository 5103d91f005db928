/*
 * Shows a compressor's settings and meters for one channel in a WinForms panel. It has
 * gain-reduction and output meters, a transfer diagram, knob and text-box pairs for threshold,
 * ratio, attack and decay, an output gain slider, and bypass and reset buttons. Data comes in
 * through CompViewData or the IViewData property. Both paths go through the setter, which calls
 * UpdateParam to copy every ComParam value into its controls. Init sets meter marks and the
 * diagram's range after construction.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Ixdenex.bas.Interface;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.bas;
using Ixdenex.app.Properties;
using Ixdenex.app;

namespace Ixdenex.app.View
{
    [ToolboxItem(false)]
    public class CompressView : BaseView
    {
        /// <summary>
        /// Current data shown by the view; it may be null, and UpdateParam then leaves the controls
        /// untouched.
        /// </summary>
        private CompressViewData compViewData;
        private CheckedButton checkedButton_ByPass;
        private Label label_GR;
        private Label label_ThresHold;
        private TurnKnob turnKnob_ThresHold;
        private MyTextBox myTextBox_ThresHold;
        private Label label_Decay;
        private TurnKnob turnKnob_Decay;
        private MyTextBox myTextBox_Decay;
        private LevelDisplay levelDisplay_GR;
        private Label label_Output;
        private LevelDisplay levelDisplay_Output;
        private CompDiagram compDiagram;
        private MyTextBox myTextBox_Attack;
        private TurnKnob turnKnob_Attack;
        private Label label_Attack;
        private MyTextBox myTextBox_Ratio;
        private TurnKnob turnKnob_Ratio;
        private Label label_Ratio;
        private CheckedButton normalButton_ResetAll;
        private LevelTrackBar levelTrackBar_Output;
        private MyTextBox myTextBox_Gain;
        private Label label1;
        private Label label2;
        private Label label4;
        private Ixdenex.app.View.SimpleView.FastChannels fastChannels1;

        /// <summary>
        /// Only builds the controls; the mark lists and diagram range are applied later in Init.
        /// </summary>
        public CompressView()
            : base(0, true)
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();

            compDiagram.InitCoordRange(-48, 0, 6, 0, -48, -6);
            // These three assignments replace the two-endpoint arrays that InitializeComponent
            // gives each meter and the slider with full mark lists.
            levelDisplay_GR.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            levelDisplay_Output.DividedPoints = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200, 2400 };
            levelTrackBar_Output.DividedPoints = new int[] { -2400, -1800, -1200, -600, 0, 600, 1200, 1600, 1800, 2400, 3000 };
        }

        public CompressViewData CompViewData
        {
            get
            {
                return compViewData;
            }
            set
            {
                compViewData = value;
                // Assigning data refreshes the whole panel at once, so callers need no separate
                // update call.
                UpdateParam();
            }
        }

        public override void SetView(int inOrOut)
        {
            base.SetView(inOrOut);
            // Forwards the same selector to the channel picker after the base view has handled it.
            fastChannels1.InOrOut = inOrOut;
        }

        public override IViewData ViewData
        {
            get
            {
                return this.CompViewData;
            }
            set
            {
                // A non-null value of another IViewData type throws here, while null passes
                // through the cast.
                this.CompViewData = (CompressViewData)value;
            }
        }
        private void UpdateParam()
        {
            if (compViewData != null)
            {
                compDiagram.CompParam = compViewData.ComParam;
                this.levelDisplay_GR.Value = compViewData.ComParam.GR;
                this.levelDisplay_Output.Value = compViewData.ComParam.OutputMeter;
                // Threshold, ratio, attack, decay and gain each go to both a dial or slider and a
                // text box, so the two show the same number.
                this.turnKnob_ThresHold.Value = compViewData.ComParam.CThresHold;
                this.turnKnob_Ratio.Value = compViewData.ComParam.CRatio;
                this.turnKnob_Attack.Value = compViewData.ComParam.CAttack;
                this.turnKnob_Decay.Value = compViewData.ComParam.CDecay;
                this.myTextBox_ThresHold.Value = compViewData.ComParam.CThresHold;
                this.myTextBox_Ratio.Value = compViewData.ComParam.CRatio;
                this.myTextBox_Attack.Value = compViewData.ComParam.CAttack;
                this.myTextBox_Decay.Value = compViewData.ComParam.CDecay;
                levelTrackBar_Output.Value = compViewData.ComParam.CGain;
                myTextBox_Gain.Value = compViewData.ComParam.CGain;
                this.checkedButton_ByPass.Value = compViewData.ComParam.Bypass;
                this.SubTitle = compViewData.ChannelName.Value;
            }

        }


        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Only a Yes answer resets, passing the view's current InOrOut to the base
            // ResetViewData.
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ResetViewData(InOrOut);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // The base cleanup runs first, and then the control itself is disposed, so the view
            // can't be reused.
            this.Dispose();
        }

        /// <summary>
        /// Of all these controls, only the reset button is given an event handler here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CompressView));
            this.label_GR = new Label();
            this.label_ThresHold = new Label();
            this.label_Decay = new Label();
            this.label_Output = new Label();
            this.levelDisplay_Output = new LevelDisplay();
            this.levelDisplay_GR = new LevelDisplay();
            this.myTextBox_Decay = new MyTextBox();
            this.myTextBox_ThresHold = new MyTextBox();
            this.turnKnob_Decay = new TurnKnob();
            this.turnKnob_ThresHold = new TurnKnob();
            this.checkedButton_ByPass = new CheckedButton();
            this.myTextBox_Attack = new MyTextBox();
            this.turnKnob_Attack = new TurnKnob();
            this.label_Attack = new Label();
            this.myTextBox_Ratio = new MyTextBox();
            this.turnKnob_Ratio = new TurnKnob();
            this.label_Ratio = new Label();
            this.compDiagram = new CompDiagram();
            this.normalButton_ResetAll = new CheckedButton();
            this.levelTrackBar_Output = new LevelTrackBar();
            this.myTextBox_Gain = new MyTextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.fastChannels1 = new Ixdenex.app.View.SimpleView.FastChannels();
            this.SuspendLayout();
            // 
            // label_GR
            // 
            this.label_GR.AutoSize = true;
            this.label_GR.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_GR.Location = new Point(10, 26);
            this.label_GR.Name = "label_GR";
            this.label_GR.Size = new Size(44, 17);
            this.label_GR.TabIndex = 1;
            this.label_GR.Text = "压缩量";
            this.label_GR.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new Point(2, 225);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new Size(88, 16);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_Decay
            // 
            this.label_Decay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new Point(249, 225);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new Size(74, 16);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new Point(239, 26);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new Size(32, 17);
            this.label_Output.TabIndex = 1;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = ImageLayout.None;
            this.levelDisplay_Output.ControlID = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.DividedPoints = new float[] { -6000F, 2400F };
            this.levelDisplay_Output.DownToUpImage = Resources.Level_Display;
            this.levelDisplay_Output.FocusBorderColor = Color.Black;
            this.levelDisplay_Output.Font = new Font("微软雅黑", 6F);
            this.levelDisplay_Output.ForeColor = Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlID = ((ushort)(0));
            this.levelDisplay_Output.Location = new Point(297, 44);
            this.levelDisplay_Output.MarkAlign = MarkAlign.Right;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = Resources.Level_Display_Bg;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = Resources.InitForm_;
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new Size(35, 151);
            this.levelDisplay_Output.TabIndex = 5;
            this.levelDisplay_Output.TabStop = false;
            this.levelDisplay_Output.UpToDownImage = Resources.Level_UpToDown;
            this.levelDisplay_Output.ValueDecimalOffset = 2;
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = ImageLayout.None;
            this.levelDisplay_GR.ControlID = ((ushort)(0));
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] { -48F, 0F };
            this.levelDisplay_GR.DownToUpImage = Resources.Level_Display;
            this.levelDisplay_GR.FocusBorderColor = Color.Black;
            this.levelDisplay_GR.Font = new Font("微软雅黑", 6F);
            this.levelDisplay_GR.ForeColor = Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlID = ((ushort)(0));
            this.levelDisplay_GR.Location = new Point(8, 44);
            this.levelDisplay_GR.MarkAlign = MarkAlign.Left;
            this.levelDisplay_GR.MarkWidth = 20;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = Resources.Level_Display_Bg;
            this.levelDisplay_GR.MinValue = -48F;
            this.levelDisplay_GR.MyText = Resources.InitForm_;
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new Size(35, 151);
            this.levelDisplay_GR.TabIndex = 5;
            this.levelDisplay_GR.TabStop = false;
            this.levelDisplay_GR.UpToDownImage = Resources.Level_UpToDown;
            this.levelDisplay_GR.ValueDecimalOffset = 2;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = Color.Black;
            this.myTextBox_Decay.ControlID = ((ushort)(0));
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.FocusBorderColor = Color.Black;
            this.myTextBox_Decay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Decay.ForeColor = Color.White;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlID = ((ushort)(0));
            this.myTextBox_Decay.Location = new Point(259, 311);
            this.myTextBox_Decay.MaxLength = 0;
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.Size = new Size(42, 17);
            this.myTextBox_Decay.TabIndex = 4;
            this.myTextBox_Decay.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = Color.Black;
            this.myTextBox_ThresHold.ControlID = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.FocusBorderColor = Color.Black;
            this.myTextBox_ThresHold.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ThresHold.ForeColor = Color.White;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlID = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new Point(21, 311);
            this.myTextBox_ThresHold.MaxLength = 0;
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.Size = new Size(42, 17);
            this.myTextBox_ThresHold.TabIndex = 1;
            this.myTextBox_ThresHold.TextAlign = HorizontalAlignment.Center;
            // 
            // turnKnob_Decay
            // 
            this.turnKnob_Decay.BackColor = Color.Transparent;
            this.turnKnob_Decay.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_Decay.ControlID = ((ushort)(0));
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.FocusBorderColor = Color.Black;
            this.turnKnob_Decay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Decay.ForeColor = Color.White;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.LinkControlID = ((ushort)(0));
            this.turnKnob_Decay.Location = new Point(266, 274);
            this.turnKnob_Decay.MyText = Resources.InitForm_;
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new Size(27, 27);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = ((Image)(resources.GetObject("turnKnob_Decay.TurnKnobBackGroundImage")));
            this.turnKnob_Decay.TurnKnobImage = ((Image)(resources.GetObject("turnKnob_Decay.TurnKnobImage")));
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_ThresHold.ControlID = ((ushort)(0));
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.DecimalOffset = 1;
            this.turnKnob_ThresHold.FocusBorderColor = Color.Black;
            this.turnKnob_ThresHold.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_ThresHold.ForeColor = Color.White;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = true;
            this.turnKnob_ThresHold.LinkControlID = ((ushort)(0));
            this.turnKnob_ThresHold.Location = new Point(20, 265);
            this.turnKnob_ThresHold.MyText = Resources.InitForm_;
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Size = new Size(44, 44);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 30;
            this.turnKnob_ThresHold.TabIndex = 0;
            this.turnKnob_ThresHold.TabStop = false;
            this.turnKnob_ThresHold.TurnKnobBackGroundImage = ((Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobBackGroundImage")));
            this.turnKnob_ThresHold.TurnKnobImage = ((Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobImage")));
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckedColor = Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.FocusBorderColor = Color.Black;
            this.checkedButton_ByPass.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = Color.Black;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new Point(179, 336);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 5;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckedBackPic = ((Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = Color.Black;
            this.myTextBox_Attack.ControlID = ((ushort)(0));
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.DecimalOffset = 0;
            this.myTextBox_Attack.FocusBorderColor = Color.Black;
            this.myTextBox_Attack.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Attack.ForeColor = Color.White;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlID = ((ushort)(0));
            this.myTextBox_Attack.Location = new Point(177, 311);
            this.myTextBox_Attack.MaxLength = 0;
            this.myTextBox_Attack.MyText = "";
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.ReadOnly = false;
            this.myTextBox_Attack.SelectionLength = 0;
            this.myTextBox_Attack.SelectionStart = 0;
            this.myTextBox_Attack.Size = new Size(42, 17);
            this.myTextBox_Attack.TabIndex = 3;
            this.myTextBox_Attack.TextAlign = HorizontalAlignment.Center;
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_Attack.ControlID = ((ushort)(0));
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.DecimalOffset = 0;
            this.turnKnob_Attack.FocusBorderColor = Color.Black;
            this.turnKnob_Attack.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Attack.ForeColor = Color.White;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.LinkControlID = ((ushort)(0));
            this.turnKnob_Attack.Location = new Point(183, 274);
            this.turnKnob_Attack.MyText = Resources.InitForm_;
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new Size(27, 27);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 4;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = ((Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            this.turnKnob_Attack.TurnKnobImage = ((Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            // 
            // label_Attack
            // 
            this.label_Attack.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_Attack.Location = new Point(158, 225);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new Size(95, 16);
            this.label_Attack.TabIndex = 8;
            this.label_Attack.Text = "启动时间";
            this.label_Attack.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = Color.Black;
            this.myTextBox_Ratio.ControlID = ((ushort)(0));
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.DecimalOffset = 1;
            this.myTextBox_Ratio.FocusBorderColor = Color.Black;
            this.myTextBox_Ratio.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Ratio.ForeColor = Color.White;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlID = ((ushort)(0));
            this.myTextBox_Ratio.Location = new Point(99, 311);
            this.myTextBox_Ratio.MaxLength = 0;
            this.myTextBox_Ratio.MyText = "";
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.ReadOnly = false;
            this.myTextBox_Ratio.SelectionLength = 0;
            this.myTextBox_Ratio.SelectionStart = 0;
            this.myTextBox_Ratio.Size = new Size(42, 17);
            this.myTextBox_Ratio.TabIndex = 2;
            this.myTextBox_Ratio.TextAlign = HorizontalAlignment.Center;
            // 
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_Ratio.ControlID = ((ushort)(0));
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.DecimalOffset = 1;
            this.turnKnob_Ratio.FocusBorderColor = Color.Black;
            this.turnKnob_Ratio.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Ratio.ForeColor = Color.White;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = false;
            this.turnKnob_Ratio.LinkControlID = ((ushort)(0));
            this.turnKnob_Ratio.Location = new Point(98, 265);
            this.turnKnob_Ratio.MyText = Resources.InitForm_;
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Size = new Size(44, 44);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 4;
            this.turnKnob_Ratio.TabIndex = 2;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = ((Image)(resources.GetObject("turnKnob_Ratio.TurnKnobBackGroundImage")));
            this.turnKnob_Ratio.TurnKnobImage = ((Image)(resources.GetObject("turnKnob_Ratio.TurnKnobImage")));
            // 
            // label_Ratio
            // 
            this.label_Ratio.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_Ratio.Location = new Point(96, 225);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new Size(50, 16);
            this.label_Ratio.TabIndex = 13;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // compDiagram
            // 
            this.compDiagram.CompParam = null;
            this.compDiagram.Feqr_X_Points = new float[] { 20F, 50F, 100F, 200F, 500F, 1000F, 2000F, 5000F, 10000F, 20000F };
            this.compDiagram.Font = new Font("微软雅黑", 6F);
            this.compDiagram.GridBackColor = Color.LightSteelBlue;
            this.compDiagram.GridBackImage = Resources.Chart_Ex;
            this.compDiagram.GridColor = Color.Green;
            this.compDiagram.GridNotMarkWidth = 10;
            this.compDiagram.GridPadding = new Padding(2, 4, 4, 5);
            this.compDiagram.LineColor = Color.White;
            this.compDiagram.Location = new Point(46, 28);
            this.compDiagram.MarkAround = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.compDiagram.MarkPadding = new Padding(30, 20, 30, 20);
            this.compDiagram.Name = "compDiagram";
            this.compDiagram.Size = new Size(193, 189);
            this.compDiagram.TabIndex = 11;
            this.compDiagram.TabStop = false;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = ((Image)(resources.GetObject("normalButton_ResetAll.CheckedBackPic")));
            this.normalButton_ResetAll.CheckedColor = Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlID = ((ushort)(0));
            this.normalButton_ResetAll.FocusBorderColor = Color.Black;
            this.normalButton_ResetAll.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = Color.Black;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGB = true;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlID = ((ushort)(0));
            this.normalButton_ResetAll.Location = new Point(259, 336);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 6;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.UnCheckedBackPic = ((Image)(resources.GetObject("normalButton_ResetAll.UnCheckedBackPic")));
            this.normalButton_ResetAll.UnCheckedColor = Color.DarkGray;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new EventHandler(this.normalButton_ResetAll_Click);
            // 
            // levelTrackBar_Output
            // 
            this.levelTrackBar_Output.BackColor = Color.Transparent;
            this.levelTrackBar_Output.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_Output.BackImage = new Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Output.ButtonImage = Resources.Track_VerticalBtn;
            this.levelTrackBar_Output.CausesValidation = false;
            this.levelTrackBar_Output.ControlID = ((ushort)(0));
            this.levelTrackBar_Output.CurrentValidValue = 0;
            this.levelTrackBar_Output.CurrentValue = 0;
            this.levelTrackBar_Output.DividedPoints = new int[] { -48, 30 };
            this.levelTrackBar_Output.FocusBorderColor = Color.Black;
            this.levelTrackBar_Output.Font = new Font("微软雅黑", 6F);
            this.levelTrackBar_Output.ForeColor = Color.White;
            this.levelTrackBar_Output.IsButtonRec = false;
            this.levelTrackBar_Output.IsExternalPaint = false;
            this.levelTrackBar_Output.IsOnButtonLocation = false;
            this.levelTrackBar_Output.IsSetp = false;
            this.levelTrackBar_Output.IsShowGroupPoint = false;
            this.levelTrackBar_Output.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Output.Location = new Point(246, 45);
            this.levelTrackBar_Output.MarkAlign = MarkAlign.Right;
            this.levelTrackBar_Output.MarkWidth = 22;
            this.levelTrackBar_Output.MaxValue = 30;
            this.levelTrackBar_Output.MinValue = -48;
            this.levelTrackBar_Output.MyText = Resources.InitForm_;
            this.levelTrackBar_Output.Name = "levelTrackBar_Output";
            this.levelTrackBar_Output.Orientation = Orientation.Vertical;
            this.levelTrackBar_Output.Size = new Size(41, 136);
            this.levelTrackBar_Output.TabIndex = 14;
            this.levelTrackBar_Output.TabStop = false;
            this.levelTrackBar_Output.ValueDecimalOffset = 1;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = Color.Black;
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 2;
            this.myTextBox_Gain.FocusBorderColor = Color.Black;
            this.myTextBox_Gain.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new Point(234, 186);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new Size(42, 17);
            this.myTextBox_Gain.TabIndex = 0;
            this.myTextBox_Gain.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(261, 242);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "(ms)";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(179, 242);
            this.label2.Name = "label2";
            this.label2.Size = new Size(40, 16);
            this.label2.TabIndex = 16;
            this.label2.Text = "(ms)";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(21, 242);
            this.label4.Name = "label4";
            this.label4.Size = new Size(49, 16);
            this.label4.TabIndex = 18;
            this.label4.Text = "(dBFS)";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = Color.Transparent;
            this.fastChannels1.BackgroundImage = Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = ImageLayout.Zoom;
            this.fastChannels1.Font = new Font("微软雅黑", 9.75F);
            this.fastChannels1.Location = new Point(1, 1);
            this.fastChannels1.Margin = new Padding(4, 5, 4, 5);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new Size(19, 15);
            this.fastChannels1.TabIndex = 28;
            // 
            // CompressView
            // 
            this.BackColor = Color.FromArgb(9, 23, 38);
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
            this.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "CompressView";
            this.Size = new Size(341, 365);
            this.Title = "压缩器";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
