/*
 * Sets the look, position and pictures of the mixer toggle buttons, tooltip and label.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;

namespace Tiger.app.View
{
    public partial class AECViewL : BaseView
    {
        /// <summary>
        /// Mixer buttons form two columns, at x 17 and 65, with rows 29 px apart.
        /// </summary>
        private void InitializeComponentPart2()
        {

            #region OutMixer

            this.checkedButton_InAllMixer_9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_9.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_9.IsChangeMvColor = false;
            this.checkedButton_InAllMixer_9.IsExternalPaint = false;
            this.checkedButton_InAllMixer_9.IsSetp = false;
            this.checkedButton_InAllMixer_9.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_9.Location = new System.Drawing.Point(65, 159);
            this.checkedButton_InAllMixer_9.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_9.MyText = "10";
            this.checkedButton_InAllMixer_9.Name = "checkedButton_InAllMixer_9";
            this.checkedButton_InAllMixer_9.ShowMytext = true;
            this.checkedButton_InAllMixer_9.ShowPic = true;
            this.checkedButton_InAllMixer_9.ShowRound = false;
            this.checkedButton_InAllMixer_9.ShowText = true;
            this.checkedButton_InAllMixer_9.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_InAllMixer_9.TabIndex = 9;
            this.checkedButton_InAllMixer_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_9.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_InAllMixer_9.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_InAllMixer_9.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_InAllMixer_9.UnCheckText = null;
            this.checkedButton_InAllMixer_9.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_InAllMixer_9.UnEnabledColors = null;
            this.checkedButton_InAllMixer_9.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_InAllMixer_9.UnEnableText = null;
            // 
            // checkedButton_InAllMixer_10
            // 
            this.checkedButton_InAllMixer_10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_10.Checked = false;
            this.checkedButton_InAllMixer_10.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC5;
            this.checkedButton_InAllMixer_10.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_InAllMixer_10.CheckText = null;
            this.checkedButton_InAllMixer_10.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_10.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_InAllMixer_10.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_InAllMixer_10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_10.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_10.IsChangeMvColor = false;
            this.checkedButton_InAllMixer_10.IsExternalPaint = false;
            this.checkedButton_InAllMixer_10.IsSetp = false;
            this.checkedButton_InAllMixer_10.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_10.Location = new System.Drawing.Point(17, 188);
            this.checkedButton_InAllMixer_10.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_10.MyText = "11";
            this.checkedButton_InAllMixer_10.Name = "checkedButton_InAllMixer_10";
            this.checkedButton_InAllMixer_10.ShowMytext = true;
            this.checkedButton_InAllMixer_10.ShowPic = true;
            this.checkedButton_InAllMixer_10.ShowRound = false;
            this.checkedButton_InAllMixer_10.ShowText = true;
            this.checkedButton_InAllMixer_10.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_InAllMixer_10.TabIndex = 10;
            this.checkedButton_InAllMixer_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_10.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_10.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_InAllMixer_10.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_InAllMixer_10.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_InAllMixer_10.UnCheckText = null;
            this.checkedButton_InAllMixer_10.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_InAllMixer_10.UnEnabledColors = null;
            this.checkedButton_InAllMixer_10.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_InAllMixer_10.UnEnableText = null;
            // 
            // checkedButton_InAllMixer_11
            // 
            this.checkedButton_InAllMixer_11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_11.Checked = false;
            this.checkedButton_InAllMixer_11.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC5;
            this.checkedButton_InAllMixer_11.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_InAllMixer_11.CheckText = null;
            this.checkedButton_InAllMixer_11.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_11.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_InAllMixer_11.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_InAllMixer_11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_11.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_11.IsChangeMvColor = false;
            this.checkedButton_InAllMixer_11.IsExternalPaint = false;
            this.checkedButton_InAllMixer_11.IsSetp = false;
            this.checkedButton_InAllMixer_11.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_11.Location = new System.Drawing.Point(65, 188);
            this.checkedButton_InAllMixer_11.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_11.MyText = "12";
            this.checkedButton_InAllMixer_11.Name = "checkedButton_InAllMixer_11";
            this.checkedButton_InAllMixer_11.ShowMytext = true;
            this.checkedButton_InAllMixer_11.ShowPic = true;
            this.checkedButton_InAllMixer_11.ShowRound = false;
            this.checkedButton_InAllMixer_11.ShowText = true;
            this.checkedButton_InAllMixer_11.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_InAllMixer_11.TabIndex = 11;
            this.checkedButton_InAllMixer_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_11.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_11.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_InAllMixer_11.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_InAllMixer_11.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_InAllMixer_11.UnCheckText = null;
            this.checkedButton_InAllMixer_11.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_InAllMixer_11.UnEnabledColors = null;
            this.checkedButton_InAllMixer_11.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_InAllMixer_11.UnEnableText = null;
            // 
            // checkedButton_InAllMixer_12
            // 
            this.checkedButton_InAllMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_12.Checked = false;
            this.checkedButton_InAllMixer_12.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC5;
            this.checkedButton_InAllMixer_12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_InAllMixer_12.CheckText = null;
            this.checkedButton_InAllMixer_12.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_InAllMixer_12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_InAllMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_12.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_12.IsChangeMvColor = false;
            this.checkedButton_InAllMixer_12.IsExternalPaint = false;
            this.checkedButton_InAllMixer_12.IsSetp = false;
            this.checkedButton_InAllMixer_12.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_12.Location = new System.Drawing.Point(17, 217);
            this.checkedButton_InAllMixer_12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_12.MyText = "13";
            this.checkedButton_InAllMixer_12.Name = "checkedButton_InAllMixer_12";
            this.checkedButton_InAllMixer_12.ShowMytext = true;
            this.checkedButton_InAllMixer_12.ShowPic = true;
            this.checkedButton_InAllMixer_12.ShowRound = false;
            this.checkedButton_InAllMixer_12.ShowText = true;
            this.checkedButton_InAllMixer_12.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_InAllMixer_12.TabIndex = 12;
            this.checkedButton_InAllMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_12.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_InAllMixer_12.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_InAllMixer_12.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_InAllMixer_12.UnCheckText = null;
            this.checkedButton_InAllMixer_12.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_InAllMixer_12.UnEnabledColors = null;
            this.checkedButton_InAllMixer_12.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_InAllMixer_12.UnEnableText = null;
            // 
            // checkedButton_InAllMixer_13
            // 
            this.checkedButton_InAllMixer_13.AutoScroll = true;
            this.checkedButton_InAllMixer_13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_13.Checked = false;
            this.checkedButton_InAllMixer_13.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC5;
            this.checkedButton_InAllMixer_13.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_InAllMixer_13.CheckText = null;
            this.checkedButton_InAllMixer_13.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_13.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_InAllMixer_13.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_InAllMixer_13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_13.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_13.IsChangeMvColor = false;
            this.checkedButton_InAllMixer_13.IsExternalPaint = false;
            this.checkedButton_InAllMixer_13.IsSetp = false;
            this.checkedButton_InAllMixer_13.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_13.Location = new System.Drawing.Point(65, 217);
            this.checkedButton_InAllMixer_13.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_13.MyText = "14";
            this.checkedButton_InAllMixer_13.Name = "checkedButton_InAllMixer_13";
            this.checkedButton_InAllMixer_13.ShowMytext = true;
            this.checkedButton_InAllMixer_13.ShowPic = true;
            this.checkedButton_InAllMixer_13.ShowRound = false;
            this.checkedButton_InAllMixer_13.ShowText = true;
            this.checkedButton_InAllMixer_13.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_InAllMixer_13.TabIndex = 13;
            this.checkedButton_InAllMixer_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_13.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_13.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_InAllMixer_13.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_InAllMixer_13.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_InAllMixer_13.UnCheckText = null;
            this.checkedButton_InAllMixer_13.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_InAllMixer_13.UnEnabledColors = null;
            this.checkedButton_InAllMixer_13.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_InAllMixer_13.UnEnableText = null;
            // 
            // checkedButton_InAllMixer_14
            // 
            this.checkedButton_InAllMixer_14.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_InAllMixer_14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_14.Checked = false;
            this.checkedButton_InAllMixer_14.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC5;
            this.checkedButton_InAllMixer_14.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_InAllMixer_14.CheckText = null;
            this.checkedButton_InAllMixer_14.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_14.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_InAllMixer_14.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_InAllMixer_14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_14.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_14.IsChangeMvColor = false;
            this.checkedButton_InAllMixer_14.IsExternalPaint = false;
            this.checkedButton_InAllMixer_14.IsSetp = false;
            this.checkedButton_InAllMixer_14.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_14.Location = new System.Drawing.Point(17, 246);
            this.checkedButton_InAllMixer_14.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_14.MyText = "15";
            this.checkedButton_InAllMixer_14.Name = "checkedButton_InAllMixer_14";
            this.checkedButton_InAllMixer_14.ShowMytext = true;
            this.checkedButton_InAllMixer_14.ShowPic = true;
            this.checkedButton_InAllMixer_14.ShowRound = false;
            this.checkedButton_InAllMixer_14.ShowText = true;
            this.checkedButton_InAllMixer_14.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_InAllMixer_14.TabIndex = 14;
            this.checkedButton_InAllMixer_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_14.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_14.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_InAllMixer_14.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_InAllMixer_14.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_InAllMixer_14.UnCheckText = null;
            this.checkedButton_InAllMixer_14.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_InAllMixer_14.UnEnabledColors = null;
            this.checkedButton_InAllMixer_14.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_InAllMixer_14.UnEnableText = null;
            // 
            // checkedButton_InAllMixer_15
            // 
            this.checkedButton_InAllMixer_15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_InAllMixer_15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_15.Checked = false;
            this.checkedButton_InAllMixer_15.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC5;
            this.checkedButton_InAllMixer_15.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_InAllMixer_15.CheckText = null;
            this.checkedButton_InAllMixer_15.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_15.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_InAllMixer_15.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_InAllMixer_15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_15.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_15.IsChangeMvColor = false;
            this.checkedButton_InAllMixer_15.IsExternalPaint = false;
            this.checkedButton_InAllMixer_15.IsSetp = false;
            this.checkedButton_InAllMixer_15.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_15.Location = new System.Drawing.Point(65, 246);
            this.checkedButton_InAllMixer_15.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_15.MyText = "16";
            this.checkedButton_InAllMixer_15.Name = "checkedButton_InAllMixer_15";
            this.checkedButton_InAllMixer_15.ShowMytext = true;
            this.checkedButton_InAllMixer_15.ShowPic = true;
            this.checkedButton_InAllMixer_15.ShowRound = false;
            this.checkedButton_InAllMixer_15.ShowText = true;
            this.checkedButton_InAllMixer_15.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_InAllMixer_15.TabIndex = 15;
            this.checkedButton_InAllMixer_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_15.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_InAllMixer_15.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_InAllMixer_15.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_InAllMixer_15.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_InAllMixer_15.UnCheckText = null;
            this.checkedButton_InAllMixer_15.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_InAllMixer_15.UnEnabledColors = null;
            this.checkedButton_InAllMixer_15.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_InAllMixer_15.UnEnableText = null;

            //
            //toolTip
            //
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
            // 
            // label_Remote
            // 
            label_Remote.BackColor = System.Drawing.Color.Transparent;
            label_Remote.Font = new System.Drawing.Font("微软雅黑", 9F);
            label_Remote.Location = new System.Drawing.Point(129, 22);
            label_Remote.Name = "label_Remote";
            label_Remote.Size = new System.Drawing.Size(76, 17);
            label_Remote.TabIndex = 4;
            label_Remote.Text = "远程输入";
            label_Remote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton1_AutoMixer
            // 
            this.checkedButton1_AutoMixer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton1_AutoMixer.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1_AutoMixer.Checked = false;
            this.checkedButton1_AutoMixer.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton1_AutoMixer.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(147)))), ((int)(((byte)(158)))));
            this.checkedButton1_AutoMixer.CheckText = null;
            this.checkedButton1_AutoMixer.ControlID = ((ushort)(0));
            this.checkedButton1_AutoMixer.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton1_AutoMixer.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1_AutoMixer.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1_AutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1_AutoMixer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1_AutoMixer.ForeColor = System.Drawing.Color.Black;
            this.checkedButton1_AutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1_AutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton1_AutoMixer.IsChangeMvColor = false;
            this.checkedButton1_AutoMixer.IsExternalPaint = false;
            this.checkedButton1_AutoMixer.IsSetp = false;
            this.checkedButton1_AutoMixer.LinkControlID = ((ushort)(0));
            this.checkedButton1_AutoMixer.Location = new System.Drawing.Point(129, 279);
            this.checkedButton1_AutoMixer.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton1_AutoMixer.MyText = "AutoMixer";
            this.checkedButton1_AutoMixer.Name = "checkedButton1_AutoMixer";
            this.checkedButton1_AutoMixer.ShowMytext = true;
            this.checkedButton1_AutoMixer.ShowPic = false;
            this.checkedButton1_AutoMixer.ShowRound = false;
            this.checkedButton1_AutoMixer.ShowText = true;
            this.checkedButton1_AutoMixer.Size = new System.Drawing.Size(88, 25);
            this.checkedButton1_AutoMixer.TabIndex = 18;
            this.checkedButton1_AutoMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1_AutoMixer.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1_AutoMixer.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton1_AutoMixer.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton1_AutoMixer.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton1_AutoMixer.UnCheckText = null;
            this.checkedButton1_AutoMixer.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton1_AutoMixer.UnEnabledColors = null;
            this.checkedButton1_AutoMixer.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton1_AutoMixer.UnEnableText = null;
            this.checkedButton1_AutoMixer.Visible = false;
            // 
            // checkedButton2_Ducker
            // 
            this.checkedButton2_Ducker.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2_Ducker.Checked = false;
            this.checkedButton2_Ducker.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton2_Ducker.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton2_Ducker.CheckText = null;
            this.checkedButton2_Ducker.ControlID = ((ushort)(0));
            this.checkedButton2_Ducker.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton2_Ducker.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2_Ducker.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2_Ducker.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2_Ducker.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2_Ducker.ForeColor = System.Drawing.Color.Black;
            this.checkedButton2_Ducker.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2_Ducker.IsAutoSpiltStretchGB = true;
            this.checkedButton2_Ducker.IsChangeMvColor = false;
            this.checkedButton2_Ducker.IsExternalPaint = false;
            this.checkedButton2_Ducker.IsSetp = false;
            this.checkedButton2_Ducker.LinkControlID = ((ushort)(0));
            this.checkedButton2_Ducker.Location = new System.Drawing.Point(121, 306);
            this.checkedButton2_Ducker.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton2_Ducker.MyText = "Ducker";
            this.checkedButton2_Ducker.Name = "checkedButton2_Ducker";
            this.checkedButton2_Ducker.ShowMytext = true;
            this.checkedButton2_Ducker.ShowPic = true;
            this.checkedButton2_Ducker.ShowRound = false;
            this.checkedButton2_Ducker.ShowText = true;
            this.checkedButton2_Ducker.Size = new System.Drawing.Size(75, 22);
            this.checkedButton2_Ducker.TabIndex = 17;
            this.checkedButton2_Ducker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2_Ducker.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2_Ducker.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton2_Ducker.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton2_Ducker.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton2_Ducker.UnCheckText = null;
            this.checkedButton2_Ducker.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton2_Ducker.UnEnabledColors = null;
            this.checkedButton2_Ducker.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton2_Ducker.UnEnableText = null;
            this.checkedButton2_Ducker.Visible = false;
            // 
            // checkedButton3
            // 
            this.checkedButton3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton3.Checked = false;
            this.checkedButton3.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlID = ((ushort)(0));
            this.checkedButton3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsAutoSpiltStretchGB = true;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlID = ((ushort)(0));
            this.checkedButton3.Location = new System.Drawing.Point(137, 275);
            this.checkedButton3.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton3.MyText = "SPL";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = true;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = true;
            this.checkedButton3.Size = new System.Drawing.Size(75, 22);
            this.checkedButton3.TabIndex = 16;
            this.checkedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton3.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton3.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton3.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton3.UnCheckText = null;
            this.checkedButton3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton3.UnEnableText = null;
            this.checkedButton3.Visible = false;
            // 
            // checkedButton4
            // 
            this.checkedButton4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton4.Checked = false;
            this.checkedButton4.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlID = ((ushort)(0));
            this.checkedButton4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton4.ForeColor = System.Drawing.Color.Black;
            this.checkedButton4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton4.IsAutoSpiltStretchGB = true;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlID = ((ushort)(0));
            this.checkedButton4.Location = new System.Drawing.Point(129, 43);
            this.checkedButton4.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton4.MyText = "1";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = true;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = true;
            this.checkedButton4.Size = new System.Drawing.Size(40, 25);
            this.checkedButton4.TabIndex = 0;
            this.checkedButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton4.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton4.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton4.UnCheckText = null;
            this.checkedButton4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton4.UnEnabledColors = null;
            this.checkedButton4.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton4.UnEnableText = null;
            // 
            // checkedButton5
            // 
            this.checkedButton5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton5.Checked = false;
            this.checkedButton5.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton5.CheckText = null;
            this.checkedButton5.ControlID = ((ushort)(0));
            this.checkedButton5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton5.ForeColor = System.Drawing.Color.Black;
            this.checkedButton5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton5.IsAutoSpiltStretchGB = true;
            this.checkedButton5.IsChangeMvColor = false;
            this.checkedButton5.IsExternalPaint = false;
            this.checkedButton5.IsSetp = false;
            this.checkedButton5.LinkControlID = ((ushort)(0));
            this.checkedButton5.Location = new System.Drawing.Point(177, 43);
            this.checkedButton5.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton5.MyText = "2";
            this.checkedButton5.Name = "checkedButton5";
            this.checkedButton5.ShowMytext = true;
            this.checkedButton5.ShowPic = true;
            this.checkedButton5.ShowRound = false;
            this.checkedButton5.ShowText = true;
            this.checkedButton5.Size = new System.Drawing.Size(40, 25);
            this.checkedButton5.TabIndex = 1;
            this.checkedButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton5.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton5.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton5.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton5.UnCheckText = null;
            this.checkedButton5.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton5.UnEnabledColors = null;
            this.checkedButton5.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton5.UnEnableText = null;
            // 
            // checkedButton6
            // 
            this.checkedButton6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton6.Checked = false;
            this.checkedButton6.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton6.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton6.CheckText = null;
            this.checkedButton6.ControlID = ((ushort)(0));
            this.checkedButton6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton6.ForeColor = System.Drawing.Color.Black;
            this.checkedButton6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton6.IsAutoSpiltStretchGB = true;
            this.checkedButton6.IsChangeMvColor = false;
            this.checkedButton6.IsExternalPaint = false;
            this.checkedButton6.IsSetp = false;
            this.checkedButton6.LinkControlID = ((ushort)(0));
            this.checkedButton6.Location = new System.Drawing.Point(129, 72);
            this.checkedButton6.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton6.MyText = "3";
            this.checkedButton6.Name = "checkedButton6";
            this.checkedButton6.ShowMytext = true;
            this.checkedButton6.ShowPic = true;
            this.checkedButton6.ShowRound = false;
            this.checkedButton6.ShowText = true;
            this.checkedButton6.Size = new System.Drawing.Size(40, 25);
            this.checkedButton6.TabIndex = 2;
            this.checkedButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton6.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton6.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton6.UnCheckText = null;
            this.checkedButton6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton6.UnEnabledColors = null;
            this.checkedButton6.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton6.UnEnableText = null;
            // 
            // checkedButton7
            // 
            this.checkedButton7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton7.Checked = false;
            this.checkedButton7.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton7.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton7.CheckText = null;
            this.checkedButton7.ControlID = ((ushort)(0));
            this.checkedButton7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton7.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton7.ForeColor = System.Drawing.Color.Black;
            this.checkedButton7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton7.IsAutoSpiltStretchGB = true;
            this.checkedButton7.IsChangeMvColor = false;
            this.checkedButton7.IsExternalPaint = false;
            this.checkedButton7.IsSetp = false;
            this.checkedButton7.LinkControlID = ((ushort)(0));
            this.checkedButton7.Location = new System.Drawing.Point(177, 72);
            this.checkedButton7.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton7.MyText = "4";
            this.checkedButton7.Name = "checkedButton7";
            this.checkedButton7.ShowMytext = true;
            this.checkedButton7.ShowPic = true;
            this.checkedButton7.ShowRound = false;
            this.checkedButton7.ShowText = true;
            this.checkedButton7.Size = new System.Drawing.Size(40, 25);
            this.checkedButton7.TabIndex = 3;
            this.checkedButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton7.TextHAlign = System.Drawing.StringAlignment.Center;

            #endregion
        }
    }
}
