/*
 * Shows one channel's expander settings as a fixed 260×365 panel with knobs, numeric boxes, a
 * gain-reduction meter, a transfer diagram and bypass and reset buttons. The constructor builds
 * the controls and applies the colour scheme. Init then sets the meter ticks and diagram axes, and
 * ChangeLanguage swaps in localized texts. Assigning ExpViewData, directly or through ViewData,
 * copies every parameter into the controls in one pass. The reset button asks for confirmation
 * before handing the reset to the base view, and ViewDispose ends the view's life.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.bas.DspParams;
using Tiger.bas.Helper;
using Tiger.bas.NetData;
using Tiger.gui.UserControls;
using Tiger.gui.UserControls.Diagram;

#endregion

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// Hidden from the designer toolbox; the view is created in code and fed its data through
    /// ViewData.
    /// </summary>
    [ToolboxItem(false)]
    public class ExpanderView : BaseView
    {
        /// <summary>
        /// Written only by the ExpViewData setter, so every change of data goes through
        /// UpdateParam.
        /// </summary>
        private ExpanderViewData _expViewData;

        /// <summary>
        /// 扩展器视图数据
        /// </summary>
        public ExpanderViewData ExpViewData
        {
            get { return _expViewData; }
            set
            {
                _expViewData = value;
                // Every assignment pushes the whole parameter set into the knobs, text boxes,
                // meter, diagram and bypass button, so replacing the data is enough to refresh the
                // panel.
                UpdateParam();
            }
        }

        /// <summary>
        /// Gets and sets the same object as ExpViewData, so both paths refresh the panel
        /// identically.
        /// </summary>
        public override IViewData ViewData
        {
            get { return ExpViewData; }
            set
            {
                // A value that is not ExpanderViewData throws InvalidCastException here; null
                // passes through and is ignored by UpdateParam.
                ExpViewData = (ExpanderViewData) value;
            }
        }

        public ExpanderView(): base(gui.EViewType.InView, true)
        {
            InitializeComponent();
            // Run after InitializeComponent so the channel selector exists and the designer's
            // background colour is overwritten.
            SetView(gui.EViewType.InView);
        }

        #region 初始化视图

        /// <summary>
        ///   初始化视图参数
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The designer sets this meter's range to -48..0 with two divisions; these six points
            // replace them, so changing MinValue or MaxValue in the designer does not change the
            // ticks shown after Init.
            levelDisplay_GR.DividedPoints = new[] { -3000f, -2400f, -1800f, -1200f, -600f, 0f };
            var xPoints = new[] { 0f, -7f, -14f, -21f, -28f, -35f, -42f, -49f, -56f };
            var yPoints = new[] { -56f, -49f, -42f, -35f, -28f, -21f, -14f, -7f, 0f };
            // Both axes span -56..0 in steps of 7; the y points run ascending while the x points
            // run descending, so reversing either array flips that axis of the curve.
            expanderDiagram.InitCoordRange(yPoints, xPoints);
        }

        /// <summary>
        ///   设置视图颜色
        /// </summary>
        /// <param name="inOrOut"> </param>
        public override void SetView(gui.EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastChannels1.InOrOut = inOrOut;
            // The colour always comes from InViewColor, whatever inOrOut is; the argument only
            // reaches the base view and the channel selector.
            BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
        }

        /// <summary>
        ///   改变语言
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Decay.Text = Resources.ExpanderView_Decay;
            label_Attack.Text = Resources.ExpanderView_Attack;
            label_GR.Text = Resources.ExpanderView_GR;
            label_ThresHold.Text = Resources.LimiterView_ThresHold;
            checkedButton_ByPass.CheckText = Resources.ExpanderView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.ExpanderView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.ExpanderView_ResetAll;
            label_Ratio.Text = Resources.ExpanderView_Ratio;
            // Title is set from a resource here, replacing the designer's text.
            Title = Resources.ExpanderView_Text;
        }

        #endregion

        /// <summary>
        ///   更新参数
        /// </summary>
        private void UpdateParam()
        {
            // A null assignment is accepted and leaves every control showing the previous
            // channel's values.
            if (_expViewData != null)
            {
                // The channel name goes into the subtitle, so the panel shows which channel is
                // being edited.
                SubTitle = _expViewData.ChannelName.Value;
                // The diagram receives the parameter object itself rather than single values, and
                // draws its curve from it.
                expanderDiagram.ExpParam = _expViewData.ExpParam;
                turnKnob_ThresHold.Value = _expViewData.ExpParam.EThresHold;
                turnKnob_Ratio.Value = _expViewData.ExpParam.ERatio;
                turnKnob_Attack.Value = _expViewData.ExpParam.EAttack;
                turnKnob_Decay.Value = _expViewData.ExpParam.EDecay;
                // Each text box gets the same value as its knob, so both read alike until the user
                // changes one.
                myTextBox_ThresHold.Value = _expViewData.ExpParam.EThresHold;
                myTextBox_Ratio.Value = _expViewData.ExpParam.ERatio;
                myTextBox_Attack.Value = _expViewData.ExpParam.EAttack;
                myTextBox_Decay.Value = _expViewData.ExpParam.EDecay;
                levelDisplay_GR.Value = _expViewData.ExpParam.GR;

                // The bypass button's state follows the stored flag; its labels come from
                // ChangeLanguage.
                checkedButton_ByPass.Value = _expViewData.ExpParam.Bypass;
            }
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Only an explicit Yes resets; closing the box counts as No.
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The base view performs the reset, using the panel's current in or out type.
                ResetViewData(InOrOut);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // The base cleanup runs first, then the control disposes itself and its child
            // controls, so the view must not be used afterwards.
            Dispose();
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer-created controls; UpdateParam writes parameter values into the knobs, boxes,
        /// meter, diagram and bypass button.
        /// </summary>
        private CheckedButton checkedButton_ByPass;
        private Label label_GR;
        private Label label_ThresHold;
        private Label label_Ratio;
        private TurnKnob turnKnob_ThresHold;
        private TurnKnob turnKnob_Ratio;
        private MyTextBox myTextBox_ThresHold;
        private Label label_Attack;
        private Label label_Decay;
        private TurnKnob turnKnob_Attack;
        private TurnKnob turnKnob_Decay;
        private MyTextBox myTextBox_Attack;
        private MyTextBox myTextBox_Decay;
        private ExpanderDiagram expanderDiagram;
        private LevelDisplay levelDisplay_GR;
        private MyTextBox myTextBox_Ratio;
        private CheckedButton normalButton_ResetAll;
        private Label label1;
        private Label label2;
        private Label label3;
        private FastChannels fastChannels1;

        /// <summary>
        /// Layout is suspended while all controls are configured and added, then resumed once and
        /// performed, so the panel is arranged in a single pass.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ExpanderView));
            label_GR = new Label();
            label_ThresHold = new Label();
            label_Ratio = new Label();
            label_Attack = new Label();
            label_Decay = new Label();
            myTextBox_Decay = new MyTextBox();
            myTextBox_Ratio = new MyTextBox();
            myTextBox_Attack = new MyTextBox();
            myTextBox_ThresHold = new MyTextBox();
            turnKnob_Decay = new TurnKnob();
            turnKnob_Ratio = new TurnKnob();
            turnKnob_Attack = new TurnKnob();
            turnKnob_ThresHold = new TurnKnob();
            checkedButton_ByPass = new CheckedButton();
            levelDisplay_GR = new LevelDisplay();
            expanderDiagram = new ExpanderDiagram();
            normalButton_ResetAll = new CheckedButton();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            fastChannels1 = new FastChannels();
            SuspendLayout();
            // 
            // label_GR
            // 
            label_GR.AutoSize = true;
            label_GR.Font = new Font("微软雅黑", 9F);
            label_GR.Location = new Point(202, 26);
            label_GR.Name = "label_GR";
            label_GR.Size = new Size(28, 17);
            label_GR.TabIndex = 1;
            label_GR.Text = "GR.";
            // 
            // label_ThresHold
            // 
            label_ThresHold.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_ThresHold.Location = new Point(7, 225);
            label_ThresHold.Name = "label_ThresHold";
            label_ThresHold.Size = new Size(72, 16);
            label_ThresHold.TabIndex = 1;
            label_ThresHold.Text = "阈值";
            label_ThresHold.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_Ratio
            // 
            label_Ratio.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_Ratio.Location = new Point(69, 225);
            label_Ratio.Name = "label_Ratio";
            label_Ratio.Size = new Size(58, 16);
            label_Ratio.TabIndex = 1;
            label_Ratio.Text = "比率";
            label_Ratio.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_Attack
            // 
            label_Attack.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_Attack.Location = new Point(124, 225);
            label_Attack.Name = "label_Attack";
            label_Attack.Size = new Size(75, 16);
            label_Attack.TabIndex = 1;
            label_Attack.Text = "启动时间";
            label_Attack.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label_Decay
            // 
            label_Decay.AutoSize = true;
            label_Decay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label_Decay.Location = new Point(197, 225);
            label_Decay.Margin = new Padding(0);
            label_Decay.Name = "label_Decay";
            label_Decay.Size = new Size(56, 17);
            label_Decay.TabIndex = 1;
            label_Decay.Text = "恢复时间";
            label_Decay.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Decay
            // 
            myTextBox_Decay.BackColor = Color.Black;
            myTextBox_Decay.ControlId = 0;
            myTextBox_Decay.CurrentValue = null;
            myTextBox_Decay.Cursor = Cursors.Default;
            myTextBox_Decay.DecimalOffset = 0;
            myTextBox_Decay.FocusBorderColor = Color.Black;
            myTextBox_Decay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myTextBox_Decay.ForeColor = Color.White;
            myTextBox_Decay.IsExternalPaint = false;
            myTextBox_Decay.IsNumberText = true;
            myTextBox_Decay.IsSetp = false;
            myTextBox_Decay.LinkControlId = 0;
            myTextBox_Decay.Location = new Point(202, 311);
            myTextBox_Decay.MaxLength = 0;
            myTextBox_Decay.MyText = "";
            myTextBox_Decay.Name = "myTextBox_Decay";
            myTextBox_Decay.ReadOnly = false;
            myTextBox_Decay.SelectionLength = 0;
            myTextBox_Decay.SelectionStart = 0;
            myTextBox_Decay.Size = new Size(38, 17);
            myTextBox_Decay.TabIndex = 3;
            myTextBox_Decay.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_Ratio
            // 
            myTextBox_Ratio.BackColor = Color.Black;
            myTextBox_Ratio.ControlId = 0;
            myTextBox_Ratio.CurrentValue = null;
            myTextBox_Ratio.Cursor = Cursors.Default;
            myTextBox_Ratio.DecimalOffset = 2;
            myTextBox_Ratio.FocusBorderColor = Color.Black;
            myTextBox_Ratio.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myTextBox_Ratio.ForeColor = Color.White;
            myTextBox_Ratio.IsExternalPaint = false;
            myTextBox_Ratio.IsNumberText = true;
            myTextBox_Ratio.IsSetp = false;
            myTextBox_Ratio.LinkControlId = 0;
            myTextBox_Ratio.Location = new Point(78, 311);
            myTextBox_Ratio.MaxLength = 0;
            myTextBox_Ratio.MyText = "";
            myTextBox_Ratio.Name = "myTextBox_Ratio";
            myTextBox_Ratio.ReadOnly = false;
            myTextBox_Ratio.SelectionLength = 0;
            myTextBox_Ratio.SelectionStart = 0;
            myTextBox_Ratio.Size = new Size(38, 17);
            myTextBox_Ratio.TabIndex = 1;
            myTextBox_Ratio.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_Attack
            // 
            myTextBox_Attack.BackColor = Color.Black;
            myTextBox_Attack.ControlId = 0;
            myTextBox_Attack.CurrentValue = null;
            myTextBox_Attack.Cursor = Cursors.Default;
            myTextBox_Attack.DecimalOffset = 0;
            myTextBox_Attack.FocusBorderColor = Color.Black;
            myTextBox_Attack.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myTextBox_Attack.ForeColor = Color.White;
            myTextBox_Attack.IsExternalPaint = false;
            myTextBox_Attack.IsNumberText = true;
            myTextBox_Attack.IsSetp = false;
            myTextBox_Attack.LinkControlId = 0;
            myTextBox_Attack.Location = new Point(140, 311);
            myTextBox_Attack.MaxLength = 0;
            myTextBox_Attack.MyText = "";
            myTextBox_Attack.Name = "myTextBox_Attack";
            myTextBox_Attack.ReadOnly = false;
            myTextBox_Attack.SelectionLength = 0;
            myTextBox_Attack.SelectionStart = 0;
            myTextBox_Attack.Size = new Size(38, 17);
            myTextBox_Attack.TabIndex = 2;
            myTextBox_Attack.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_ThresHold
            // 
            myTextBox_ThresHold.BackColor = Color.Black;
            myTextBox_ThresHold.ControlId = 0;
            myTextBox_ThresHold.CurrentValue = null;
            myTextBox_ThresHold.Cursor = Cursors.Default;
            myTextBox_ThresHold.DecimalOffset = 2;
            myTextBox_ThresHold.FocusBorderColor = Color.Black;
            myTextBox_ThresHold.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myTextBox_ThresHold.ForeColor = Color.White;
            myTextBox_ThresHold.IsExternalPaint = false;
            myTextBox_ThresHold.IsNumberText = true;
            myTextBox_ThresHold.IsSetp = false;
            myTextBox_ThresHold.LinkControlId = 0;
            myTextBox_ThresHold.Location = new Point(22, 311);
            myTextBox_ThresHold.MaxLength = 0;
            myTextBox_ThresHold.MyText = "";
            myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            myTextBox_ThresHold.ReadOnly = false;
            myTextBox_ThresHold.SelectionLength = 0;
            myTextBox_ThresHold.SelectionStart = 0;
            myTextBox_ThresHold.Size = new Size(38, 17);
            myTextBox_ThresHold.TabIndex = 0;
            myTextBox_ThresHold.TextAlign = HorizontalAlignment.Center;
            // 
            // turnKnob_Decay
            // 
            turnKnob_Decay.BackColor = Color.Transparent;
            turnKnob_Decay.BackgroundImageLayout = ImageLayout.Stretch;
            turnKnob_Decay.ControlId = 0;
            turnKnob_Decay.CurrentValue = -100;
            turnKnob_Decay.Cursor = Cursors.Default;
            turnKnob_Decay.DecimalOffset = 0;
            turnKnob_Decay.FocusBorderColor = Color.Black;
            turnKnob_Decay.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            turnKnob_Decay.ForeColor = Color.White;
            turnKnob_Decay.IsExternalPaint = false;
            turnKnob_Decay.IsSetp = false;
            turnKnob_Decay.LinkControlId = 0;
            turnKnob_Decay.Location = new Point(207, 274);
            turnKnob_Decay.MyText = "";
            turnKnob_Decay.Name = "turnKnob_Decay";
            turnKnob_Decay.Size = new Size(27, 27);
            turnKnob_Decay.StepCount = 60;
            turnKnob_Decay.StepValue = 4;
            turnKnob_Decay.TabIndex = 6;
            turnKnob_Decay.TabStop = false;
            turnKnob_Decay.TurnKnobBackGroundImage = (Image) resources.GetObject("turnKnob_Decay.TurnKnobBackGroundImage");
            turnKnob_Decay.TurnKnobImage = (Image) resources.GetObject("turnKnob_Decay.TurnKnobImage");
            // 
            // turnKnob_Ratio
            // 
            turnKnob_Ratio.BackColor = Color.Transparent;
            turnKnob_Ratio.BackgroundImageLayout = ImageLayout.Stretch;
            turnKnob_Ratio.ControlId = 0;
            turnKnob_Ratio.CurrentValue = -100;
            turnKnob_Ratio.Cursor = Cursors.Default;
            turnKnob_Ratio.DecimalOffset = 1;
            turnKnob_Ratio.FocusBorderColor = Color.Black;
            turnKnob_Ratio.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            turnKnob_Ratio.ForeColor = Color.White;
            turnKnob_Ratio.IsExternalPaint = false;
            turnKnob_Ratio.IsSetp = false;
            turnKnob_Ratio.LinkControlId = 0;
            turnKnob_Ratio.Location = new Point(76, 265);
            turnKnob_Ratio.MyText = "";
            turnKnob_Ratio.Name = "turnKnob_Ratio";
            turnKnob_Ratio.Size = new Size(44, 44);
            turnKnob_Ratio.StepCount = 60;
            turnKnob_Ratio.StepValue = 4;
            turnKnob_Ratio.TabIndex = 2;
            turnKnob_Ratio.TabStop = false;
            turnKnob_Ratio.TurnKnobBackGroundImage = Resources.Knob_Big_BG;
            turnKnob_Ratio.TurnKnobImage = Resources.Knob_Big;
            // 
            // turnKnob_Attack
            // 
            turnKnob_Attack.BackColor = Color.Transparent;
            turnKnob_Attack.BackgroundImageLayout = ImageLayout.Stretch;
            turnKnob_Attack.ControlId = 0;
            turnKnob_Attack.CurrentValue = -100;
            turnKnob_Attack.Cursor = Cursors.Default;
            turnKnob_Attack.DecimalOffset = 0;
            turnKnob_Attack.FocusBorderColor = Color.Black;
            turnKnob_Attack.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            turnKnob_Attack.ForeColor = Color.White;
            turnKnob_Attack.IsExternalPaint = false;
            turnKnob_Attack.IsSetp = false;
            turnKnob_Attack.LinkControlId = 0;
            turnKnob_Attack.Location = new Point(145, 274);
            turnKnob_Attack.MyText = "";
            turnKnob_Attack.Name = "turnKnob_Attack";
            turnKnob_Attack.Size = new Size(27, 27);
            turnKnob_Attack.StepCount = 60;
            turnKnob_Attack.StepValue = 4;
            turnKnob_Attack.TabIndex = 4;
            turnKnob_Attack.TabStop = false;
            turnKnob_Attack.TurnKnobBackGroundImage = (Image) resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage");
            turnKnob_Attack.TurnKnobImage = (Image) resources.GetObject("turnKnob_Attack.TurnKnobImage");
            // 
            // turnKnob_ThresHold
            // 
            turnKnob_ThresHold.BackColor = Color.Transparent;
            turnKnob_ThresHold.BackgroundImageLayout = ImageLayout.Stretch;
            turnKnob_ThresHold.ControlId = 0;
            turnKnob_ThresHold.CurrentValue = -100;
            turnKnob_ThresHold.Cursor = Cursors.Default;
            turnKnob_ThresHold.DecimalOffset = 1;
            turnKnob_ThresHold.FocusBorderColor = Color.Black;
            turnKnob_ThresHold.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            turnKnob_ThresHold.ForeColor = Color.White;
            turnKnob_ThresHold.IsExternalPaint = false;
            turnKnob_ThresHold.IsSetp = true;
            turnKnob_ThresHold.LinkControlId = 0;
            turnKnob_ThresHold.Location = new Point(20, 265);
            turnKnob_ThresHold.MyText = "";
            turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            turnKnob_ThresHold.Size = new Size(44, 44);
            turnKnob_ThresHold.StepCount = 60;
            turnKnob_ThresHold.StepValue = 40;
            turnKnob_ThresHold.TabIndex = 0;
            turnKnob_ThresHold.TabStop = false;
            turnKnob_ThresHold.TurnKnobBackGroundImage = Resources.Knob_Big_BG;
            turnKnob_ThresHold.TurnKnobImage = Resources.Knob_Big;
            // 
            // checkedButton_ByPass
            // 
            checkedButton_ByPass.AutoSize = true;
            checkedButton_ByPass.BackColor = Color.Transparent;
            checkedButton_ByPass.Checked = false;
            checkedButton_ByPass.CheckedBackPic = (Image) resources.GetObject("checkedButton_ByPass.CheckedBackPic");
            checkedButton_ByPass.CheckedColor = Color.DarkGray;
            checkedButton_ByPass.CheckText = "直通";
            checkedButton_ByPass.ControlId = 0;
            checkedButton_ByPass.Cursor = Cursors.Default;
            checkedButton_ByPass.FocusBorderColor = Color.Black;
            checkedButton_ByPass.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkedButton_ByPass.ForeColor = Color.Black;
            checkedButton_ByPass.ImageLeftRightSpiltWidth = 6;
            checkedButton_ByPass.IsAutoSpiltStretchGb = true;
            checkedButton_ByPass.IsExternalPaint = false;
            checkedButton_ByPass.IsSetp = false;
            checkedButton_ByPass.LinkControlId = 0;
            checkedButton_ByPass.Location = new Point(98, 336);
            checkedButton_ByPass.MyText = "直通";
            checkedButton_ByPass.Name = "checkedButton_ByPass";
            checkedButton_ByPass.ShowMytext = false;
            checkedButton_ByPass.ShowPic = false;
            checkedButton_ByPass.ShowRound = false;
            checkedButton_ByPass.ShowText = true;
            checkedButton_ByPass.Size = new Size(64, 22);
            checkedButton_ByPass.TabIndex = 4;
            checkedButton_ByPass.TabStop = false;
            checkedButton_ByPass.TextAlign = ContentAlignment.MiddleCenter;
            checkedButton_ByPass.UnCheckedBackPic = (Image) resources.GetObject("checkedButton_ByPass.UnCheckedBackPic");
            checkedButton_ByPass.UnCheckedColor = Color.FromArgb(231, 217, 144);
            checkedButton_ByPass.UnCheckText = "启用";
            checkedButton_ByPass.UnEnabledColor = Color.DimGray;
            checkedButton_ByPass.UnEnabledColors = null;
            checkedButton_ByPass.UnEnablePic = (Image) resources.GetObject("checkedButton_ByPass.UnEnablePic");
            checkedButton_ByPass.UnEnableText = "直通";
            // 
            // levelDisplay_GR
            // 
            levelDisplay_GR.BackColor = Color.Transparent;
            levelDisplay_GR.BackgroundImageLayout = ImageLayout.None;
            levelDisplay_GR.ControlId = 0;
            levelDisplay_GR.CurrentValue = 0F;
            levelDisplay_GR.DividedPoints = new[] { -48F, 0F };
            levelDisplay_GR.DownToUpImage = Resources.Level_Display;
            levelDisplay_GR.FocusBorderColor = Color.Black;
            levelDisplay_GR.Font = new Font("微软雅黑", 6F);
            levelDisplay_GR.ForeColor = Color.White;
            levelDisplay_GR.IsExternalPaint = false;
            levelDisplay_GR.IsSetp = false;
            levelDisplay_GR.IsUpToDown = true;
            levelDisplay_GR.LinkControlId = 0;
            levelDisplay_GR.Location = new Point(204, 44);
            levelDisplay_GR.MarkAlign = gui.Lib.MarkAlign.Right;
            levelDisplay_GR.MarkWidth = 20;
            levelDisplay_GR.MaxValue = 0F;
            levelDisplay_GR.MeterBackImage = Resources.Level_Display_Bg;
            levelDisplay_GR.MinValue = -48F;
            levelDisplay_GR.MyText = "";
            levelDisplay_GR.Name = "levelDisplay_GR";
            levelDisplay_GR.Size = new Size(36, 151);
            levelDisplay_GR.TabIndex = 5;
            levelDisplay_GR.TabStop = false;
            levelDisplay_GR.UpToDownImage = Resources.Level_UpToDown;
            levelDisplay_GR.ValueDecimalOffset = 2;
            // 
            // expanderDiagram
            // 
            expanderDiagram.ExpParam = null;
            expanderDiagram.FeqrXPoints = new[] { 20F, 50F, 100F, 200F, 500F, 1000F, 2000F, 5000F, 10000F, 20000F };
            expanderDiagram.Font = new Font("微软雅黑", 6F);
            expanderDiagram.GridBackColor = Color.LightSteelBlue;
            expanderDiagram.GridBackImage = Resources.Chart_Ex;
            expanderDiagram.GridColor = Color.Green;
            expanderDiagram.GridNotMarkWidth = 10;
            expanderDiagram.GridPadding = new Padding(2, 4, 4, 5);
            expanderDiagram.LineColor = Color.White;
            expanderDiagram.Location = new Point(6, 28);
            expanderDiagram.MarkAround = AnchorStyles.Bottom | AnchorStyles.Left;
            expanderDiagram.MarkPadding = new Padding(30, 20, 30, 20);
            expanderDiagram.Name = "expanderDiagram";
            expanderDiagram.Size = new Size(193, 189);
            expanderDiagram.TabIndex = 4;
            expanderDiagram.TabStop = false;
            // 
            // normalButton_ResetAll
            // 
            normalButton_ResetAll.BackColor = Color.Transparent;
            normalButton_ResetAll.Checked = false;
            normalButton_ResetAll.CheckedBackPic = (Image) resources.GetObject("normalButton_ResetAll.CheckedBackPic");
            normalButton_ResetAll.CheckedColor = Color.DarkGray;
            normalButton_ResetAll.CheckText = null;
            normalButton_ResetAll.ControlId = 0;
            normalButton_ResetAll.Cursor = Cursors.Default;
            normalButton_ResetAll.FocusBorderColor = Color.Black;
            normalButton_ResetAll.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            normalButton_ResetAll.ForeColor = Color.Black;
            normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            normalButton_ResetAll.IsAutoSpiltStretchGb = true;
            normalButton_ResetAll.IsExternalPaint = false;
            normalButton_ResetAll.IsSetp = false;
            normalButton_ResetAll.LinkControlId = 0;
            normalButton_ResetAll.Location = new Point(178, 336);
            normalButton_ResetAll.MyText = "全部复位";
            normalButton_ResetAll.Name = "normalButton_ResetAll";
            normalButton_ResetAll.ShowMytext = true;
            normalButton_ResetAll.ShowPic = false;
            normalButton_ResetAll.ShowRound = false;
            normalButton_ResetAll.ShowText = true;
            normalButton_ResetAll.Size = new Size(64, 22);
            normalButton_ResetAll.TabIndex = 5;
            normalButton_ResetAll.TabStop = false;
            normalButton_ResetAll.TextAlign = ContentAlignment.MiddleCenter;
            normalButton_ResetAll.UnCheckedBackPic = (Image) resources.GetObject("normalButton_ResetAll.UnCheckedBackPic");
            normalButton_ResetAll.UnCheckedColor = Color.DarkGray;
            normalButton_ResetAll.UnCheckText = null;
            normalButton_ResetAll.UnEnabledColor = Color.DimGray;
            normalButton_ResetAll.UnEnabledColors = null;
            normalButton_ResetAll.UnEnablePic = (Image) resources.GetObject("normalButton_ResetAll.UnEnablePic");
            normalButton_ResetAll.UnEnableText = null;
            normalButton_ResetAll.Click += normalButton_ResetAll_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label1.Location = new Point(21, 242);
            label1.Name = "label1";
            label1.Size = new Size(45, 17);
            label1.TabIndex = 8;
            label1.Text = "(dBFS)";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label2.Location = new Point(146, 242);
            label2.Name = "label2";
            label2.Size = new Size(33, 17);
            label2.TabIndex = 9;
            label2.Text = "(ms)";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label3.Location = new Point(208, 242);
            label3.Name = "label3";
            label3.Size = new Size(33, 17);
            label3.TabIndex = 10;
            label3.Text = "(ms)";
            // 
            // fastChannels1
            // 
            fastChannels1.BackColor = Color.Transparent;
            fastChannels1.BackgroundImage = Resources.DownArrow;
            fastChannels1.BackgroundImageLayout = ImageLayout.Zoom;
            fastChannels1.Font = new Font("微软雅黑", 9.75F);
            fastChannels1.Location = new Point(1, 1);
            fastChannels1.Margin = new Padding(4, 5, 4, 5);
            fastChannels1.Name = "fastChannels1";
            fastChannels1.Size = new Size(19, 15);
            fastChannels1.TabIndex = 28;
            // 
            // ExpanderView
            // 
            BackColor = Color.FromArgb(9, 23, 38);
            Controls.Add(fastChannels1);
            Controls.Add(turnKnob_Decay);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(normalButton_ResetAll);
            Controls.Add(label_ThresHold);
            Controls.Add(label_Decay);
            Controls.Add(label_Attack);
            Controls.Add(levelDisplay_GR);
            Controls.Add(expanderDiagram);
            Controls.Add(myTextBox_Decay);
            Controls.Add(myTextBox_Ratio);
            Controls.Add(myTextBox_Attack);
            Controls.Add(myTextBox_ThresHold);
            Controls.Add(turnKnob_Ratio);
            Controls.Add(turnKnob_Attack);
            Controls.Add(turnKnob_ThresHold);
            Controls.Add(label_Ratio);
            Controls.Add(label_GR);
            Controls.Add(checkedButton_ByPass);
            Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            IsShowTitle = true;
            Name = "ExpanderView";
            Size = new Size(260, 365);
            Title = "扩展器";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
