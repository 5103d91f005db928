/*
 * Shows a channel's auto-mixer parameter object as a strip: an input meter, a gain fader with a
 * numeric box, a priority up-down box, an auto-mix button and a gain caption label. Init runs from
 * the constructor, so the tick points and captions are set even in the designer. Assigning
 * CamParam copies the fields into the widgets and subscribes Meter_Changed to the gain meter's
 * PropertyChanged. After that, later meter updates rewrite the caption without another assignment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.bas.DspParams;
using Tiger.bas.NetData;
using Tiger.bas.Core.Topo_S;
using Tiger.gui.Lib;
using Tiger.app.Properties;

namespace Tiger.app.UserControls.Component
{
    /// <summary>
    /// The gain meter widget has Visible set to false, so the gain meter reading reaches the user
    /// only as lbaGain's text.
    /// </summary>
    public class ChanAutoMixerControl : UserControl
    {
        private ChanAutoMixer_t _camParam;

        /// <summary>
        /// Readonly and never set, so it stays false and LtbGetFocus always passes focus up.
        /// </summary>
        private readonly bool _isMouseDown = false;
        private IContainer components;
        private Tiger.gui.UserControls.LevelDisplay levelDisplay_InMeter;
        private Tiger.gui.UserControls.LevelDisplay levelDisplay_GainMeter;
        private Tiger.gui.UserControls.UPanel panel1;
        private Tiger.gui.UserControls.CheckedButton checkedButton_AutoMix;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Gain;
        /// <summary>
        /// An up-down control; UpdateParam sets its value and a step of 1.
        /// </summary>
        private Tiger.gui.UserControls.MyUpdownControl myTextBox_Priority;
        private Label label_Title;
        private Label label2;
        private Tiger.gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private ToolTip toolTip;
        /// <summary>
        /// Caption that Meter_Changed rewrites as the gain text plus the meter reading.
        /// </summary>
        private gui.UserControls.MyLabel lbaGain;

        public ChanAutoMixerControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes to the created controls.
            Init();
        }

        public string ChanToolTip
        {
            set
            {
                toolTip.SetToolTip(label_Title, value);
            }
        }

        public string TitleText
        {
            set
            {
                label_Title.Text = value;
            }
        }

        public ChanAutoMixer_t CamParam
        {
            get { return _camParam; }
            set
            {
                _camParam = value;
                // A null value leaves every control showing its previous reading.
                UpdateParam();
            }
        }

        public string TitleStr
        {
            set
            {
            }
        }

        private void LtbGetFocus(object sender, EventArgs e)
        {
            if (!_isMouseDown)
            {
                // Needs three ancestor levels, or Parent access throws NullReferenceException.
                Parent.Parent.Parent.Focus();
            }
        }

        public void ChangeLanguage()
        {
            // Only the auto-mix caption is localised here; the PR label keeps its designer text.
            checkedButton_AutoMix.MyText = Resources.ChanAutoMixerControl_AutoMixer;
            // Arguments are ignored. While no parameter is bound, as during Init, the gain label
            // is left unchanged.
            Meter_Changed(null, null);
        }

        public void Init()
        {
            // Replaces the designer's two-point scale with points 100 times its -72..12 range.
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -2400, -1200, -600, 0, 600, 1200 };
            ChangeLanguage();
        }

        private void UpdateParam()
        {
            if (_camParam != null)
            {
                levelDisplay_InMeter.Value = _camParam.MixInMeter;
                levelDisplay_GainMeter.Value = _camParam.MixGainMeter;
                // Gain feeds both the fader and the numeric box, so the two agree.
                levelTrackBar_Gain.Value = _camParam.Gain;
                myTextBox_Gain.Value = _camParam.Gain;
                // Priority feeds the up-down box only; this control has no priority fader.
                myTextBox_Priority.Value = _camParam.Priority;
                // The step is set to 1 again on each assignment.
                myTextBox_Priority.StepVlue = 1;
                checkedButton_AutoMix.Value = _camParam.AutoMix;
                // Removing before adding keeps one Meter_Changed subscription when the same object
                // is set again, so the label is not rewritten twice per change.
                _camParam.MixGainMeter.PropertyChanged -= Meter_Changed;
                _camParam.MixGainMeter.PropertyChanged += Meter_Changed;
                // Fills the caption at once from the new object's current reading instead of
                // waiting for the first change event.
                Meter_Changed(null, null);
            }
        }

        private void Meter_Changed(object s, PropertyChangedEventArgs e)
        {
            if (_camParam != null)
            {
                // The raw reading is divided by 100, so -1200 shows as 12 below zero, "-12", after
                // the gain caption.
                lbaGain.MyText = Resources.EQView_Gain + ":" + _camParam.MixGainMeter.Value / 100;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChanAutoMixerControl));
            this.panel1 = new Tiger.gui.UserControls.UPanel();
            this.lbaGain = new Tiger.gui.UserControls.MyLabel();
            this.levelTrackBar_Gain = new Tiger.gui.UserControls.LevelTrackBar();
            this.myTextBox_Priority = new Tiger.gui.UserControls.MyUpdownControl();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedButton_AutoMix = new Tiger.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Tiger.gui.UserControls.MyTextBox();
            this.levelDisplay_InMeter = new Tiger.gui.UserControls.LevelDisplay();
            this.levelDisplay_GainMeter = new Tiger.gui.UserControls.LevelDisplay();
            this.label_Title = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.panel1.Controls.Add(this.lbaGain);
            this.panel1.Controls.Add(this.levelTrackBar_Gain);
            this.panel1.Controls.Add(this.myTextBox_Priority);
            this.panel1.Controls.Add(this.label2);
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
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.panel1.PenWidth = 2F;
            this.panel1.Selected = false;
            this.panel1.ShowText = "";
            this.panel1.Size = new System.Drawing.Size(65, 271);
            this.panel1.TabIndex = 2;
            this.panel1.TBackColor = System.Drawing.Color.Transparent;
            this.panel1.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // lbaGain
            // 
            this.lbaGain.BackColor = System.Drawing.Color.Transparent;
            this.lbaGain.ControlId = ((ushort)(0));
            this.lbaGain.CurrentValue = null;
            this.lbaGain.FocusBorderColor = System.Drawing.Color.Black;
            this.lbaGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbaGain.ForeColor = System.Drawing.Color.White;
            this.lbaGain.IsExternalPaint = false;
            this.lbaGain.IsSetp = false;
            this.lbaGain.LinkControlId = ((ushort)(0));
            this.lbaGain.Location = new System.Drawing.Point(6, 195);
            this.lbaGain.MyCursor = System.Windows.Forms.Cursors.Default;
            this.lbaGain.MyText = "";
            this.lbaGain.Name = "lbaGain";
            this.lbaGain.Size = new System.Drawing.Size(56, 15);
            this.lbaGain.TabIndex = 8;
            this.lbaGain.Text = "myLabel1";
            this.lbaGain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = Tiger.app.Properties.Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlId = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(35, 10);
            this.levelTrackBar_Gain.MarkAlign = ((Tiger.gui.Lib.MarkAlign)(0));
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(20, 155);
            this.levelTrackBar_Gain.TabIndex = 0;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // myTextBox_Priority
            // 
            this.myTextBox_Priority.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Priority.ControlId = ((ushort)(0));
            this.myTextBox_Priority.CurrentValue = 0;
            this.myTextBox_Priority.DecimalOffset = 0;
            this.myTextBox_Priority.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Priority.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Priority.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Priority.IsDisRealValue = true;
            this.myTextBox_Priority.IsExternalPaint = false;
            this.myTextBox_Priority.IsNumberText = true;
            this.myTextBox_Priority.IsRestricted = false;
            this.myTextBox_Priority.IsSetp = false;
            this.myTextBox_Priority.LinkControlId = ((ushort)(0));
            this.myTextBox_Priority.Location = new System.Drawing.Point(22, 214);
            this.myTextBox_Priority.Margin = new System.Windows.Forms.Padding(1, 4, 3, 4);
            this.myTextBox_Priority.MaxLength = 0;
            this.myTextBox_Priority.MyPattern = "[1-9]";
            this.myTextBox_Priority.MyText = "0";
            this.myTextBox_Priority.Name = "myTextBox_Priority";
            this.myTextBox_Priority.ReadOnly = false;
            this.myTextBox_Priority.ShowInvert = false;
            this.myTextBox_Priority.Size = new System.Drawing.Size(40, 20);
            this.myTextBox_Priority.TabIndex = 2;
            this.myTextBox_Priority.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 214);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "PR";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_AutoMix
            // 
            this.checkedButton_AutoMix.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AutoMix.Checked = false;
            this.checkedButton_AutoMix.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMix.CheckedBackPic")));
            this.checkedButton_AutoMix.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_AutoMix.CheckText = null;
            this.checkedButton_AutoMix.ControlId = ((ushort)(0));
            this.checkedButton_AutoMix.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_AutoMix.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_AutoMix.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AutoMix.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_AutoMix.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_AutoMix.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoMix.IsAutoSpiltStretchGb = true;
            this.checkedButton_AutoMix.IsChangeMvColor = false;
            this.checkedButton_AutoMix.IsExternalPaint = false;
            this.checkedButton_AutoMix.IsSetp = false;
            this.checkedButton_AutoMix.LinkControlId = ((ushort)(0));
            this.checkedButton_AutoMix.Location = new System.Drawing.Point(3, 240);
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
            this.checkedButton_AutoMix.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AutoMix.TextVAlign = System.Drawing.StringAlignment.Center;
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
            this.myTextBox_Gain.ControlId = ((ushort)(0));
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
            this.myTextBox_Gain.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(4, 172);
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
            this.levelDisplay_InMeter.ControlId = ((ushort)(0));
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
            this.levelDisplay_InMeter.DownToUpImage = Tiger.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_InMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_InMeter.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_InMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_InMeter.IsExternalPaint = false;
            this.levelDisplay_InMeter.IsLimitMeterValue = false;
            this.levelDisplay_InMeter.IsSetp = false;
            this.levelDisplay_InMeter.IsUpToDown = false;
            this.levelDisplay_InMeter.LinkControlId = ((ushort)(0));
            this.levelDisplay_InMeter.Location = new System.Drawing.Point(8, 11);
            this.levelDisplay_InMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_InMeter.MarkAlign = ((Tiger.gui.Lib.MarkAlign)(0));
            this.levelDisplay_InMeter.MarkWidth = 30;
            this.levelDisplay_InMeter.MaxValue = 2400F;
            this.levelDisplay_InMeter.MeterBackImage = Tiger.app.Properties.Resources.Level_Dispaly_Bg_Chan;
            this.levelDisplay_InMeter.MinMeterValue = 0F;
            this.levelDisplay_InMeter.MinValue = -6000F;
            this.levelDisplay_InMeter.MyText = "";
            this.levelDisplay_InMeter.Name = "levelDisplay_InMeter";
            this.levelDisplay_InMeter.Size = new System.Drawing.Size(16, 152);
            this.levelDisplay_InMeter.TabIndex = 0;
            this.levelDisplay_InMeter.TabStop = false;
            this.levelDisplay_InMeter.UpToDownImage = Tiger.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_InMeter.ValueDecimalOffset = 0;
            // 
            // levelDisplay_GainMeter
            // 
            this.levelDisplay_GainMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GainMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GainMeter.ControlId = ((ushort)(0));
            this.levelDisplay_GainMeter.CurrentValue = -48F;
            this.levelDisplay_GainMeter.DividedPoints = new float[] {
        -4800F,
        -3200F,
        -2400F,
        -1600F,
        -800F,
        0F};
            this.levelDisplay_GainMeter.DownToUpImage = Tiger.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_GainMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GainMeter.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_GainMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GainMeter.IsExternalPaint = false;
            this.levelDisplay_GainMeter.IsLimitMeterValue = false;
            this.levelDisplay_GainMeter.IsSetp = false;
            this.levelDisplay_GainMeter.IsUpToDown = false;
            this.levelDisplay_GainMeter.LinkControlId = ((ushort)(0));
            this.levelDisplay_GainMeter.Location = new System.Drawing.Point(145, 257);
            this.levelDisplay_GainMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_GainMeter.MarkAlign = ((Tiger.gui.Lib.MarkAlign)(0));
            this.levelDisplay_GainMeter.MarkWidth = 30;
            this.levelDisplay_GainMeter.MaxValue = 0F;
            this.levelDisplay_GainMeter.MeterBackImage = Tiger.app.Properties.Resources.Level_Dispaly_Bg_Chan;
            this.levelDisplay_GainMeter.MinMeterValue = 0F;
            this.levelDisplay_GainMeter.MinValue = -4800F;
            this.levelDisplay_GainMeter.MyText = "";
            this.levelDisplay_GainMeter.Name = "levelDisplay_GainMeter";
            this.levelDisplay_GainMeter.Size = new System.Drawing.Size(16, 16);
            this.levelDisplay_GainMeter.TabIndex = 1;
            this.levelDisplay_GainMeter.TabStop = false;
            this.levelDisplay_GainMeter.UpToDownImage = Tiger.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_GainMeter.ValueDecimalOffset = 0;
            this.levelDisplay_GainMeter.Visible = false;
            // 
            // label_Title
            // 
            this.label_Title.AutoEllipsis = true;
            this.label_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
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
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.panel1);
            this.Name = "ChanAutoMixerControl";
            this.Size = new System.Drawing.Size(68, 293);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
