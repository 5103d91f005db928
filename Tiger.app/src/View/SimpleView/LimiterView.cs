/*
 * Shows and edits one limiter's settings in a WinForms panel: a diagram, two level meters,
 * threshold and decay knobs with matching text boxes, and a bypass button. Assigning LimViewData,
 * directly or through ViewData, stores the data and pushes its LimParam values into those controls
 * via UpdateParam. The constructor builds the controls before applying the view type, because
 * SetView writes to a child control. Init sets diagram and meter scales, ChangeLanguage reloads
 * captions, and ViewDispose detaches the reset handler and disposes the view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.bas.DspParams;
using Tiger.gui;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.gui.UserControls.Diagram;
using Tiger.app.Properties;
using Tiger.app.Configuration;
using Tiger.bas.Helper;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 限幅器视图
    /// </summary>
    [ToolboxItem(false)]
    public class LimiterView : BaseView
    {
        #region Private Data
        /// <summary>
        /// Current data shown by the view; null until a caller assigns it, and UpdateParam does
        /// nothing while it is null.
        /// </summary>
        private LimiterViewData _limViewData;
        #endregion

        #region Constructors

        /// <summary>
        /// constructor
        /// </summary>
        public LimiterView()
            : base(EViewType.Simple, true)
        {
            InitializeComponent();
            // Must follow InitializeComponent, since SetView sets fastOutputChannels1.InOrOut and
            // would find it null otherwise.
            SetView(EViewType.Simple);
        }

        #endregion

        /// <summary>
        /// 限幅器显示数据
        /// </summary>
        public LimiterViewData LimViewData
        {
            get { return _limViewData; }
            set
            {
                _limViewData = value;

                // Every assignment refreshes the controls at once, including reassigning the same
                // object after its values change.
                UpdateParam();
            }
        }

        #region Overriden Property

        /// <summary>
        /// 当前视图的数据载体
        /// </summary>
        public override IViewData ViewData
        {
            get { return LimViewData; }
            // A value of any other IViewData type throws InvalidCastException here; null passes
            // the cast and leaves the controls untouched.
            set { LimViewData = (LimiterViewData)value; }
        }

        #endregion

        #region Overriden Function

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);

            fastOutputChannels1.InOrOut = inOrOut;
            base.SetView(inOrOut);
            // Replaces the fixed background color set in InitializeComponent with the configured
            // one.
            this.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.OutViewColor);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.DelayView_ResetAll;
            label_ThresHold.Text = Resources.LimiterView_ThresHold;
            label_Decay.Text = Resources.LimiterView_Decay;
            label_EffectsDis.Text = Resources.LimiterView_EffectsDis;

            Title = Resources.LimiterView_Text;
        }

        public override void Init()
        {
            base.Init();

            limiterDiagram.InitCoordRange(-48f, 0f, 6f, 0f, -48f, -6f);
            levelDisplay_EffectsDis.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            // Six marks from -3000 to 0 in steps of 600, and eight from -6000 to 2400 in steps of
            // 1200. The output marks match that meter's MinValue and MaxValue set in
            // InitializeComponent.
            levelDisplay_Output.DividedPoints = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200, 2400 };
        }

        #endregion

        #region Private Helper

        /// <summary>
        /// 更新控件显示
        /// </summary>
        private void UpdateParam()
        {
            if (LimViewData != null)
            {
                limiterDiagram.LimitParam = LimViewData.LimParam;
                levelDisplay_EffectsDis.Value = LimViewData.LimParam.EffectsDis;
                levelDisplay_Output.Value = LimViewData.LimParam.OutputMeter;
                // Threshold and decay each feed both a knob and a text box, so the two controls
                // for a setting start out showing the same value.
                turnKnob_Threshold.Value = LimViewData.LimParam.LThresHold;
                turnKnob_Decay.Value = LimViewData.LimParam.LDecay;
                myTextBox_ThresHold.Value = LimViewData.LimParam.LThresHold;
                myTextBox_Decay.Value = LimViewData.LimParam.LDecay;
                checkedButton_ByPass.Value = LimViewData.LimParam.Bypass;


                // The channel name becomes the subtitle shown with the view's title.
                SubTitle = LimViewData.ChannelName.Value;
            }
        }

        /// <summary>
        /// 全部复位按键点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Nothing is reset unless the user answers Yes.
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ResetViewData(InOrOut);
            }
        }

        #endregion

        #region IDelete Members

        public override void ViewDispose()
        {
            base.ViewDispose();

            normalButton_ResetAll.Click -= new EventHandler(normalButton_ResetAll_Click);

            // Disposes the view itself, so it must not be used after this call.
            Dispose();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Creates and lays out every child control and wires the reset button's Click handler,
        /// which ViewDispose later removes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LimiterView));
            this.fastOutputChannels1 = new FastChannels();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label_EffectsDis = new Label();
            this.levelDisplay_Output = new LevelDisplay();
            this.normalButton_ResetAll = new CheckedButton();
            this.levelDisplay_EffectsDis = new LevelDisplay();
            this.myTextBox_Decay = new MyTextBox();
            this.myTextBox_ThresHold = new MyTextBox();
            this.turnKnob_Decay = new TurnKnob();
            this.turnKnob_Threshold = new TurnKnob();
            this.label_Decay = new Label();
            this.label_Output = new Label();
            this.label_ThresHold = new Label();
            this.limiterDiagram = new LimiterDiagram();
            this.checkedButton_ByPass = new CheckedButton();
            this.SuspendLayout();
            // 
            // fastOutputChannels1
            // 
            this.fastOutputChannels1.Anchor = AnchorStyles.None;
            this.fastOutputChannels1.BackColor = Color.Transparent;
            this.fastOutputChannels1.BackgroundImage = Resources.DownArrow;
            this.fastOutputChannels1.BackgroundImageLayout = ImageLayout.Zoom;
            this.fastOutputChannels1.Font = new Font("微软雅黑", 9.75F);
            this.fastOutputChannels1.Location = new Point(1, 1);
            this.fastOutputChannels1.Margin = new Padding(4, 5, 4, 5);
            this.fastOutputChannels1.Name = "fastOutputChannels1";
            this.fastOutputChannels1.Size = new Size(19, 15);
            this.fastOutputChannels1.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(125, 242);
            this.label2.Name = "label2";
            this.label2.Size = new Size(33, 17);
            this.label2.TabIndex = 18;
            this.label2.Text = "(ms)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(37, 242);
            this.label1.Name = "label1";
            this.label1.Size = new Size(45, 17);
            this.label1.TabIndex = 17;
            this.label1.Text = "(dBFS)";
            // 
            // label_EffectsDis
            // 
            this.label_EffectsDis.AutoSize = true;
            this.label_EffectsDis.Cursor = Cursors.Default;
            this.label_EffectsDis.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_EffectsDis.Location = new Point(203, 26);
            this.label_EffectsDis.Name = "label_EffectsDis";
            this.label_EffectsDis.Size = new Size(44, 17);
            this.label_EffectsDis.TabIndex = 1;
            this.label_EffectsDis.Text = "压缩量";
            this.label_EffectsDis.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = ImageLayout.None;
            this.levelDisplay_Output.ControlId = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.Cursor = Cursors.Default;
            this.levelDisplay_Output.DividedPoints = new float[] { -6000F, 2400F };
            this.levelDisplay_Output.DownToUpImage = Resources.Level_DownToUp;
            this.levelDisplay_Output.FocusBorderColor = Color.Black;
            this.levelDisplay_Output.Font = new Font("微软雅黑", 6F);
            this.levelDisplay_Output.ForeColor = Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlId = ((ushort)(0));
            this.levelDisplay_Output.Location = new Point(253, 44);
            this.levelDisplay_Output.MarkAlign = MarkAlign.Right;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = Resources.Level_Display_Bg;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = "";
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new Size(35, 153);
            this.levelDisplay_Output.TabIndex = 5;
            this.levelDisplay_Output.UpToDownImage = Resources.Level_UpToDown;
            this.levelDisplay_Output.ValueDecimalOffset = 2;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = ((Image)(resources.GetObject("normalButton_ResetAll.CheckedBackPic")));
            this.normalButton_ResetAll.CheckedColor = Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = Cursors.Default;
            this.normalButton_ResetAll.FocusBorderColor = Color.Black;
            this.normalButton_ResetAll.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = Color.Black;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGb = true;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_ResetAll.Location = new Point(218, 336);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 4;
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
            // levelDisplay_EffectsDis
            // 
            this.levelDisplay_EffectsDis.BackColor = Color.Transparent;
            this.levelDisplay_EffectsDis.BackgroundImageLayout = ImageLayout.None;
            this.levelDisplay_EffectsDis.ControlId = ((ushort)(0));
            this.levelDisplay_EffectsDis.CurrentValue = 0F;
            this.levelDisplay_EffectsDis.Cursor = Cursors.Default;
            this.levelDisplay_EffectsDis.DividedPoints = new float[] { -48F, 0F };
            this.levelDisplay_EffectsDis.DownToUpImage = Resources.Level_DownToUp;
            this.levelDisplay_EffectsDis.FocusBorderColor = Color.Black;
            this.levelDisplay_EffectsDis.Font = new Font("微软雅黑", 6F);
            this.levelDisplay_EffectsDis.ForeColor = Color.White;
            this.levelDisplay_EffectsDis.IsExternalPaint = false;
            this.levelDisplay_EffectsDis.IsSetp = false;
            this.levelDisplay_EffectsDis.IsUpToDown = true;
            this.levelDisplay_EffectsDis.LinkControlId = ((ushort)(0));
            this.levelDisplay_EffectsDis.Location = new Point(198, 44);
            this.levelDisplay_EffectsDis.MarkAlign = MarkAlign.Left;
            this.levelDisplay_EffectsDis.MarkWidth = 20;
            this.levelDisplay_EffectsDis.MaxValue = 0F;
            this.levelDisplay_EffectsDis.MeterBackImage = Resources.Level_Display_Bg;
            this.levelDisplay_EffectsDis.MinValue = -48F;
            this.levelDisplay_EffectsDis.MyText = "";
            this.levelDisplay_EffectsDis.Name = "levelDisplay_EffectsDis";
            this.levelDisplay_EffectsDis.Size = new Size(35, 153);
            this.levelDisplay_EffectsDis.TabIndex = 5;
            this.levelDisplay_EffectsDis.UpToDownImage = Resources.Level_UpToDown;
            this.levelDisplay_EffectsDis.ValueDecimalOffset = 2;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = Color.Black;
            this.myTextBox_Decay.ControlId = ((ushort)(0));
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.Cursor = Cursors.Default;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.FocusBorderColor = Color.Black;
            this.myTextBox_Decay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Decay.ForeColor = Color.White;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlId = ((ushort)(0));
            this.myTextBox_Decay.Location = new Point(120, 311);
            this.myTextBox_Decay.MaxLength = 0;
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.Size = new Size(42, 17);
            this.myTextBox_Decay.TabIndex = 2;
            this.myTextBox_Decay.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = Color.Black;
            this.myTextBox_ThresHold.ControlId = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.Cursor = Cursors.Default;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.FocusBorderColor = Color.Black;
            this.myTextBox_ThresHold.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ThresHold.ForeColor = Color.White;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlId = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new Point(32, 311);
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
            this.turnKnob_Decay.ControlId = ((ushort)(0));
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.Cursor = Cursors.Default;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.FocusBorderColor = Color.Black;
            this.turnKnob_Decay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Decay.ForeColor = Color.White;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.LinkControlId = ((ushort)(0));
            this.turnKnob_Decay.Location = new Point(128, 274);
            this.turnKnob_Decay.MyText = "";
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new Size(27, 27);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TurnKnobBackGroundImage = Resources.Knob_Small_BG;
            this.turnKnob_Decay.TurnKnobImage = Resources.Knob_Small;
            // 
            // turnKnob_Threshold
            // 
            this.turnKnob_Threshold.BackColor = Color.Transparent;
            this.turnKnob_Threshold.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob_Threshold.ControlId = ((ushort)(0));
            this.turnKnob_Threshold.CurrentValue = -100;
            this.turnKnob_Threshold.Cursor = Cursors.Default;
            this.turnKnob_Threshold.DecimalOffset = 1;
            this.turnKnob_Threshold.FocusBorderColor = Color.Black;
            this.turnKnob_Threshold.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Threshold.ForeColor = Color.White;
            this.turnKnob_Threshold.IsExternalPaint = false;
            this.turnKnob_Threshold.IsSetp = true;
            this.turnKnob_Threshold.LinkControlId = ((ushort)(0));
            this.turnKnob_Threshold.Location = new Point(31, 265);
            this.turnKnob_Threshold.MyText = "";
            this.turnKnob_Threshold.Name = "turnKnob_Threshold";
            this.turnKnob_Threshold.Size = new Size(44, 44);
            this.turnKnob_Threshold.StepCount = 60;
            this.turnKnob_Threshold.StepValue = 40;
            this.turnKnob_Threshold.TabIndex = 5;
            this.turnKnob_Threshold.TurnKnobBackGroundImage = ((Image)(resources.GetObject("turnKnob_Threshold.TurnKnobBackGroundImage")));
            this.turnKnob_Threshold.TurnKnobImage = ((Image)(resources.GetObject("turnKnob_Threshold.TurnKnobImage")));
            // 
            // label_Decay
            // 
            this.label_Decay.Cursor = Cursors.Default;
            this.label_Decay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new Point(96, 225);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new Size(105, 16);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Cursor = Cursors.Default;
            this.label_Output.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new Point(246, 26);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new Size(32, 17);
            this.label_Output.TabIndex = 1;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Cursor = Cursors.Default;
            this.label_ThresHold.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new Point(1, 225);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new Size(111, 16);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // limiterDiagram
            // 
            this.limiterDiagram.Cursor = Cursors.Default;
            this.limiterDiagram.FeqrXPoints = new float[] { 20F, 50F, 100F, 200F, 500F, 1000F, 2000F, 5000F, 10000F, 20000F };
            this.limiterDiagram.Font = new Font("微软雅黑", 6F);
            this.limiterDiagram.GridBackColor = Color.LightSteelBlue;
            this.limiterDiagram.GridBackImage = Resources.Chart_Ex;
            this.limiterDiagram.GridColor = Color.Green;
            this.limiterDiagram.GridNotMarkWidth = 10;
            this.limiterDiagram.GridPadding = new Padding(2, 4, 4, 5);
            this.limiterDiagram.LimitParam = null;
            this.limiterDiagram.LineColor = Color.White;
            this.limiterDiagram.Location = new Point(3, 28);
            this.limiterDiagram.MarkAround = AnchorStyles.Bottom | AnchorStyles.Left;
            this.limiterDiagram.MarkPadding = new Padding(30, 20, 30, 20);
            this.limiterDiagram.Name = "limiterDiagram";
            this.limiterDiagram.Size = new Size(193, 189);
            this.limiterDiagram.TabIndex = 16;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckedColor = Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = Cursors.Default;
            this.checkedButton_ByPass.FocusBorderColor = Color.Black;
            this.checkedButton_ByPass.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = Color.Black;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass.Location = new Point(138, 336);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 3;
            this.checkedButton_ByPass.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckedBackPic = ((Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // LimiterView
            // 
            this.BackColor = Color.FromArgb(45, 74, 104);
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
            this.Cursor = Cursors.Default;
            this.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "LimiterView";
            this.Size = new Size(300, 365);
            this.Title = "限幅器";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Child controls created in InitializeComponent; they stay null until it runs.
        /// </summary>
        private CheckedButton checkedButton_ByPass;
        private Label label_EffectsDis;
        private Label label_ThresHold;
        private TurnKnob turnKnob_Threshold;
        private MyTextBox myTextBox_ThresHold;
        private Label label_Output;
        private LevelDisplay levelDisplay_EffectsDis;
        private LevelDisplay levelDisplay_Output;
        private LimiterDiagram limiterDiagram;
        private Label label_Decay;
        private TurnKnob turnKnob_Decay;
        private MyTextBox myTextBox_Decay;
        private CheckedButton normalButton_ResetAll;
        private Label label2;
        private Label label1;
        private FastChannels fastOutputChannels1;

        #endregion
    }
}
