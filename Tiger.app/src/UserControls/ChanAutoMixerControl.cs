/*
 * Shows one channel's auto-mixer parameter object as a narrow strip: two level meters, a gain
 * fader with a numeric box, a priority fader with a numeric box, and mute and auto-mix buttons.
 * Assigning CamParam stores the object, and UpdateParam copies its fields into the widgets;
 * nothing shown here writes widget changes back to the object. Init sets the gain fader's tick
 * points and the button captions, and OnLoad calls it only outside the designer. Three fader
 * handlers share the isMouseDown flag to decide whether focus that arrives is passed up to an
 * ancestor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas;
using Tiger.bas.DspParams;
using Tiger.bas.Core.Topo_S;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;


namespace Tiger.app.UserControls
{
    /// <summary> 通道-自动混音控件
    /// </summary>
    public class ChanAutoMixerControl : ControlBase
    {
        /// <summary>
        /// Set only by ltbMouseDown and cleared only by ltbLostFocus; ltbGetFocus reads it.
        /// </summary>
        private bool isMouseDown;
        /// <summary>
        /// Last object given to CamParam, possibly null; UpdateParam reads all six displayed fields
        /// from it.
        /// </summary>
        private ChanAutoMixer_t camParam;
        private IContainer components;
        /// <summary>
        /// Input meter on a -6000 to 2400 scale, with ticks every 1200.
        /// </summary>
        private LevelDisplay levelDisplay_InMeter;
        /// <summary>
        /// Second meter, on a -4800 to 0 scale and fed from MixGainMeter.
        /// </summary>
        private LevelDisplay levelDisplay_GainMeter;
        private UPanel panel1;
        private CheckedButton checkedButton_AutoMix;
        private MyTextBox myTextBox_Gain;
        private MyTextBox myTextBox_Priority;
        private Label label_Title;
        private Label label2;
        private CheckedButton checkedButton_Mute;
        /// <summary>
        /// Vertical fader whose designer range is -72 to 12, with ValueDecimalOffset 1; Init
        /// replaces its tick points.
        /// </summary>
        private LevelTrackBar levelTrackBar_Gain;
        /// <summary>
        /// Horizontal priority fader; TabStop is off, so Tab skips it.
        /// </summary>
        private LevelTrackBar levelTrackBar_Priority;
        private ToolTip toolTip;
        private Label label3;
        private Label label1;

        /// <summary> 通道-自动混音控件
        /// </summary>
        public ChanAutoMixerControl()
        {
            // Builds the layout only; the language text and tick points wait for OnLoad.
            InitializeComponent();
        }

        /// <summary>
        /// Records a mouse press so the focus handler below can tell a click apart from keyboard
        /// focus.
        /// </summary>
        private void ltbMouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
        }

        private void ltbLostFocus(object sender, EventArgs e)
        {
            // Clears the flag so the next focus arrival is treated as non-mouse until another
            // press.
            isMouseDown = false;
        }

        private void ltbGetFocus(object sender, EventArgs e)
        {
            if (!isMouseDown)
            {
                // When focus arrives by keyboard or programmatically rather than a mouse press,
                // focus is handed three levels up so the fader does not hold it; this assumes at
                // least three ancestor controls exist.
                Parent.Parent.Parent.Focus();
            }
        }

        /// <summary> 控件显示异常问题，将初始化内容放在Onload()事件中,使控件有效地正常显示
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!DesignMode)
            {
                // Skipped in the designer so the language resources and tick points are applied
                // only at run time.
                Init();
            }
        }

        /// <summary> 多语言转换
        /// </summary>
        public void ChangeLanguage()
        {
            // Only the two button captions are localised; the title and the In, Gain and PR labels
            // keep their designer text.
            checkedButton_Mute.MyText = Resources.ChanAutoMixerControl_Mute;
            checkedButton_AutoMix.MyText = Resources.ChanAutoMixerControl_AutoMixer;
        }

        /// <summary> 初始化
        /// </summary>
        public void Init()
        {
            // Replaces the designer's {-72, 12} tick points with values in hundredths; each value
            // is 100 times a whole number, so -7200 matches -72 on the fader's MinValue scale.
            levelTrackBar_Gain.DividedPoints = new[] { -7200, -3600, -2400, -1200, -600, 0, 600, 1200 };
            ChangeLanguage();
        }

        /// <summary> 提示信息
        /// </summary>
        public string ChanToolTip
        {
            // Attaches the hint to the title label only, replacing any earlier hint on it.
            set { toolTip.SetToolTip(label_Title, value); }
        }

        /// <summary> 源数据参数
        /// </summary>
        public ChanAutoMixer_t CamParam
        {
            get { return camParam; }
            set
            {
                camParam = value;
                // Pushes the new parameter into every widget at once; assigning null stores null
                // but leaves the widgets showing the previous values.
                UpdateParam();
            }
        }

        /// <summary> Title
        /// </summary>
        public string TitleStr
        {
            // The title label has AutoEllipsis on, so text wider than its 65 pixels is cut with an
            // ellipsis.
            set { label_Title.Text = value; }
        }

        /// <summary> 更新参数
        /// </summary>
        private void UpdateParam()
        {
            // A null parameter is ignored, so the display only changes when real data is set.
            if (camParam != null)
            {
                levelDisplay_InMeter.Value = camParam.MixInMeter;
                levelDisplay_GainMeter.Value = camParam.MixGainMeter;
                // Gain goes to both the fader and the numeric box, so the two show the same stored
                // value.
                levelTrackBar_Gain.Value = camParam.Gain;
                myTextBox_Gain.Value = camParam.Gain;
                // Priority likewise feeds both its fader and its numeric box.
                levelTrackBar_Priority.Value = camParam.Priority;
                myTextBox_Priority.Value = camParam.Priority;
                checkedButton_Mute.Value = camParam.Mute;
                checkedButton_AutoMix.Value = camParam.AutoMix;
            }
        }

        /// <summary> 使用完成后回收资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip, so this releases it; base.Dispose disposes the child
            // controls through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChanAutoMixerControl));
            this.panel1 = new Tiger.gui.UserControls.UPanel();
            this.levelTrackBar_Gain = new Tiger.gui.UserControls.LevelTrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox_Priority = new Tiger.gui.UserControls.MyTextBox();
            this.levelTrackBar_Priority = new Tiger.gui.UserControls.LevelTrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedButton_Mute = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_AutoMix = new Tiger.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Tiger.gui.UserControls.MyTextBox();
            this.levelDisplay_InMeter = new Tiger.gui.UserControls.LevelDisplay();
            this.levelDisplay_GainMeter = new Tiger.gui.UserControls.LevelDisplay();
            this.label3 = new System.Windows.Forms.Label();
            this.label_Title = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.levelTrackBar_Gain);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.myTextBox_Priority);
            this.panel1.Controls.Add(this.levelTrackBar_Priority);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.checkedButton_Mute);
            this.panel1.Controls.Add(this.checkedButton_AutoMix);
            this.panel1.Controls.Add(this.myTextBox_Gain);
            this.panel1.Controls.Add(this.levelDisplay_InMeter);
            this.panel1.Controls.Add(this.levelDisplay_GainMeter);
            this.panel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.IsDisplay3DBoder = false;
            this.panel1.IsOpenSign = false;
            this.panel1.Location = new System.Drawing.Point(0, 18);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenLeftColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenRightColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel1.PenWidth = 2F;
            this.panel1.Selected = false;
            this.panel1.ShowText = "";
            this.panel1.Size = new System.Drawing.Size(65, 279);
            this.panel1.TabIndex = 2;
            this.panel1.TBackColor = System.Drawing.Color.Transparent;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = global::Tiger.app.Properties.Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.CustStepValue = 1;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsCustStep = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(43, 9);
            this.levelTrackBar_Gain.MarkAlign = Tiger.gui.Lib.MarkAlign.Up;
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(20, 170);
            this.levelTrackBar_Gain.TabIndex = 0;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(1, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "In";
            // 
            // myTextBox_Priority
            // 
            this.myTextBox_Priority.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Priority.ControlID = ((ushort)(0));
            this.myTextBox_Priority.CurrentValue = null;
            this.myTextBox_Priority.DecimalOffset = 0;
            this.myTextBox_Priority.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Priority.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Priority.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Priority.IsDisRealValue = true;
            this.myTextBox_Priority.IsExternalPaint = false;
            this.myTextBox_Priority.IsNumberText = true;
            this.myTextBox_Priority.IsRestricted = false;
            this.myTextBox_Priority.IsSetp = false;
            this.myTextBox_Priority.LinkControlID = ((ushort)(0));
            this.myTextBox_Priority.Location = new System.Drawing.Point(25, 204);
            this.myTextBox_Priority.Margin = new System.Windows.Forms.Padding(1, 4, 3, 4);
            this.myTextBox_Priority.MaxLength = 0;
            this.myTextBox_Priority.MyPattern = "[1-9]";
            this.myTextBox_Priority.MyText = "";
            this.myTextBox_Priority.Name = "myTextBox_Priority";
            this.myTextBox_Priority.ReadOnly = false;
            this.myTextBox_Priority.SelectionLength = 0;
            this.myTextBox_Priority.SelectionStart = 0;
            this.myTextBox_Priority.ShowInvert = false;
            this.myTextBox_Priority.Size = new System.Drawing.Size(35, 14);
            this.myTextBox_Priority.TabIndex = 2;
            this.myTextBox_Priority.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Priority
            // 
            this.levelTrackBar_Priority.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Priority.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Priority.BackImage = new Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Priority.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Priority.ButtonImage")));
            this.levelTrackBar_Priority.CausesValidation = false;
            this.levelTrackBar_Priority.ControlID = ((ushort)(0));
            this.levelTrackBar_Priority.CurrentValidValue = 0;
            this.levelTrackBar_Priority.CurrentValue = 0;
            this.levelTrackBar_Priority.CustStepValue = 1;
            this.levelTrackBar_Priority.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Priority.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Priority.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Priority.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Priority.IsButtonRec = false;
            this.levelTrackBar_Priority.IsCustStep = false;
            this.levelTrackBar_Priority.IsExternalPaint = false;
            this.levelTrackBar_Priority.IsOnButtonLocation = false;
            this.levelTrackBar_Priority.IsSetp = false;
            this.levelTrackBar_Priority.IsShowGroupPoint = false;
            this.levelTrackBar_Priority.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Priority.Location = new System.Drawing.Point(2, 222);
            this.levelTrackBar_Priority.MarkAlign = Tiger.gui.Lib.MarkAlign.Up;
            this.levelTrackBar_Priority.MarkWidth = 20;
            this.levelTrackBar_Priority.MaxValue = 12;
            this.levelTrackBar_Priority.MinValue = -72;
            this.levelTrackBar_Priority.MyText = "";
            this.levelTrackBar_Priority.Name = "levelTrackBar_Priority";
            this.levelTrackBar_Priority.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Priority.Size = new System.Drawing.Size(60, 10);
            this.levelTrackBar_Priority.TabIndex = 5;
            this.levelTrackBar_Priority.TabStop = false;
            this.levelTrackBar_Priority.ValueDecimalOffset = 0;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 202);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "PR";
            // 
            // checkedButton_Mute
            // 
            this.checkedButton_Mute.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Mute.Checked = false;
            this.checkedButton_Mute.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.CheckedBackPic")));
            this.checkedButton_Mute.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_Mute.CheckText = null;
            this.checkedButton_Mute.ControlID = ((ushort)(0));
            this.checkedButton_Mute.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_Mute.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_Mute.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Mute.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_Mute.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_Mute.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Mute.IsAutoSpiltStretchGB = true;
            this.checkedButton_Mute.IsChangeMvColor = false;
            this.checkedButton_Mute.IsExternalPaint = false;
            this.checkedButton_Mute.IsSetp = false;
            this.checkedButton_Mute.LinkControlID = ((ushort)(0));
            this.checkedButton_Mute.Location = new System.Drawing.Point(2, 259);
            this.checkedButton_Mute.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Mute.MyText = "静音";
            this.checkedButton_Mute.Name = "checkedButton_Mute";
            this.checkedButton_Mute.ShowCheckedPic = true;
            this.checkedButton_Mute.ShowMytext = true;
            this.checkedButton_Mute.ShowPic = false;
            this.checkedButton_Mute.ShowRound = false;
            this.checkedButton_Mute.ShowText = true;
            this.checkedButton_Mute.Size = new System.Drawing.Size(59, 18);
            this.checkedButton_Mute.TabIndex = 4;
            this.checkedButton_Mute.TabStop = false;
            this.checkedButton_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Mute.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.UnCheckedBackPic")));
            this.checkedButton_Mute.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_Mute.UnCheckText = null;
            this.checkedButton_Mute.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_Mute.UnEnabledColors = null;
            this.checkedButton_Mute.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.UnEnablePic")));
            this.checkedButton_Mute.UnEnableText = null;
            // 
            // checkedButton_AutoMix
            // 
            this.checkedButton_AutoMix.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AutoMix.Checked = false;
            this.checkedButton_AutoMix.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMix.CheckedBackPic")));
            this.checkedButton_AutoMix.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_AutoMix.CheckText = null;
            this.checkedButton_AutoMix.ControlID = ((ushort)(0));
            this.checkedButton_AutoMix.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_AutoMix.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_AutoMix.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AutoMix.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_AutoMix.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_AutoMix.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoMix.IsAutoSpiltStretchGB = true;
            this.checkedButton_AutoMix.IsChangeMvColor = false;
            this.checkedButton_AutoMix.IsExternalPaint = false;
            this.checkedButton_AutoMix.IsSetp = false;
            this.checkedButton_AutoMix.LinkControlID = ((ushort)(0));
            this.checkedButton_AutoMix.Location = new System.Drawing.Point(2, 237);
            this.checkedButton_AutoMix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_AutoMix.MyText = "Mute";
            this.checkedButton_AutoMix.Name = "checkedButton_AutoMix";
            this.checkedButton_AutoMix.ShowCheckedPic = true;
            this.checkedButton_AutoMix.ShowMytext = true;
            this.checkedButton_AutoMix.ShowPic = false;
            this.checkedButton_AutoMix.ShowRound = false;
            this.checkedButton_AutoMix.ShowText = true;
            this.checkedButton_AutoMix.Size = new System.Drawing.Size(59, 18);
            this.checkedButton_AutoMix.TabIndex = 3;
            this.checkedButton_AutoMix.TabStop = false;
            this.checkedButton_AutoMix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMix.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMix.UnCheckedBackPic")));
            this.checkedButton_AutoMix.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_AutoMix.UnCheckText = null;
            this.checkedButton_AutoMix.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_AutoMix.UnEnabledColors = null;
            this.checkedButton_AutoMix.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMix.UnEnablePic")));
            this.checkedButton_AutoMix.UnEnableText = null;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(4, 181);
            this.myTextBox_Gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(58, 16);
            this.myTextBox_Gain.TabIndex = 1;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelDisplay_InMeter
            // 
            this.levelDisplay_InMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_InMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_InMeter.ControlID = ((ushort)(0));
            this.levelDisplay_InMeter.CurrentValue = -48F;
            this.levelDisplay_InMeter.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_InMeter.DividedPoints = new float[] {
        -6000F,
        -4800F,
        -3600F,
        -2400F,
        -1200F,
        0F,
        1200F,
        2400F};
            this.levelDisplay_InMeter.DownToUpImage = global::Tiger.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_InMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_InMeter.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_InMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_InMeter.IsExternalPaint = false;
            this.levelDisplay_InMeter.IsSetp = false;
            this.levelDisplay_InMeter.IsUpToDown = false;
            this.levelDisplay_InMeter.LinkControlID = ((ushort)(0));
            this.levelDisplay_InMeter.Location = new System.Drawing.Point(2, 27);
            this.levelDisplay_InMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_InMeter.MarkAlign = Tiger.gui.Lib.MarkAlign.Up;
            this.levelDisplay_InMeter.MarkWidth = 30;
            this.levelDisplay_InMeter.MaxValue = 2400F;
            this.levelDisplay_InMeter.MeterBackImage = global::Tiger.app.Properties.Resources.Level_Dispaly_Bg_Chan;
            this.levelDisplay_InMeter.MinValue = -6000F;
            this.levelDisplay_InMeter.MyText = "";
            this.levelDisplay_InMeter.Name = "levelDisplay_InMeter";
            this.levelDisplay_InMeter.Size = new System.Drawing.Size(16, 152);
            this.levelDisplay_InMeter.TabIndex = 0;
            this.levelDisplay_InMeter.TabStop = false;
            this.levelDisplay_InMeter.UpToDownImage = global::Tiger.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_InMeter.ValueDecimalOffset = 0;
            // 
            // levelDisplay_GainMeter
            // 
            this.levelDisplay_GainMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GainMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GainMeter.ControlID = ((ushort)(0));
            this.levelDisplay_GainMeter.CurrentValue = -48F;
            this.levelDisplay_GainMeter.DividedPoints = new float[] {
        -4800F,
        -3200F,
        -2400F,
        -1600F,
        -800F,
        0F};
            this.levelDisplay_GainMeter.DownToUpImage = global::Tiger.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_GainMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GainMeter.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_GainMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GainMeter.IsExternalPaint = false;
            this.levelDisplay_GainMeter.IsSetp = false;
            this.levelDisplay_GainMeter.IsUpToDown = false;
            this.levelDisplay_GainMeter.LinkControlID = ((ushort)(0));
            this.levelDisplay_GainMeter.Location = new System.Drawing.Point(23, 27);
            this.levelDisplay_GainMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_GainMeter.MarkAlign = Tiger.gui.Lib.MarkAlign.Up;
            this.levelDisplay_GainMeter.MarkWidth = 30;
            this.levelDisplay_GainMeter.MaxValue = 0F;
            this.levelDisplay_GainMeter.MeterBackImage = global::Tiger.app.Properties.Resources.Level_Dispaly_Bg_Chan;
            this.levelDisplay_GainMeter.MinValue = -4800F;
            this.levelDisplay_GainMeter.MyText = "";
            this.levelDisplay_GainMeter.Name = "levelDisplay_GainMeter";
            this.levelDisplay_GainMeter.Size = new System.Drawing.Size(16, 152);
            this.levelDisplay_GainMeter.TabIndex = 1;
            this.levelDisplay_GainMeter.TabStop = false;
            this.levelDisplay_GainMeter.UpToDownImage = global::Tiger.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_GainMeter.ValueDecimalOffset = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(19, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "Gain";
            // 
            // label_Title
            // 
            this.label_Title.AutoEllipsis = true;
            this.label_Title.BackColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Location = new System.Drawing.Point(0, 1);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(65, 17);
            this.label_Title.TabIndex = 3;
            this.label_Title.Text = "输入1";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // ChanAutoMixerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(9, 23, 38);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.panel1);
            this.Name = "ChanAutoMixerControl";
            this.Size = new System.Drawing.Size(65, 297);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
