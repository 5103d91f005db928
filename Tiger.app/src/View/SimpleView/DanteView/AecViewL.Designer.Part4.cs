#region Using

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Tiger.app.Lib;
using Tiger.gui.UserControls;

#endregion

namespace Tiger.app.View.SimpleView.DanteView
{
    /// <summary>
    /// 主面板
    /// </summary>
    public partial class AecViewL : BaseView
    {
        #region Private variables
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.checkedButton_OutAllMixer_1.UnEnablePic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_MIC3);
            this.checkedButton_OutAllMixer_1.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_2
            // 
            this.checkedButton_OutAllMixer_2.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_2.Checked = false;
            this.checkedButton_OutAllMixer_2.CheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_spk4);
            this.checkedButton_OutAllMixer_2.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_2.CheckText = null;
            this.checkedButton_OutAllMixer_2.ControlId = 0;
            this.checkedButton_OutAllMixer_2.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_2.DefalutColor = global::System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_2.EnterColor = global::System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_2.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_2.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_2.ForeColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_2.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_2.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_2.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_2.IsSetp = false;
            this.checkedButton_OutAllMixer_2.LinkControlId = 0;
            this.checkedButton_OutAllMixer_2.Location = new global::System.Drawing.Point(246, 72);
            this.checkedButton_OutAllMixer_2.Margin = new global::System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_2.MyText = "3";
            this.checkedButton_OutAllMixer_2.Name = "checkedButton_OutAllMixer_2";
            this.checkedButton_OutAllMixer_2.ShowMytext = true;
            this.checkedButton_OutAllMixer_2.ShowPic = true;
            this.checkedButton_OutAllMixer_2.ShowRound = false;
            this.checkedButton_OutAllMixer_2.ShowText = true;
            this.checkedButton_OutAllMixer_2.Size = new global::System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_2.TabIndex = 23;
            this.checkedButton_OutAllMixer_2.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_2.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_2.TextVAlign = global::System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_2.UnCheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_UNSET4);
            this.checkedButton_OutAllMixer_2.UnCheckedColor = global::System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_2.UnCheckText = null;
            this.checkedButton_OutAllMixer_2.UnEnabledColor = global::System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_2.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_2.UnEnablePic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_MIC3);
            this.checkedButton_OutAllMixer_2.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_3
            // 
            this.checkedButton_OutAllMixer_3.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_3.Checked = false;
            this.checkedButton_OutAllMixer_3.CheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_spk4);
            this.checkedButton_OutAllMixer_3.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_3.CheckText = null;
            this.checkedButton_OutAllMixer_3.ControlId = 0;
            this.checkedButton_OutAllMixer_3.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_3.DefalutColor = global::System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_3.EnterColor = global::System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_3.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_3.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_3.ForeColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_3.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_3.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_3.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_3.IsSetp = false;
            this.checkedButton_OutAllMixer_3.LinkControlId = 0;
            this.checkedButton_OutAllMixer_3.Location = new global::System.Drawing.Point(294, 72);
            this.checkedButton_OutAllMixer_3.Margin = new global::System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_3.MyText = "4";
            this.checkedButton_OutAllMixer_3.Name = "checkedButton_OutAllMixer_3";
            this.checkedButton_OutAllMixer_3.ShowMytext = true;
            this.checkedButton_OutAllMixer_3.ShowPic = true;
            this.checkedButton_OutAllMixer_3.ShowRound = false;
            this.checkedButton_OutAllMixer_3.ShowText = true;
            this.checkedButton_OutAllMixer_3.Size = new global::System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_3.TabIndex = 24;
            this.checkedButton_OutAllMixer_3.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_3.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_3.TextVAlign = global::System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_3.UnCheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_UNSET4);
            this.checkedButton_OutAllMixer_3.UnCheckedColor = global::System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_3.UnCheckText = null;
            this.checkedButton_OutAllMixer_3.UnEnabledColor = global::System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_3.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_3.UnEnablePic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_MIC3);
            this.checkedButton_OutAllMixer_3.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_14
            // 
            this.checkedButton_OutAllMixer_14.AccessibleRole = global::System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_OutAllMixer_14.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_14.Checked = false;
            this.checkedButton_OutAllMixer_14.CheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_spk4);
            this.checkedButton_OutAllMixer_14.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_14.CheckText = null;
            this.checkedButton_OutAllMixer_14.ControlId = 0;
            this.checkedButton_OutAllMixer_14.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_14.DefalutColor = global::System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_14.EnterColor = global::System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_14.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_14.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_14.ForeColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_14.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_14.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_14.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_14.IsSetp = false;
            this.checkedButton_OutAllMixer_14.LinkControlId = 0;
            this.checkedButton_OutAllMixer_14.Location = new global::System.Drawing.Point(246, 246);
            this.checkedButton_OutAllMixer_14.Margin = new global::System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_14.MyText = "15";
            this.checkedButton_OutAllMixer_14.Name = "checkedButton_OutAllMixer_14";
            this.checkedButton_OutAllMixer_14.ShowMytext = true;
            this.checkedButton_OutAllMixer_14.ShowPic = true;
            this.checkedButton_OutAllMixer_14.ShowRound = false;
            this.checkedButton_OutAllMixer_14.ShowText = true;
            this.checkedButton_OutAllMixer_14.Size = new global::System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_14.TabIndex = 36;
            this.checkedButton_OutAllMixer_14.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_14.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_14.TextVAlign = global::System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_14.UnCheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_UNSET4);
            this.checkedButton_OutAllMixer_14.UnCheckedColor = global::System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_14.UnCheckText = null;
            this.checkedButton_OutAllMixer_14.UnEnabledColor = global::System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_14.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_14.UnEnablePic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_MIC3);
            this.checkedButton_OutAllMixer_14.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_4
            // 
            this.checkedButton_OutAllMixer_4.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_4.Checked = false;
            this.checkedButton_OutAllMixer_4.CheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_spk4);
            this.checkedButton_OutAllMixer_4.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_4.CheckText = null;
            this.checkedButton_OutAllMixer_4.ControlId = 0;
            this.checkedButton_OutAllMixer_4.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_4.DefalutColor = global::System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_4.EnterColor = global::System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_4.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_4.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_4.ForeColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_4.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_4.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_4.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_4.IsSetp = false;
            this.checkedButton_OutAllMixer_4.LinkControlId = 0;
            this.checkedButton_OutAllMixer_4.Location = new global::System.Drawing.Point(246, 101);
            this.checkedButton_OutAllMixer_4.Margin = new global::System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_4.MyText = "5";
            this.checkedButton_OutAllMixer_4.Name = "checkedButton_OutAllMixer_4";
            this.checkedButton_OutAllMixer_4.ShowMytext = true;
            this.checkedButton_OutAllMixer_4.ShowPic = true;
            this.checkedButton_OutAllMixer_4.ShowRound = false;
            this.checkedButton_OutAllMixer_4.ShowText = true;
            this.checkedButton_OutAllMixer_4.Size = new global::System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_4.TabIndex = 26;
            this.checkedButton_OutAllMixer_4.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_4.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_4.TextVAlign = global::System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_4.UnCheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_UNSET4);
            this.checkedButton_OutAllMixer_4.UnCheckedColor = global::System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_4.UnCheckText = null;
            this.checkedButton_OutAllMixer_4.UnEnabledColor = global::System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_4.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_4.UnEnablePic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_MIC3);
            this.checkedButton_OutAllMixer_4.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_13
            // 
            this.checkedButton_OutAllMixer_13.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_13.Checked = false;
            this.checkedButton_OutAllMixer_13.CheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_spk4);
            this.checkedButton_OutAllMixer_13.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_13.CheckText = null;
            this.checkedButton_OutAllMixer_13.ControlId = 0;
            this.checkedButton_OutAllMixer_13.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_13.DefalutColor = global::System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_13.EnterColor = global::System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_13.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_13.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_13.ForeColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_13.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_13.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_13.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_13.IsSetp = false;
            this.checkedButton_OutAllMixer_13.LinkControlId = 0;
            this.checkedButton_OutAllMixer_13.Location = new global::System.Drawing.Point(294, 217);
            this.checkedButton_OutAllMixer_13.Margin = new global::System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_13.MyText = "14";
            this.checkedButton_OutAllMixer_13.Name = "checkedButton_OutAllMixer_13";
            this.checkedButton_OutAllMixer_13.ShowMytext = true;
            this.checkedButton_OutAllMixer_13.ShowPic = true;
            this.checkedButton_OutAllMixer_13.ShowRound = false;
            this.checkedButton_OutAllMixer_13.ShowText = true;
            this.checkedButton_OutAllMixer_13.Size = new global::System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_13.TabIndex = 35;
            this.checkedButton_OutAllMixer_13.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_13.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_13.TextVAlign = global::System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_13.UnCheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_UNSET4);
            this.checkedButton_OutAllMixer_13.UnCheckedColor = global::System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_13.UnCheckText = null;
            this.checkedButton_OutAllMixer_13.UnEnabledColor = global::System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_13.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_13.UnEnablePic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_MIC3);
            this.checkedButton_OutAllMixer_13.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_5
            // 
            this.checkedButton_OutAllMixer_5.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_5.Checked = false;
            this.checkedButton_OutAllMixer_5.CheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_spk4);
            this.checkedButton_OutAllMixer_5.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_5.CheckText = null;
            this.checkedButton_OutAllMixer_5.ControlId = 0;
            this.checkedButton_OutAllMixer_5.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_5.DefalutColor = global::System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_5.EnterColor = global::System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_5.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_5.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_5.ForeColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_5.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_5.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_5.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_5.IsSetp = false;
            this.checkedButton_OutAllMixer_5.LinkControlId = 0;
            this.checkedButton_OutAllMixer_5.Location = new global::System.Drawing.Point(294, 101);
            this.checkedButton_OutAllMixer_5.Margin = new global::System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_5.MyText = "6";
            this.checkedButton_OutAllMixer_5.Name = "checkedButton_OutAllMixer_5";
            this.checkedButton_OutAllMixer_5.ShowMytext = true;
            this.checkedButton_OutAllMixer_5.ShowPic = true;
            this.checkedButton_OutAllMixer_5.ShowRound = false;
            this.checkedButton_OutAllMixer_5.ShowText = true;
            this.checkedButton_OutAllMixer_5.Size = new global::System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_5.TabIndex = 27;
            this.checkedButton_OutAllMixer_5.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_5.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_5.TextVAlign = global::System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_5.UnCheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_UNSET4);
            this.checkedButton_OutAllMixer_5.UnCheckedColor = global::System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_5.UnCheckText = null;
            this.checkedButton_OutAllMixer_5.UnEnabledColor = global::System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_5.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_5.UnEnablePic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_MIC3);
            this.checkedButton_OutAllMixer_5.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_12
            // 
            this.checkedButton_OutAllMixer_12.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_12.Checked = false;
            this.checkedButton_OutAllMixer_12.CheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_spk4);
            this.checkedButton_OutAllMixer_12.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_12.CheckText = null;
            this.checkedButton_OutAllMixer_12.ControlId = 0;
            this.checkedButton_OutAllMixer_12.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_12.DefalutColor = global::System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_12.EnterColor = global::System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_12.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_12.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_12.ForeColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_12.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_12.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_12.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_12.IsSetp = false;
            this.checkedButton_OutAllMixer_12.LinkControlId = 0;
            this.checkedButton_OutAllMixer_12.Location = new global::System.Drawing.Point(246, 217);
            this.checkedButton_OutAllMixer_12.Margin = new global::System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_12.MyText = "13";
            this.checkedButton_OutAllMixer_12.Name = "checkedButton_OutAllMixer_12";
            this.checkedButton_OutAllMixer_12.ShowMytext = true;
            this.checkedButton_OutAllMixer_12.ShowPic = true;
            this.checkedButton_OutAllMixer_12.ShowRound = false;
            this.checkedButton_OutAllMixer_12.ShowText = true;
            this.checkedButton_OutAllMixer_12.Size = new global::System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_12.TabIndex = 34;
            this.checkedButton_OutAllMixer_12.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_12.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_12.TextVAlign = global::System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_12.UnCheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_UNSET4);
            this.checkedButton_OutAllMixer_12.UnCheckedColor = global::System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_12.UnCheckText = null;
            this.checkedButton_OutAllMixer_12.UnEnabledColor = global::System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_12.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_12.UnEnablePic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_MIC3);
            this.checkedButton_OutAllMixer_12.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_6
            // 
            this.checkedButton_OutAllMixer_6.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_6.Checked = false;
            this.checkedButton_OutAllMixer_6.CheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_spk4);
            this.checkedButton_OutAllMixer_6.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_6.CheckText = null;
            this.checkedButton_OutAllMixer_6.ControlId = 0;
            this.checkedButton_OutAllMixer_6.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_6.DefalutColor = global::System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_6.EnterColor = global::System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_6.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_6.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_6.ForeColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_6.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_6.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_6.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_6.IsSetp = false;
            this.checkedButton_OutAllMixer_6.LinkControlId = 0;
            this.checkedButton_OutAllMixer_6.Location = new global::System.Drawing.Point(246, 130);
            this.checkedButton_OutAllMixer_6.Margin = new global::System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_6.MyText = "7";
            this.checkedButton_OutAllMixer_6.Name = "checkedButton_OutAllMixer_6";
            this.checkedButton_OutAllMixer_6.ShowMytext = true;
            this.checkedButton_OutAllMixer_6.ShowPic = true;
            this.checkedButton_OutAllMixer_6.ShowRound = false;
            this.checkedButton_OutAllMixer_6.ShowText = true;
            this.checkedButton_OutAllMixer_6.Size = new global::System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_6.TabIndex = 28;
            this.checkedButton_OutAllMixer_6.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_6.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_6.TextVAlign = global::System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_6.UnCheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_UNSET4);
            this.checkedButton_OutAllMixer_6.UnCheckedColor = global::System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_6.UnCheckText = null;
            this.checkedButton_OutAllMixer_6.UnEnabledColor = global::System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_6.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_6.UnEnablePic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_MIC3);
            this.checkedButton_OutAllMixer_6.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_11
            // 
            this.checkedButton_OutAllMixer_11.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_11.Checked = false;
            this.checkedButton_OutAllMixer_11.CheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_spk4);
            this.checkedButton_OutAllMixer_11.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_11.CheckText = null;
            this.checkedButton_OutAllMixer_11.ControlId = 0;
            this.checkedButton_OutAllMixer_11.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_11.DefalutColor = global::System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_11.EnterColor = global::System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_11.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_11.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_11.ForeColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_11.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_11.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_11.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_11.IsSetp = false;
            this.checkedButton_OutAllMixer_11.LinkControlId = 0;
            this.checkedButton_OutAllMixer_11.Location = new global::System.Drawing.Point(294, 188);
            this.checkedButton_OutAllMixer_11.Margin = new global::System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_11.MyText = "12";
            this.checkedButton_OutAllMixer_11.Name = "checkedButton_OutAllMixer_11";
            this.checkedButton_OutAllMixer_11.ShowMytext = true;
            this.checkedButton_OutAllMixer_11.ShowPic = true;
            this.checkedButton_OutAllMixer_11.ShowRound = false;
            this.checkedButton_OutAllMixer_11.ShowText = true;
            this.checkedButton_OutAllMixer_11.Size = new global::System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_11.TabIndex = 33;
            this.checkedButton_OutAllMixer_11.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_11.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_11.TextVAlign = global::System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_11.UnCheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_UNSET4);
            this.checkedButton_OutAllMixer_11.UnCheckedColor = global::System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_11.UnCheckText = null;
            this.checkedButton_OutAllMixer_11.UnEnabledColor = global::System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_11.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_11.UnEnablePic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_MIC3);
            this.checkedButton_OutAllMixer_11.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_7
            // 
            this.checkedButton_OutAllMixer_7.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_7.Checked = false;
            this.checkedButton_OutAllMixer_7.CheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_spk4);
            this.checkedButton_OutAllMixer_7.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_7.CheckText = null;
            this.checkedButton_OutAllMixer_7.ControlId = 0;
            this.checkedButton_OutAllMixer_7.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_7.DefalutColor = global::System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_7.EnterColor = global::System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_7.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_7.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_7.ForeColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_7.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_7.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_7.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_7.IsSetp = false;
            this.checkedButton_OutAllMixer_7.LinkControlId = 0;
            this.checkedButton_OutAllMixer_7.Location = new global::System.Drawing.Point(294, 130);
            this.checkedButton_OutAllMixer_7.Margin = new global::System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_7.MyText = "8";
            this.checkedButton_OutAllMixer_7.Name = "checkedButton_OutAllMixer_7";
            this.checkedButton_OutAllMixer_7.ShowMytext = true;
            this.checkedButton_OutAllMixer_7.ShowPic = true;
            this.checkedButton_OutAllMixer_7.ShowRound = false;
            this.checkedButton_OutAllMixer_7.ShowText = true;
            this.checkedButton_OutAllMixer_7.Size = new global::System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_7.TabIndex = 29;
            this.checkedButton_OutAllMixer_7.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_7.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_7.TextVAlign = global::System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_7.UnCheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_UNSET4);
            this.checkedButton_OutAllMixer_7.UnCheckedColor = global::System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_7.UnCheckText = null;
            this.checkedButton_OutAllMixer_7.UnEnabledColor = global::System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_7.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_7.UnEnablePic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_MIC3);
            this.checkedButton_OutAllMixer_7.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_10
            // 
            this.checkedButton_OutAllMixer_10.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_10.Checked = false;
            this.checkedButton_OutAllMixer_10.CheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_spk4);
            this.checkedButton_OutAllMixer_10.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_10.CheckText = null;
            this.checkedButton_OutAllMixer_10.ControlId = 0;
            this.checkedButton_OutAllMixer_10.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_10.DefalutColor = global::System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_10.EnterColor = global::System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_10.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_10.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_10.ForeColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_10.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_10.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_10.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_10.IsSetp = false;
            this.checkedButton_OutAllMixer_10.LinkControlId = 0;
            this.checkedButton_OutAllMixer_10.Location = new global::System.Drawing.Point(246, 188);
            this.checkedButton_OutAllMixer_10.Margin = new global::System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_10.MyText = "11";
            this.checkedButton_OutAllMixer_10.Name = "checkedButton_OutAllMixer_10";
            this.checkedButton_OutAllMixer_10.ShowMytext = true;
            this.checkedButton_OutAllMixer_10.ShowPic = true;
            this.checkedButton_OutAllMixer_10.ShowRound = false;
            this.checkedButton_OutAllMixer_10.ShowText = true;
            this.checkedButton_OutAllMixer_10.Size = new global::System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_10.TabIndex = 32;
            this.checkedButton_OutAllMixer_10.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_10.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_10.TextVAlign = global::System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_10.UnCheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_UNSET4);
            this.checkedButton_OutAllMixer_10.UnCheckedColor = global::System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_10.UnCheckText = null;
            this.checkedButton_OutAllMixer_10.UnEnabledColor = global::System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_10.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_10.UnEnablePic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_MIC3);
            this.checkedButton_OutAllMixer_10.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_8
            // 
            this.checkedButton_OutAllMixer_8.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_8.Checked = false;
            this.checkedButton_OutAllMixer_8.CheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_spk4);
            this.checkedButton_OutAllMixer_8.CheckedColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_8.CheckText = null;
            this.checkedButton_OutAllMixer_8.ControlId = 0;
            this.checkedButton_OutAllMixer_8.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_8.DefalutColor = global::System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_8.EnterColor = global::System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_8.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_8.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_8.ForeColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_8.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_8.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_8.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_8.IsSetp = false;
            this.checkedButton_OutAllMixer_8.LinkControlId = 0;
            this.checkedButton_OutAllMixer_8.Location = new global::System.Drawing.Point(246, 159);
            this.checkedButton_OutAllMixer_8.Margin = new global::System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_8.MyText = "9";
            this.checkedButton_OutAllMixer_8.Name = "checkedButton_OutAllMixer_8";
            this.checkedButton_OutAllMixer_8.ShowMytext = true;
            this.checkedButton_OutAllMixer_8.ShowPic = true;
            this.checkedButton_OutAllMixer_8.ShowRound = false;
            this.checkedButton_OutAllMixer_8.ShowText = true;
            this.checkedButton_OutAllMixer_8.Size = new global::System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_8.TabIndex = 30;
            this.checkedButton_OutAllMixer_8.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_8.TextHAlign = global::System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_8.TextVAlign = global::System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_8.UnCheckedBackPic = (global::System.Drawing.Image)(global::Tiger.app.Properties.Resources.AFC_UNSET4);
            this.checkedButton_OutAllMixer_8.UnCheckedColor = global::System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_8.UnCheckText = null;
            this.checkedButton_OutAllMixer_8.UnEnabledColor = global::System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_8.UnEnabledColors = null;
        }
        
        #endregion Private variables
    }
}
