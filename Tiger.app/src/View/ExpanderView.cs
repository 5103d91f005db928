/*
 * Shows and edits one channel's expander parameters as a WinForms view with knobs, text boxes, a
 * gain-reduction meter, a curve diagram, a bypass button and a reset button. Assigning ViewData or
 * ExpViewData stores the data object, and UpdateParam then copies each of its values into the
 * matching controls. Init sets the meter divisions and the diagram's axis ranges. The reset button
 * asks for confirmation and then resets the data for the current input/output selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tiger.bas.DspParams;
using Tiger.app.Properties;

namespace Tiger.app.View
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ExpanderView : BaseView
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ExpanderView()
            : base(0, true)
        {
            // Creates every child control, so it must run before Init or UpdateParam touch them.
            InitializeComponent();
        }

        #endregion

        #region 重载函数

        /// <summary>
        /// 重载
        /// 仅初始化一次
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Replaces the designer's { -48, 0 } divisions with six points from -3000 to 0, spaced
            // 600 apart.
            levelDisplay_GR.DividedPoints = new float[] { -3000f, -2400f, -1800f, -1200f, -600f, 0f };
            // Nine axis values, from 0 down to -56 in steps of 7.
            List<float> yvalues = new List<float>() { 0f, -7f, -14f, -21f, -28f, -35f, -42f, -49f, -56f };
            List<float> allys = new List<float>(yvalues);
            // Reverses only the copy, so allys runs -56 up to 0 while yvalues keeps 0 down to -56;
            // the diagram gets both orders.
            allys.Reverse();
            expanderDiagram.InitCoordRange(allys.ToArray(),yvalues.ToArray());
        }

        /// <summary>
        /// 扩展器视图数据
        /// </summary>
        public ExpanderViewData ExpViewData
        {
            get
            {
                return expViewData;
            }
            set
            {
                expViewData = value;
                // Refreshes the controls on every assignment. A null value is stored, but the
                // controls keep showing the previous values.
                UpdateParam();
            }
        }

        /// <summary>
        /// 重载
        /// 设置视图显示的范围，0代表输入，1代表输出
        /// </summary>
        public override void SetView(int inOrOut)
        {
            base.SetView(inOrOut);
            // Passes the same 0/1 input-output choice on to the channel selector control.
            fastChannels1.InOrOut = inOrOut;
        }

        /// <summary>
        /// 重载，视图数据
        /// </summary>
        public override Tiger.bas.DspParams.IViewData ViewData
        {
            get
            {
                return ExpViewData;
            }
            set
            {
                // Throws InvalidCastException for any other IViewData type; null passes through
                // the cast unchanged.
                ExpViewData = (ExpanderViewData)value;
            }
        }

        /// <summary>
        /// 重载，改变语言
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
        }

        #endregion

        #region 私有函数

        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateParam()
        {
            if (expViewData != null)
            {
                // Expects ExpParam to be non-null whenever the view data is set.
                SubTitle = expViewData.ChannelName.Value;
                this.expanderDiagram.ExpParam = expViewData.ExpParam;
                // Each parameter goes to both its knob and its text box, so the two always show
                // the same value after a refresh.
                turnKnob_ThresHold.Value = expViewData.ExpParam.EThresHold;
                turnKnob_Ratio.Value = expViewData.ExpParam.ERatio;
                turnKnob_Attack.Value = expViewData.ExpParam.EAttack;
                turnKnob_Decay.Value = expViewData.ExpParam.EDecay;
                myTextBox_ThresHold.Value = expViewData.ExpParam.EThresHold;
                myTextBox_Ratio.Value = expViewData.ExpParam.ERatio;
                myTextBox_Attack.Value = expViewData.ExpParam.EAttack;
                myTextBox_Decay.Value = expViewData.ExpParam.EDecay;
                levelDisplay_GR.Value = expViewData.ExpParam.GR;
                checkedButton_ByPass.Value = expViewData.ExpParam.Bypass;
            }
        }

        #endregion

        #region 事件响应

        /// <summary>
        /// 复位
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Only a Yes answer resets anything; No leaves the data untouched.
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.ResetViewData(this.InOrOut);
            }
        }

        #endregion

        #region 释放函数

        /// <summary>
        /// 视图释放
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            // Disposes the control itself after the base cleanup, so the view cannot be reused
            // afterwards.
            this.Dispose();
        }

        #endregion

        #region 界面初始化

        /// <summary>
        /// Stays null until a view data object is assigned.
        /// </summary>
        private ExpanderViewData expViewData;
        private Tiger.gui.UserControls.CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label_GR;
        private System.Windows.Forms.Label label_ThresHold;
        private System.Windows.Forms.Label label_Ratio;
        private Tiger.gui.UserControls.TurnKnob turnKnob_ThresHold;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Ratio;
        private Tiger.gui.UserControls.MyTextBox myTextBox_ThresHold;
        private System.Windows.Forms.Label label_Attack;
        private System.Windows.Forms.Label label_Decay;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Attack;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Decay;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Attack;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Decay;
        private Tiger.gui.UserControls.ExpanderDiagram expanderDiagram;
        private Tiger.gui.UserControls.LevelDisplay levelDisplay_GR;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Ratio;
        private Tiger.gui.UserControls.CheckedButton normalButton_ResetAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Tiger.app.View.SimpleView.FastChannels fastChannels1;

        /// <summary>
        /// Builds the layout, and also wires normalButton_ResetAll's Click event to the reset
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpanderView));
            this.label_GR = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Ratio = new System.Windows.Forms.Label();
            this.label_Attack = new System.Windows.Forms.Label();
            this.label_Decay = new System.Windows.Forms.Label();
            this.myTextBox_Decay = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_Ratio = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_Attack = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Tiger.gui.UserControls.MyTextBox();
            this.turnKnob_Decay = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_Ratio = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_Attack = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_ThresHold = new Tiger.gui.UserControls.TurnKnob();
            this.checkedButton_ByPass = new Tiger.gui.UserControls.CheckedButton();
            this.levelDisplay_GR = new Tiger.gui.UserControls.LevelDisplay();
            this.expanderDiagram = new Tiger.gui.UserControls.ExpanderDiagram();
            this.normalButton_ResetAll = new Tiger.gui.UserControls.CheckedButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fastChannels1 = new Tiger.app.View.SimpleView.FastChannels();
            this.SuspendLayout();
            // 
            // label_GR
            // 
            this.label_GR.AutoSize = true;
            this.label_GR.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_GR.Location = new System.Drawing.Point(202, 26);
            this.label_GR.Name = "label_GR";
            this.label_GR.Size = new System.Drawing.Size(28, 17);
            this.label_GR.TabIndex = 1;
            this.label_GR.Text = "GR.";
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(7, 225);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(72, 16);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ratio
            // 
            this.label_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Ratio.Location = new System.Drawing.Point(69, 225);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new System.Drawing.Size(58, 16);
            this.label_Ratio.TabIndex = 1;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Attack
            // 
            this.label_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Attack.Location = new System.Drawing.Point(124, 225);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new System.Drawing.Size(75, 16);
            this.label_Attack.TabIndex = 1;
            this.label_Attack.Text = "启动时间";
            this.label_Attack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Decay
            // 
            this.label_Decay.AutoSize = true;
            this.label_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(197, 225);
            this.label_Decay.Margin = new System.Windows.Forms.Padding(0);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(56, 17);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlID = ((ushort)(0));
            this.myTextBox_Decay.Location = new System.Drawing.Point(202, 311);
            this.myTextBox_Decay.MaxLength = 0;
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.Size = new System.Drawing.Size(38, 17);
            this.myTextBox_Decay.TabIndex = 3;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.ControlID = ((ushort)(0));
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Ratio.DecimalOffset = 1;
            this.myTextBox_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Ratio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlID = ((ushort)(0));
            this.myTextBox_Ratio.Location = new System.Drawing.Point(78, 311);
            this.myTextBox_Ratio.MaxLength = 0;
            this.myTextBox_Ratio.MyText = "";
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.ReadOnly = false;
            this.myTextBox_Ratio.SelectionLength = 0;
            this.myTextBox_Ratio.SelectionStart = 0;
            this.myTextBox_Ratio.Size = new System.Drawing.Size(38, 17);
            this.myTextBox_Ratio.TabIndex = 1;
            this.myTextBox_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.ControlID = ((ushort)(0));
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Attack.DecimalOffset = 0;
            this.myTextBox_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Attack.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlID = ((ushort)(0));
            this.myTextBox_Attack.Location = new System.Drawing.Point(140, 311);
            this.myTextBox_Attack.MaxLength = 0;
            this.myTextBox_Attack.MyText = "";
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.ReadOnly = false;
            this.myTextBox_Attack.SelectionLength = 0;
            this.myTextBox_Attack.SelectionStart = 0;
            this.myTextBox_Attack.Size = new System.Drawing.Size(38, 17);
            this.myTextBox_Attack.TabIndex = 2;
            this.myTextBox_Attack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlID = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(22, 311);
            this.myTextBox_ThresHold.MaxLength = 0;
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(38, 17);
            this.myTextBox_ThresHold.TabIndex = 0;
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
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.LinkControlID = ((ushort)(0));
            this.turnKnob_Decay.Location = new System.Drawing.Point(207, 274);
            this.turnKnob_Decay.MyText = "";
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobBackGroundImage")));
            this.turnKnob_Decay.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobImage")));
            // 
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Ratio.ControlID = ((ushort)(0));
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Ratio.DecimalOffset = 1;
            this.turnKnob_Ratio.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Ratio.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Ratio.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = false;
            this.turnKnob_Ratio.LinkControlID = ((ushort)(0));
            this.turnKnob_Ratio.Location = new System.Drawing.Point(76, 265);
            this.turnKnob_Ratio.MyText = "";
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 4;
            this.turnKnob_Ratio.TabIndex = 2;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = Resources.Knob_Big_BG;
            this.turnKnob_Ratio.TurnKnobImage = Resources.Knob_Big;
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Attack.ControlID = ((ushort)(0));
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Attack.DecimalOffset = 0;
            this.turnKnob_Attack.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Attack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.LinkControlID = ((ushort)(0));
            this.turnKnob_Attack.Location = new System.Drawing.Point(145, 274);
            this.turnKnob_Attack.MyText = "";
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 4;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            this.turnKnob_Attack.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_ThresHold.ControlID = ((ushort)(0));
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_ThresHold.DecimalOffset = 1;
            this.turnKnob_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_ThresHold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = true;
            this.turnKnob_ThresHold.LinkControlID = ((ushort)(0));
            this.turnKnob_ThresHold.Location = new System.Drawing.Point(20, 265);
            this.turnKnob_ThresHold.MyText = "";
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 40;
            this.turnKnob_ThresHold.TabIndex = 0;
            this.turnKnob_ThresHold.TabStop = false;
            this.turnKnob_ThresHold.TurnKnobBackGroundImage = Resources.Knob_Big_BG;
            this.turnKnob_ThresHold.TurnKnobImage = Resources.Knob_Big;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.AutoSize = true;
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 6;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(98, 336);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 4;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GR.ControlID = ((ushort)(0));
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] { -48F, 0F };
            this.levelDisplay_GR.DownToUpImage = Resources.Level_Display;
            this.levelDisplay_GR.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GR.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_GR.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlID = ((ushort)(0));
            this.levelDisplay_GR.Location = new System.Drawing.Point(204, 44);
            this.levelDisplay_GR.MarkAlign = Tiger.gui.Lib.MarkAlign.Right;
            this.levelDisplay_GR.MarkWidth = 20;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = Resources.Level_Display_Bg;
            this.levelDisplay_GR.MinValue = -48F;
            this.levelDisplay_GR.MyText = "";
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new System.Drawing.Size(36, 151);
            this.levelDisplay_GR.TabIndex = 5;
            this.levelDisplay_GR.TabStop = false;
            this.levelDisplay_GR.UpToDownImage = Resources.Level_UpToDown;
            this.levelDisplay_GR.ValueDecimalOffset = 2;
            // 
            // expanderDiagram
            // 
            this.expanderDiagram.ExpParam = null;
            this.expanderDiagram.Feqr_X_Points = new float[] { 20F, 50F, 100F, 200F, 500F, 1000F, 2000F, 5000F, 10000F, 20000F };
            this.expanderDiagram.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.expanderDiagram.GridBackColor = System.Drawing.Color.LightSteelBlue;
            this.expanderDiagram.GridBackImage = Resources.Chart_Ex;
            this.expanderDiagram.GridColor = System.Drawing.Color.Green;
            this.expanderDiagram.GridNotMarkWidth = 10;
            this.expanderDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.expanderDiagram.LineColor = System.Drawing.Color.White;
            this.expanderDiagram.Location = new System.Drawing.Point(6, 28);
            this.expanderDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.expanderDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.expanderDiagram.Name = "expanderDiagram";
            this.expanderDiagram.Size = new System.Drawing.Size(193, 189);
            this.expanderDiagram.TabIndex = 4;
            this.expanderDiagram.TabStop = false;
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
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGB = true;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlID = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(178, 336);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(21, 242);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "(dBFS)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(146, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "(ms)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(208, 242);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "(ms)";
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastChannels1.BackgroundImage = Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastChannels1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.fastChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 28;
            // 
            // ExpanderView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Attack);
            this.Controls.Add(this.levelDisplay_GR);
            this.Controls.Add(this.expanderDiagram);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_Ratio);
            this.Controls.Add(this.myTextBox_Attack);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Ratio);
            this.Controls.Add(this.turnKnob_Attack);
            this.Controls.Add(this.turnKnob_ThresHold);
            this.Controls.Add(this.label_Ratio);
            this.Controls.Add(this.label_GR);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "ExpanderView";
            this.Size = new System.Drawing.Size(260, 365);
            this.Title = "扩展器";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
