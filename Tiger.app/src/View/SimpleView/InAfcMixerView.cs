/*
 * Creates every control of the mixer view and configures the first batch, then hands off to five
 * follow-up methods.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.gui.Controls;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 输入音频混音器设置
    /// </summary>
    public partial class InAfcMixerView :BaseView
    {    
        /// <summary>
        /// Each output toggle's MyText is its name suffix plus one, so checkedButton_OutAllMixer_8
        /// displays "9".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label_Out = new System.Windows.Forms.Label();
            this.label_In = new System.Windows.Forms.Label();
            this.uPanel1 = new Tiger.gui.UserControls.UPanel();
            this.checkedButton_OutAllMixer_0 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_8 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_6 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_13 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_12 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_9 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_1 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_3 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_5 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_14 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_7 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_11 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_10 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_4 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_15 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_0 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_8 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_SPL = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_6 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_13 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_AutoMixer = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_12 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_9 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_1 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_3 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_Ducker = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_5 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_14 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_7 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_11 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_10 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_4 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_15 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton4 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton7 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton12 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_TEL = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_USB = new Tiger.gui.UserControls.CheckedButton();
            this.comboBox_level = new Tiger.gui.UserControls.ComboFormBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uPanel2 = new Tiger.gui.UserControls.UPanel();
            this.pnlLocalIn = new System.Windows.Forms.Panel();
            this.pnlLocalOut = new System.Windows.Forms.Panel();
            this.pnlRemoteIn = new System.Windows.Forms.Panel();
            this.label_DanteInput = new System.Windows.Forms.Label();
            this.checkedButtonIn16 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn5 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn11 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn12 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn8 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn15 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn6 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn4 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn10 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn13 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn14 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn7 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn3 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn9 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonIn1 = new Tiger.gui.UserControls.CheckedButton();
            this.pnlRemoteOut = new System.Windows.Forms.Panel();
            this.label_DanteOutput = new System.Windows.Forms.Label();
            this.checkedButtonOut16 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut5 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut11 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut12 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut8 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut1 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut15 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut9 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut6 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut3 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut4 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut7 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut14 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut10 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButtonOut13 = new Tiger.gui.UserControls.CheckedButton();
            this.panelLevel = new System.Windows.Forms.Panel();
            this._lblAnsLevel = new System.Windows.Forms.Label();
            this._comboBoxLevel = new Tiger.gui.UserControls.ComboFormBox();
            this.pnlLocalIn.SuspendLayout();
            this.pnlLocalOut.SuspendLayout();
            this.pnlRemoteIn.SuspendLayout();
            this.pnlRemoteOut.SuspendLayout();
            this.panelLevel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _toolTip
            // 
            this._toolTip.Active = false;
            this._toolTip.AutoPopDelay = 5000;
            this._toolTip.InitialDelay = 500;
            this._toolTip.ReshowDelay = 500;
            this._toolTip.ShowAlways = true;
            // 
            // label_Out
            // 
            this.label_Out.BackColor = System.Drawing.Color.Transparent;
            this.label_Out.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Out.Location = new System.Drawing.Point(14, 0);
            this.label_Out.Name = "label_Out";
            this.label_Out.Size = new System.Drawing.Size(87, 17);
            this.label_Out.TabIndex = 121;
            this.label_Out.Text = "输出";
            this.label_Out.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_In
            // 
            this.label_In.BackColor = System.Drawing.Color.Transparent;
            this.label_In.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_In.Location = new System.Drawing.Point(14, 0);
            this.label_In.Name = "label_In";
            this.label_In.Size = new System.Drawing.Size(87, 17);
            this.label_In.TabIndex = 101;
            this.label_In.Text = "输入";
            this.label_In.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uPanel1
            // 
            this.uPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel1.IsDisplay3DBoder = false;
            this.uPanel1.IsOpenSign = false;
            this.uPanel1.Location = new System.Drawing.Point(126, 36);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Selected = false;
            this.uPanel1.ShowText = "";
            this.uPanel1.Size = new System.Drawing.Size(1, 321);
            this.uPanel1.TabIndex = 122;
            this.uPanel1.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel1.Visible = false;
            // 
            // checkedButton_OutAllMixer_0
            // 
            this.checkedButton_OutAllMixer_0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_0.Checked = false;
            this.checkedButton_OutAllMixer_0.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButton_OutAllMixer_0.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButton_OutAllMixer_0.CheckText = null;
            this.checkedButton_OutAllMixer_0.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_0.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_0.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_0.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_0.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_0.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_0.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_0.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_0.IsSetp = false;
            this.checkedButton_OutAllMixer_0.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_0.Location = new System.Drawing.Point(16, 27);
            this.checkedButton_OutAllMixer_0.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_0.MyText = "1";
            this.checkedButton_OutAllMixer_0.Name = "checkedButton_OutAllMixer_0";
            this.checkedButton_OutAllMixer_0.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_0.ShowMytext = true;
            this.checkedButton_OutAllMixer_0.ShowPic = true;
            this.checkedButton_OutAllMixer_0.ShowRound = false;
            this.checkedButton_OutAllMixer_0.ShowText = true;
            this.checkedButton_OutAllMixer_0.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_0.TabIndex = 102;
            this.checkedButton_OutAllMixer_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_0.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_0.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_0.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton_OutAllMixer_0.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_0.UnCheckText = null;
            this.checkedButton_OutAllMixer_0.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_0.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_0.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_0.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_8
            // 
            this.checkedButton_OutAllMixer_8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_8.Checked = false;
            this.checkedButton_OutAllMixer_8.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButton_OutAllMixer_8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButton_OutAllMixer_8.CheckText = null;
            this.checkedButton_OutAllMixer_8.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_8.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_8.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_8.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_8.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_8.IsSetp = false;
            this.checkedButton_OutAllMixer_8.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_8.Location = new System.Drawing.Point(16, 143);
            this.checkedButton_OutAllMixer_8.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_8.MyText = "9";
            this.checkedButton_OutAllMixer_8.Name = "checkedButton_OutAllMixer_8";
            this.checkedButton_OutAllMixer_8.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_8.ShowMytext = true;
            this.checkedButton_OutAllMixer_8.ShowPic = true;
            this.checkedButton_OutAllMixer_8.ShowRound = false;
            this.checkedButton_OutAllMixer_8.ShowText = true;
            this.checkedButton_OutAllMixer_8.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_8.TabIndex = 110;
            this.checkedButton_OutAllMixer_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_8.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_8.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton_OutAllMixer_8.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_8.UnCheckText = null;
            this.checkedButton_OutAllMixer_8.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_8.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_8.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_8.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_2
            // 
            this.checkedButton_OutAllMixer_2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_2.Checked = false;
            this.checkedButton_OutAllMixer_2.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButton_OutAllMixer_2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButton_OutAllMixer_2.CheckText = null;
            this.checkedButton_OutAllMixer_2.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_2.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_2.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_2.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_2.IsSetp = false;
            this.checkedButton_OutAllMixer_2.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_2.Location = new System.Drawing.Point(16, 56);
            this.checkedButton_OutAllMixer_2.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_2.MyText = "3";
            this.checkedButton_OutAllMixer_2.Name = "checkedButton_OutAllMixer_2";
            this.checkedButton_OutAllMixer_2.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_2.ShowMytext = true;
            this.checkedButton_OutAllMixer_2.ShowPic = true;
            this.checkedButton_OutAllMixer_2.ShowRound = false;
            this.checkedButton_OutAllMixer_2.ShowText = true;
            this.checkedButton_OutAllMixer_2.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_2.TabIndex = 104;
            this.checkedButton_OutAllMixer_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_2.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton_OutAllMixer_2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_2.UnCheckText = null;
            this.checkedButton_OutAllMixer_2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_2.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_2.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_2.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_6
            // 
            this.checkedButton_OutAllMixer_6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_6.Checked = false;
            this.checkedButton_OutAllMixer_6.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButton_OutAllMixer_6.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButton_OutAllMixer_6.CheckText = null;
            this.checkedButton_OutAllMixer_6.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_6.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_6.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_6.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_6.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_6.IsSetp = false;
            this.checkedButton_OutAllMixer_6.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_6.Location = new System.Drawing.Point(16, 114);
            this.checkedButton_OutAllMixer_6.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_6.MyText = "7";
            this.checkedButton_OutAllMixer_6.Name = "checkedButton_OutAllMixer_6";
            this.checkedButton_OutAllMixer_6.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_6.ShowMytext = true;
            this.checkedButton_OutAllMixer_6.ShowPic = true;
            this.checkedButton_OutAllMixer_6.ShowRound = false;
            this.checkedButton_OutAllMixer_6.ShowText = true;
            this.checkedButton_OutAllMixer_6.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_6.TabIndex = 108;
            this.checkedButton_OutAllMixer_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_6.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_6.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton_OutAllMixer_6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_6.UnCheckText = null;
            this.checkedButton_OutAllMixer_6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_6.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_6.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_6.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_13
            // 
            this.checkedButton_OutAllMixer_13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_13.Checked = false;
            this.checkedButton_OutAllMixer_13.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButton_OutAllMixer_13.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButton_OutAllMixer_13.CheckText = null;
            this.checkedButton_OutAllMixer_13.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_13.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_13.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_13.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_13.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_13.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_13.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_13.IsSetp = false;
            this.checkedButton_OutAllMixer_13.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_13.Location = new System.Drawing.Point(64, 201);
            this.checkedButton_OutAllMixer_13.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_13.MyText = "14";
            this.checkedButton_OutAllMixer_13.Name = "checkedButton_OutAllMixer_13";
            this.checkedButton_OutAllMixer_13.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_13.ShowMytext = true;
            this.checkedButton_OutAllMixer_13.ShowPic = true;
            this.checkedButton_OutAllMixer_13.ShowRound = false;
            this.checkedButton_OutAllMixer_13.ShowText = true;
            this.checkedButton_OutAllMixer_13.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_13.TabIndex = 115;
            this.checkedButton_OutAllMixer_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_13.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_13.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_13.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton_OutAllMixer_13.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_13.UnCheckText = null;
            this.checkedButton_OutAllMixer_13.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_13.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_13.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_13.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_12
            // 
            this.checkedButton_OutAllMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_12.Checked = false;
            this.checkedButton_OutAllMixer_12.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButton_OutAllMixer_12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButton_OutAllMixer_12.CheckText = null;
            this.checkedButton_OutAllMixer_12.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_12.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_12.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_12.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_12.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_12.IsSetp = false;
            this.checkedButton_OutAllMixer_12.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_12.Location = new System.Drawing.Point(16, 201);
            this.checkedButton_OutAllMixer_12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_12.MyText = "13";
            this.checkedButton_OutAllMixer_12.Name = "checkedButton_OutAllMixer_12";
            this.checkedButton_OutAllMixer_12.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_12.ShowMytext = true;
            this.checkedButton_OutAllMixer_12.ShowPic = true;
            this.checkedButton_OutAllMixer_12.ShowRound = false;
            this.checkedButton_OutAllMixer_12.ShowText = true;
            this.checkedButton_OutAllMixer_12.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_12.TabIndex = 114;
            this.checkedButton_OutAllMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_12.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_12.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton_OutAllMixer_12.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_12.UnCheckText = null;
            this.checkedButton_OutAllMixer_12.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_12.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_12.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_12.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_9
            // 
            this.checkedButton_OutAllMixer_9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_9.Checked = false;
            this.checkedButton_OutAllMixer_9.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButton_OutAllMixer_9.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButton_OutAllMixer_9.CheckText = null;
            this.checkedButton_OutAllMixer_9.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_9.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_9.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_9.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_9.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_9.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_9.IsSetp = false;
            this.checkedButton_OutAllMixer_9.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_9.Location = new System.Drawing.Point(64, 143);
            this.checkedButton_OutAllMixer_9.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_9.MyText = "10";
            this.checkedButton_OutAllMixer_9.Name = "checkedButton_OutAllMixer_9";
            this.checkedButton_OutAllMixer_9.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_9.ShowMytext = true;
            this.checkedButton_OutAllMixer_9.ShowPic = true;
            this.checkedButton_OutAllMixer_9.ShowRound = false;
            this.checkedButton_OutAllMixer_9.ShowText = true;
            this.checkedButton_OutAllMixer_9.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_9.TabIndex = 111;
            this.checkedButton_OutAllMixer_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_9.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_9.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton_OutAllMixer_9.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_9.UnCheckText = null;
            this.checkedButton_OutAllMixer_9.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_9.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_9.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_9.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_1
            // 
            this.checkedButton_OutAllMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_1.Checked = false;
            this.checkedButton_OutAllMixer_1.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButton_OutAllMixer_1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButton_OutAllMixer_1.CheckText = null;
            this.checkedButton_OutAllMixer_1.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_1.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_1.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_1.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_1.IsSetp = false;
            this.checkedButton_OutAllMixer_1.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_1.Location = new System.Drawing.Point(64, 27);
            this.checkedButton_OutAllMixer_1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_1.MyText = "2";
            this.checkedButton_OutAllMixer_1.Name = "checkedButton_OutAllMixer_1";
            this.checkedButton_OutAllMixer_1.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_1.ShowMytext = true;
            this.checkedButton_OutAllMixer_1.ShowPic = true;
            this.checkedButton_OutAllMixer_1.ShowRound = false;
            this.checkedButton_OutAllMixer_1.ShowText = true;
            this.checkedButton_OutAllMixer_1.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_1.TabIndex = 103;
            this.checkedButton_OutAllMixer_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_1.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton_OutAllMixer_1.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_1.UnCheckText = null;
            this.checkedButton_OutAllMixer_1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_1.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_1.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_1.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_3
            // 
            this.checkedButton_OutAllMixer_3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_3.Checked = false;
            this.checkedButton_OutAllMixer_3.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButton_OutAllMixer_3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButton_OutAllMixer_3.CheckText = null;
            this.checkedButton_OutAllMixer_3.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_3.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_3.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_3.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_3.IsSetp = false;
            this.checkedButton_OutAllMixer_3.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_3.Location = new System.Drawing.Point(64, 56);
            this.checkedButton_OutAllMixer_3.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_3.MyText = "4";
            this.checkedButton_OutAllMixer_3.Name = "checkedButton_OutAllMixer_3";
            this.checkedButton_OutAllMixer_3.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_3.ShowMytext = true;
            this.checkedButton_OutAllMixer_3.ShowPic = true;
            this.checkedButton_OutAllMixer_3.ShowRound = false;
            this.checkedButton_OutAllMixer_3.ShowText = true;
            this.checkedButton_OutAllMixer_3.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_3.TabIndex = 105;
            this.checkedButton_OutAllMixer_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_3.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_3.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton_OutAllMixer_3.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_3.UnCheckText = null;
            this.checkedButton_OutAllMixer_3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_3.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_3.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_3.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_5
            // 
            this.checkedButton_OutAllMixer_5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_5.Checked = false;
            this.checkedButton_OutAllMixer_5.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButton_OutAllMixer_5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButton_OutAllMixer_5.CheckText = null;
            this.checkedButton_OutAllMixer_5.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_5.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_5.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_5.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_5.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_5.IsSetp = false;
            this.checkedButton_OutAllMixer_5.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_5.Location = new System.Drawing.Point(64, 85);
            this.checkedButton_OutAllMixer_5.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_5.MyText = "6";
            this.checkedButton_OutAllMixer_5.Name = "checkedButton_OutAllMixer_5";
            this.checkedButton_OutAllMixer_5.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_5.ShowMytext = true;
            this.checkedButton_OutAllMixer_5.ShowPic = true;
            this.checkedButton_OutAllMixer_5.ShowRound = false;
            this.checkedButton_OutAllMixer_5.ShowText = true;
            this.checkedButton_OutAllMixer_5.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_5.TabIndex = 107;
            this.checkedButton_OutAllMixer_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_5.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_5.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButton_OutAllMixer_5.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_5.UnCheckText = null;
            this.checkedButton_OutAllMixer_5.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_5.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_5.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_5.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_14
            // 
            this.checkedButton_OutAllMixer_14.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_OutAllMixer_14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_14.Checked = false;
            this.checkedButton_OutAllMixer_14.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButton_OutAllMixer_14.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButton_OutAllMixer_14.CheckText = null;
            this.checkedButton_OutAllMixer_14.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_14.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_14.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_14.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_14.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_14.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_14.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_14.IsSetp = false;
            this.checkedButton_OutAllMixer_14.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_14.Location = new System.Drawing.Point(16, 230);
            this.checkedButton_OutAllMixer_14.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_14.MyText = "15";
            this.checkedButton_OutAllMixer_14.Name = "checkedButton_OutAllMixer_14";
            this.checkedButton_OutAllMixer_14.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_14.ShowMytext = true;
            this.checkedButton_OutAllMixer_14.ShowPic = true;
            this.checkedButton_OutAllMixer_14.ShowRound = false;
            this.checkedButton_OutAllMixer_14.ShowText = true;
            this.checkedButton_OutAllMixer_14.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_14.TabIndex = 116;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
