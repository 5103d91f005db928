/*
 * Sets the layout and look of AecView controls; the USB and TEL buttons and uPanel3 start hidden.
 */
#region
using System.Drawing;
using Tiger.bas;
using Tiger.gui.UserControls;
#endregion
namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// AEC界面
    /// </summary>
    public partial class AecView : BaseView
    {
        /// <summary>
        /// Places the input label and sixteen input buttons inside pnlRemoteIn.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.checkedButton_OutAllMixer_15.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_15.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_15.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_15.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_15.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_15.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_15.IsSetp = false;
            this.checkedButton_OutAllMixer_15.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_15.Location = new System.Drawing.Point(63, 227);
            this.checkedButton_OutAllMixer_15.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_15.MyText = "16";
            this.checkedButton_OutAllMixer_15.Name = "checkedButton_OutAllMixer_15";
            this.checkedButton_OutAllMixer_15.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_15.ShowMytext = true;
            this.checkedButton_OutAllMixer_15.ShowPic = true;
            this.checkedButton_OutAllMixer_15.ShowRound = false;
            this.checkedButton_OutAllMixer_15.ShowText = true;
            this.checkedButton_OutAllMixer_15.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_15.TabIndex = 37;
            this.checkedButton_OutAllMixer_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_15.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_15.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_15.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_OutAllMixer_15.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_15.UnCheckText = null;
            this.checkedButton_OutAllMixer_15.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_15.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_15.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_15.UnEnableText = null;
            //
            // checkedButton_USB
            //
            this.checkedButton_USB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_USB.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_USB.Checked = false;
            this.checkedButton_USB.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton_USB.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(147)))), ((int)(((byte)(158)))));
            this.checkedButton_USB.CheckText = null;
            this.checkedButton_USB.ControlId = ((ushort)(0));
            this.checkedButton_USB.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_USB.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_USB.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_USB.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_USB.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_USB.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_USB.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_USB.IsAutoSpiltStretchGb = true;
            this.checkedButton_USB.IsChangeMvColor = false;
            this.checkedButton_USB.IsExternalPaint = false;
            this.checkedButton_USB.IsSetp = false;
            this.checkedButton_USB.LinkControlId = ((ushort)(0));
            this.checkedButton_USB.Location = new System.Drawing.Point(15, 260);
            this.checkedButton_USB.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_USB.MyText = "USB";
            this.checkedButton_USB.Name = "checkedButton_USB";
            this.checkedButton_USB.ShowCheckedPic = true;
            this.checkedButton_USB.ShowMytext = true;
            this.checkedButton_USB.ShowPic = false;
            this.checkedButton_USB.ShowRound = false;
            this.checkedButton_USB.ShowText = true;
            this.checkedButton_USB.Size = new System.Drawing.Size(88, 25);
            this.checkedButton_USB.TabIndex = 18;
            this.checkedButton_USB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_USB.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_USB.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_USB.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_USB.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_USB.UnCheckText = null;
            this.checkedButton_USB.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_USB.UnEnabledColors = null;
            this.checkedButton_USB.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_USB.UnEnableText = null;
            this.checkedButton_USB.Visible = false;
            //
            // checkedButton_TEL
            //
            this.checkedButton_TEL.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_TEL.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_TEL.Checked = false;
            this.checkedButton_TEL.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton_TEL.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(147)))), ((int)(((byte)(158)))));
            this.checkedButton_TEL.CheckText = null;
            this.checkedButton_TEL.ControlId = ((ushort)(0));
            this.checkedButton_TEL.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_TEL.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_TEL.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_TEL.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_TEL.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_TEL.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_TEL.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_TEL.IsAutoSpiltStretchGb = true;
            this.checkedButton_TEL.IsChangeMvColor = false;
            this.checkedButton_TEL.IsExternalPaint = false;
            this.checkedButton_TEL.IsSetp = false;
            this.checkedButton_TEL.LinkControlId = ((ushort)(0));
            this.checkedButton_TEL.Location = new System.Drawing.Point(15, 293);
            this.checkedButton_TEL.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_TEL.MyText = "TEL";
            this.checkedButton_TEL.Name = "checkedButton_TEL";
            this.checkedButton_TEL.ShowCheckedPic = true;
            this.checkedButton_TEL.ShowMytext = true;
            this.checkedButton_TEL.ShowPic = false;
            this.checkedButton_TEL.ShowRound = false;
            this.checkedButton_TEL.ShowText = true;
            this.checkedButton_TEL.Size = new System.Drawing.Size(88, 25);
            this.checkedButton_TEL.TabIndex = 18;
            this.checkedButton_TEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_TEL.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_TEL.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_TEL.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_TEL.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_TEL.UnCheckText = null;
            this.checkedButton_TEL.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_TEL.UnEnabledColors = null;
            this.checkedButton_TEL.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_TEL.UnEnableText = null;
            this.checkedButton_TEL.Visible = false;
            //
            // uPanel3
            //
            this.uPanel3.Font = new System.Drawing.Font("宋体", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel3.IsDisplay3DBoder = false;
            this.uPanel3.IsOpenSign = false;
            this.uPanel3.Location = new System.Drawing.Point(718, 33);
            this.uPanel3.Name = "uPanel3";
            this.uPanel3.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel3.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel3.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel3.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel3.PenWidth = 2F;
            this.uPanel3.Selected = false;
            this.uPanel3.ShowText = "";
            this.uPanel3.Size = new System.Drawing.Size(1, 321);
            this.uPanel3.TabIndex = 127;
            this.uPanel3.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.uPanel3.Visible = false;
            //
            // comboBox_level
            //
            this.comboBox_level.CheckedBackPic = global::Tiger.app.Properties.Resources.ComboBox_Unchecked_Sence1;
            this.comboBox_level.ControlId = ((ushort)(0));
            this.comboBox_level.DataSource = null;
            this.comboBox_level.DorpDownSelectItem = null;
            this.comboBox_level.FocusBorderColor = System.Drawing.Color.Black;
            this.comboBox_level.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_level.ForeColor = System.Drawing.Color.White;
            this.comboBox_level.IsExternalPaint = false;
            this.comboBox_level.IsSetp = false;
            this.comboBox_level.LinkControlId = ((ushort)(0));
            this.comboBox_level.ListBackColor = System.Drawing.Color.Silver;
            this.comboBox_level.ListItemHeight = 13;
            this.comboBox_level.Location = new System.Drawing.Point(13, 26);
            this.comboBox_level.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_level.MyText = "";
            this.comboBox_level.Name = "comboBox_level";
            this.comboBox_level.Size = new System.Drawing.Size(116, 20);
            this.comboBox_level.TabIndex = 126;
            this.comboBox_level.UnCheckedBackPic = global::Tiger.app.Properties.Resources.ComboBox_Unchecked_Sence;
            this.comboBox_level.UnEnablePic = global::Tiger.app.Properties.Resources.ComboBox_Unable_Sence;
            //
            // lbl_Aec_level
            //
            this.lbl_Aec_level.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Aec_level.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Aec_level.Location = new System.Drawing.Point(24, 0);
            this.lbl_Aec_level.Name = "lbl_Aec_level";
            this.lbl_Aec_level.Size = new System.Drawing.Size(74, 17);
            this.lbl_Aec_level.TabIndex = 125;
            this.lbl_Aec_level.Text = "回声等级";
            this.lbl_Aec_level.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbl_Ans_level
            //
            this.lbl_Ans_level.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Ans_level.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Ans_level.Location = new System.Drawing.Point(24, 63);
            this.lbl_Ans_level.Name = "lbl_Ans_level";
            this.lbl_Ans_level.Size = new System.Drawing.Size(74, 17);
            this.lbl_Ans_level.TabIndex = 125;
            this.lbl_Ans_level.Text = "噪声等级";
            this.lbl_Ans_level.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // comboBox_ns_level
            //
            this.comboBox_ns_level.CheckedBackPic = global::Tiger.app.Properties.Resources.ComboBox_Unchecked_Sence;
            this.comboBox_ns_level.ControlId = ((ushort)(0));
            this.comboBox_ns_level.DataSource = null;
            this.comboBox_ns_level.DorpDownSelectItem = null;
            this.comboBox_ns_level.FocusBorderColor = System.Drawing.Color.Black;
            this.comboBox_ns_level.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_ns_level.ForeColor = System.Drawing.Color.White;
            this.comboBox_ns_level.IsExternalPaint = false;
            this.comboBox_ns_level.IsSetp = false;
            this.comboBox_ns_level.LinkControlId = ((ushort)(0));
            this.comboBox_ns_level.ListBackColor = System.Drawing.Color.Silver;
            this.comboBox_ns_level.ListItemHeight = 13;
            this.comboBox_ns_level.Location = new System.Drawing.Point(13, 90);
            this.comboBox_ns_level.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_ns_level.MyText = "";
            this.comboBox_ns_level.Name = "comboBox_ns_level";
            this.comboBox_ns_level.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox_ns_level.Size = new System.Drawing.Size(116, 20);
            this.comboBox_ns_level.TabIndex = 126;
            this.comboBox_ns_level.UnCheckedBackPic = global::Tiger.app.Properties.Resources.ComboBox_Unchecked_Sence;
            this.comboBox_ns_level.UnEnablePic = global::Tiger.app.Properties.Resources.ComboBox_Unable_Sence;
            //
            // pnlRemoteIn
            //
            this.pnlRemoteIn.Controls.Add(this.label_DanteInput);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn16);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn5);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn11);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn12);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn8);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn15);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn6);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn4);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn2);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn10);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn13);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn14);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn7);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn3);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn9);
            this.pnlRemoteIn.Controls.Add(this.checkedButtonIn1);
            this.pnlRemoteIn.Location = new System.Drawing.Point(354, 21);
            this.pnlRemoteIn.Name = "pnlRemoteIn";
            this.pnlRemoteIn.Size = new System.Drawing.Size(112, 341);
            this.pnlRemoteIn.TabIndex = 128;
            //
            // label_DanteInput
            //
            this.label_DanteInput.BackColor = System.Drawing.Color.Transparent;
            this.label_DanteInput.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_DanteInput.Location = new System.Drawing.Point(14, 0);
            this.label_DanteInput.Name = "label_DanteInput";
            this.label_DanteInput.Size = new System.Drawing.Size(87, 17);
            this.label_DanteInput.TabIndex = 101;
            this.label_DanteInput.Text = "输入";
            this.label_DanteInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // checkedButtonIn16
            //
            this.checkedButtonIn16.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButtonIn16.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonIn16.Checked = false;
            this.checkedButtonIn16.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonIn16.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonIn16.CheckText = null;
            this.checkedButtonIn16.ControlId = ((ushort)(0));
            this.checkedButtonIn16.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonIn16.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonIn16.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonIn16.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonIn16.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn16.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonIn16.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn16.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn16.IsChangeMvColor = false;
            this.checkedButtonIn16.IsExternalPaint = false;
            this.checkedButtonIn16.IsSetp = false;
            this.checkedButtonIn16.LinkControlId = ((ushort)(0));
            this.checkedButtonIn16.Location = new System.Drawing.Point(61, 224);
            this.checkedButtonIn16.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn16.MyText = "16";
            this.checkedButtonIn16.Name = "checkedButtonIn16";
            this.checkedButtonIn16.ShowCheckedPic = true;
            this.checkedButtonIn16.ShowMytext = true;
            this.checkedButtonIn16.ShowPic = true;
            this.checkedButtonIn16.ShowRound = false;
            this.checkedButtonIn16.ShowText = true;
            this.checkedButtonIn16.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn16.TabIndex = 15;
            this.checkedButtonIn16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn16.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn16.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonIn16.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonIn16.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonIn16.UnCheckText = null;
            this.checkedButtonIn16.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonIn16.UnEnabledColors = null;
            this.checkedButtonIn16.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonIn16.UnEnableText = null;
            //
            // checkedButtonIn5
            //
            this.checkedButtonIn5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonIn5.Checked = false;
            this.checkedButtonIn5.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonIn5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonIn5.CheckText = null;
            this.checkedButtonIn5.ControlId = ((ushort)(0));
            this.checkedButtonIn5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonIn5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonIn5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonIn5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonIn5.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn5.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonIn5.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn5.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn5.IsChangeMvColor = false;
            this.checkedButtonIn5.IsExternalPaint = false;
            this.checkedButtonIn5.IsSetp = false;
            this.checkedButtonIn5.LinkControlId = ((ushort)(0));
            this.checkedButtonIn5.Location = new System.Drawing.Point(13, 79);
            this.checkedButtonIn5.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn5.MyText = "5";
            this.checkedButtonIn5.Name = "checkedButtonIn5";
            this.checkedButtonIn5.ShowCheckedPic = true;
            this.checkedButtonIn5.ShowMytext = true;
            this.checkedButtonIn5.ShowPic = true;
            this.checkedButtonIn5.ShowRound = false;
            this.checkedButtonIn5.ShowText = true;
            this.checkedButtonIn5.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn5.TabIndex = 4;
            this.checkedButtonIn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn5.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonIn5.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonIn5.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonIn5.UnCheckText = null;
            this.checkedButtonIn5.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonIn5.UnEnabledColors = null;
            this.checkedButtonIn5.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonIn5.UnEnableText = null;
            //
            // checkedButtonIn11
            //
            this.checkedButtonIn11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonIn11.Checked = false;
            this.checkedButtonIn11.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonIn11.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonIn11.CheckText = null;
            this.checkedButtonIn11.ControlId = ((ushort)(0));
            this.checkedButtonIn11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonIn11.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonIn11.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonIn11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonIn11.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn11.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonIn11.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn11.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn11.IsChangeMvColor = false;
            this.checkedButtonIn11.IsExternalPaint = false;
            this.checkedButtonIn11.IsSetp = false;
            this.checkedButtonIn11.LinkControlId = ((ushort)(0));
            this.checkedButtonIn11.Location = new System.Drawing.Point(13, 166);
            this.checkedButtonIn11.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn11.MyText = "11";
            this.checkedButtonIn11.Name = "checkedButtonIn11";
            this.checkedButtonIn11.ShowCheckedPic = true;
            this.checkedButtonIn11.ShowMytext = true;
            this.checkedButtonIn11.ShowPic = true;
            this.checkedButtonIn11.ShowRound = false;
            this.checkedButtonIn11.ShowText = true;
            this.checkedButtonIn11.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn11.TabIndex = 10;
            this.checkedButtonIn11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn11.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn11.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonIn11.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonIn11.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonIn11.UnCheckText = null;
            this.checkedButtonIn11.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonIn11.UnEnabledColors = null;
            this.checkedButtonIn11.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonIn11.UnEnableText = null;
            //
            // checkedButtonIn12
            //
            this.checkedButtonIn12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonIn12.Checked = false;
            this.checkedButtonIn12.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonIn12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonIn12.CheckText = null;
            this.checkedButtonIn12.ControlId = ((ushort)(0));
            this.checkedButtonIn12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonIn12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonIn12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonIn12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonIn12.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn12.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonIn12.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn12.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn12.IsChangeMvColor = false;
            this.checkedButtonIn12.IsExternalPaint = false;
            this.checkedButtonIn12.IsSetp = false;
            this.checkedButtonIn12.LinkControlId = ((ushort)(0));
            this.checkedButtonIn12.Location = new System.Drawing.Point(61, 166);
            this.checkedButtonIn12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn12.MyText = "12";
            this.checkedButtonIn12.Name = "checkedButtonIn12";
            this.checkedButtonIn12.ShowCheckedPic = true;
            this.checkedButtonIn12.ShowMytext = true;
            this.checkedButtonIn12.ShowPic = true;
            this.checkedButtonIn12.ShowRound = false;
            this.checkedButtonIn12.ShowText = true;
            this.checkedButtonIn12.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn12.TabIndex = 11;
            this.checkedButtonIn12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn12.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonIn12.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonIn12.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonIn12.UnCheckText = null;
            this.checkedButtonIn12.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonIn12.UnEnabledColors = null;
            this.checkedButtonIn12.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonIn12.UnEnableText = null;
            //
            // checkedButtonIn8
            //
            this.checkedButtonIn8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonIn8.Checked = false;
            this.checkedButtonIn8.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonIn8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonIn8.CheckText = null;
            this.checkedButtonIn8.ControlId = ((ushort)(0));
            this.checkedButtonIn8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonIn8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonIn8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonIn8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonIn8.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn8.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonIn8.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn8.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn8.IsChangeMvColor = false;
            this.checkedButtonIn8.IsExternalPaint = false;
            this.checkedButtonIn8.IsSetp = false;
            this.checkedButtonIn8.LinkControlId = ((ushort)(0));
            this.checkedButtonIn8.Location = new System.Drawing.Point(61, 108);
            this.checkedButtonIn8.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn8.MyText = "8";
            this.checkedButtonIn8.Name = "checkedButtonIn8";
            this.checkedButtonIn8.ShowCheckedPic = true;
            this.checkedButtonIn8.ShowMytext = true;
            this.checkedButtonIn8.ShowPic = true;
            this.checkedButtonIn8.ShowRound = false;
            this.checkedButtonIn8.ShowText = true;
            this.checkedButtonIn8.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn8.TabIndex = 7;
            this.checkedButtonIn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn8.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonIn8.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonIn8.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonIn8.UnCheckText = null;
            this.checkedButtonIn8.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonIn8.UnEnabledColors = null;
            this.checkedButtonIn8.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonIn8.UnEnableText = null;
            //
            // checkedButtonIn15
            //
            this.checkedButtonIn15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButtonIn15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonIn15.Checked = false;
            this.checkedButtonIn15.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonIn15.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonIn15.CheckText = null;
            this.checkedButtonIn15.ControlId = ((ushort)(0));
            this.checkedButtonIn15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonIn15.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonIn15.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonIn15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonIn15.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn15.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonIn15.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn15.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn15.IsChangeMvColor = false;
            this.checkedButtonIn15.IsExternalPaint = false;
            this.checkedButtonIn15.IsSetp = false;
            this.checkedButtonIn15.LinkControlId = ((ushort)(0));
            this.checkedButtonIn15.Location = new System.Drawing.Point(13, 224);
            this.checkedButtonIn15.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn15.MyText = "15";
            this.checkedButtonIn15.Name = "checkedButtonIn15";
            this.checkedButtonIn15.ShowCheckedPic = true;
            this.checkedButtonIn15.ShowMytext = true;
            this.checkedButtonIn15.ShowPic = true;
            this.checkedButtonIn15.ShowRound = false;
            this.checkedButtonIn15.ShowText = true;
            this.checkedButtonIn15.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn15.TabIndex = 14;
            this.checkedButtonIn15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn15.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn15.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonIn15.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonIn15.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonIn15.UnCheckText = null;
            this.checkedButtonIn15.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonIn15.UnEnabledColors = null;
            this.checkedButtonIn15.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonIn15.UnEnableText = null;
            //
            // checkedButtonIn6
            //
            this.checkedButtonIn6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonIn6.Checked = false;
            this.checkedButtonIn6.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonIn6.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonIn6.CheckText = null;
            this.checkedButtonIn6.ControlId = ((ushort)(0));
            this.checkedButtonIn6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonIn6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonIn6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonIn6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonIn6.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn6.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonIn6.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn6.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn6.IsChangeMvColor = false;
            this.checkedButtonIn6.IsExternalPaint = false;
            this.checkedButtonIn6.IsSetp = false;
            this.checkedButtonIn6.LinkControlId = ((ushort)(0));
            this.checkedButtonIn6.Location = new System.Drawing.Point(61, 79);
            this.checkedButtonIn6.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn6.MyText = "6";
            this.checkedButtonIn6.Name = "checkedButtonIn6";
            this.checkedButtonIn6.ShowCheckedPic = true;
            this.checkedButtonIn6.ShowMytext = true;
            this.checkedButtonIn6.ShowPic = true;
            this.checkedButtonIn6.ShowRound = false;
            this.checkedButtonIn6.ShowText = true;
            this.checkedButtonIn6.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn6.TabIndex = 5;
            this.checkedButtonIn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn6.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonIn6.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonIn6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonIn6.UnCheckText = null;
            this.checkedButtonIn6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonIn6.UnEnabledColors = null;
            this.checkedButtonIn6.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonIn6.UnEnableText = null;
            //
            // checkedButtonIn4
            //
            this.checkedButtonIn4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonIn4.Checked = false;
            this.checkedButtonIn4.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonIn4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonIn4.CheckText = null;
            this.checkedButtonIn4.ControlId = ((ushort)(0));
            this.checkedButtonIn4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonIn4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonIn4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonIn4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonIn4.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn4.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonIn4.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn4.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn4.IsChangeMvColor = false;
            this.checkedButtonIn4.IsExternalPaint = false;
            this.checkedButtonIn4.IsSetp = false;
            this.checkedButtonIn4.LinkControlId = ((ushort)(0));
            this.checkedButtonIn4.Location = new System.Drawing.Point(61, 50);
            this.checkedButtonIn4.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn4.MyText = "4";
            this.checkedButtonIn4.Name = "checkedButtonIn4";
            this.checkedButtonIn4.ShowCheckedPic = true;
            this.checkedButtonIn4.ShowMytext = true;
            this.checkedButtonIn4.ShowPic = true;
            this.checkedButtonIn4.ShowRound = false;
            this.checkedButtonIn4.ShowText = true;
            this.checkedButtonIn4.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn4.TabIndex = 3;
            this.checkedButtonIn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn4.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonIn4.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonIn4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonIn4.UnCheckText = null;
            this.checkedButtonIn4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonIn4.UnEnabledColors = null;
            this.checkedButtonIn4.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonIn4.UnEnableText = null;
            //
            // checkedButtonIn2
            //
            this.checkedButtonIn2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonIn2.Checked = false;
            this.checkedButtonIn2.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonIn2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonIn2.CheckText = null;
            this.checkedButtonIn2.ControlId = ((ushort)(0));
            this.checkedButtonIn2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonIn2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonIn2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonIn2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonIn2.Font = new System.Drawing.Font("微软雅黑", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn2.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonIn2.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn2.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn2.IsChangeMvColor = false;
            this.checkedButtonIn2.IsExternalPaint = false;
            this.checkedButtonIn2.IsSetp = false;
            this.checkedButtonIn2.LinkControlId = ((ushort)(0));
            this.checkedButtonIn2.Location = new System.Drawing.Point(61, 21);
            this.checkedButtonIn2.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn2.MyText = "2";
            this.checkedButtonIn2.Name = "checkedButtonIn2";
            this.checkedButtonIn2.ShowCheckedPic = true;
            this.checkedButtonIn2.ShowMytext = true;
            this.checkedButtonIn2.ShowPic = true;
            this.checkedButtonIn2.ShowRound = false;
            this.checkedButtonIn2.ShowText = true;
            this.checkedButtonIn2.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn2.TabIndex = 1;
            this.checkedButtonIn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn2.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonIn2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonIn2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonIn2.UnCheckText = null;
            this.checkedButtonIn2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonIn2.UnEnabledColors = null;
            this.checkedButtonIn2.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonIn2.UnEnableText = null;
        }
    }
}
