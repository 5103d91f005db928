/*
 * Sets fonts, images, colors and positions for numbered input and output toggle buttons.
 */
#pragma warning disable 1591

namespace Tiger.app.View.SimpleView
{
    public partial class AfcMixerView : Tiger.app.View.SimpleView.BaseView
    {
/// <summary>
/// Adds sixteen output buttons and a label to pnlRemoteOut, configuring several output buttons
/// here.
/// </summary>
private void InitializeComponentPart4()
        {
            //
            // checkedButtonIn3
            // 
            this.checkedButtonIn3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn3.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonIn3.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn3.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn3.IsChangeMvColor = false;
            this.checkedButtonIn3.IsExternalPaint = false;
            this.checkedButtonIn3.IsSetp = false;
            this.checkedButtonIn3.LinkControlId = ((ushort)(0));
            this.checkedButtonIn3.Location = new System.Drawing.Point(13, 50);
            this.checkedButtonIn3.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn3.MyText = "3";
            this.checkedButtonIn3.Name = "checkedButtonIn3";
            this.checkedButtonIn3.ShowCheckedPic = true;
            this.checkedButtonIn3.ShowMytext = true;
            this.checkedButtonIn3.ShowPic = true;
            this.checkedButtonIn3.ShowRound = false;
            this.checkedButtonIn3.ShowText = true;
            this.checkedButtonIn3.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn3.TabIndex = 2;
            this.checkedButtonIn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn3.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonIn3.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonIn3.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonIn3.UnCheckText = null;
            this.checkedButtonIn3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonIn3.UnEnabledColors = null;
            this.checkedButtonIn3.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonIn3.UnEnableText = null;
            // 
            // checkedButtonIn9
            // 
            this.checkedButtonIn9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonIn9.Checked = false;
            this.checkedButtonIn9.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonIn9.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonIn9.CheckText = null;
            this.checkedButtonIn9.ControlId = ((ushort)(0));
            this.checkedButtonIn9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonIn9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonIn9.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonIn9.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn9.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonIn9.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn9.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn9.IsChangeMvColor = false;
            this.checkedButtonIn9.IsExternalPaint = false;
            this.checkedButtonIn9.IsSetp = false;
            this.checkedButtonIn9.LinkControlId = ((ushort)(0));
            this.checkedButtonIn9.Location = new System.Drawing.Point(13, 137);
            this.checkedButtonIn9.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn9.MyText = "9";
            this.checkedButtonIn9.Name = "checkedButtonIn9";
            this.checkedButtonIn9.ShowCheckedPic = true;
            this.checkedButtonIn9.ShowMytext = true;
            this.checkedButtonIn9.ShowPic = true;
            this.checkedButtonIn9.ShowRound = false;
            this.checkedButtonIn9.ShowText = true;
            this.checkedButtonIn9.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn9.TabIndex = 8;
            this.checkedButtonIn9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn9.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonIn9.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonIn9.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonIn9.UnCheckText = null;
            this.checkedButtonIn9.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonIn9.UnEnabledColors = null;
            this.checkedButtonIn9.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonIn9.UnEnableText = null;
            // 
            // checkedButtonIn1
            // 
            this.checkedButtonIn1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonIn1.Checked = false;
            this.checkedButtonIn1.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonIn1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonIn1.CheckText = null;
            this.checkedButtonIn1.ControlId = ((ushort)(0));
            this.checkedButtonIn1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonIn1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonIn1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonIn1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonIn1.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonIn1.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonIn1.IsAutoSpiltStretchGb = true;
            this.checkedButtonIn1.IsChangeMvColor = false;
            this.checkedButtonIn1.IsExternalPaint = false;
            this.checkedButtonIn1.IsSetp = false;
            this.checkedButtonIn1.LinkControlId = ((ushort)(0));
            this.checkedButtonIn1.Location = new System.Drawing.Point(13, 21);
            this.checkedButtonIn1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonIn1.MyText = "1";
            this.checkedButtonIn1.Name = "checkedButtonIn1";
            this.checkedButtonIn1.ShowCheckedPic = true;
            this.checkedButtonIn1.ShowMytext = true;
            this.checkedButtonIn1.ShowPic = true;
            this.checkedButtonIn1.ShowRound = false;
            this.checkedButtonIn1.ShowText = true;
            this.checkedButtonIn1.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonIn1.TabIndex = 0;
            this.checkedButtonIn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonIn1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonIn1.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonIn1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonIn1.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonIn1.UnCheckText = null;
            this.checkedButtonIn1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonIn1.UnEnabledColors = null;
            this.checkedButtonIn1.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonIn1.UnEnableText = null;
            // 
            // pnlRemoteOut
            // 
            this.pnlRemoteOut.Controls.Add(this.label_DanteOutput);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut16);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut5);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut11);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut12);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut8);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut1);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut15);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut9);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut6);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut3);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut4);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut7);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut2);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut14);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut10);
            this.pnlRemoteOut.Controls.Add(this.checkedButtonOut13);
            this.pnlRemoteOut.Location = new System.Drawing.Point(435, 20);
            this.pnlRemoteOut.Name = "pnlRemoteOut";
            this.pnlRemoteOut.Size = new System.Drawing.Size(112, 341);
            this.pnlRemoteOut.TabIndex = 125;
            this.label_DanteOutput.BackColor = System.Drawing.Color.Transparent;
            this.label_DanteOutput.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_DanteOutput.Location = new System.Drawing.Point(14, 0);
            this.label_DanteOutput.Name = "label_DanteOutput";
            this.label_DanteOutput.Size = new System.Drawing.Size(87, 17);
            this.label_DanteOutput.TabIndex = 121;
            this.label_DanteOutput.Text = "输出";
            this.label_DanteOutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButtonOut16
            // 
            this.checkedButtonOut16.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButtonOut16.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut16.Checked = false;
            this.checkedButtonOut16.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButtonOut16.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonOut16.CheckText = null;
            this.checkedButtonOut16.ControlId = ((ushort)(0));
            this.checkedButtonOut16.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut16.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut16.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut16.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut16.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonOut16.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut16.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut16.IsChangeMvColor = false;
            this.checkedButtonOut16.IsExternalPaint = false;
            this.checkedButtonOut16.IsSetp = false;
            this.checkedButtonOut16.LinkControlId = ((ushort)(0));
            this.checkedButtonOut16.Location = new System.Drawing.Point(64, 230);
            this.checkedButtonOut16.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut16.MyText = "16";
            this.checkedButtonOut16.Name = "checkedButtonOut16";
            this.checkedButtonOut16.ShowCheckedPic = true;
            this.checkedButtonOut16.ShowMytext = true;
            this.checkedButtonOut16.ShowPic = true;
            this.checkedButtonOut16.ShowRound = false;
            this.checkedButtonOut16.ShowText = true;
            this.checkedButtonOut16.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut16.TabIndex = 117;
            this.checkedButtonOut16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut16.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut16.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonOut16.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonOut16.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonOut16.UnCheckText = null;
            this.checkedButtonOut16.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonOut16.UnEnabledColors = null;
            this.checkedButtonOut16.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonOut16.UnEnableText = null;
            // 
            // checkedButtonOut5
            // 
            this.checkedButtonOut5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut5.Checked = false;
            this.checkedButtonOut5.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButtonOut5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonOut5.CheckText = null;
            this.checkedButtonOut5.ControlId = ((ushort)(0));
            this.checkedButtonOut5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut5.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut5.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonOut5.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut5.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut5.IsChangeMvColor = false;
            this.checkedButtonOut5.IsExternalPaint = false;
            this.checkedButtonOut5.IsSetp = false;
            this.checkedButtonOut5.LinkControlId = ((ushort)(0));
            this.checkedButtonOut5.Location = new System.Drawing.Point(16, 85);
            this.checkedButtonOut5.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut5.MyText = "5";
            this.checkedButtonOut5.Name = "checkedButtonOut5";
            this.checkedButtonOut5.ShowCheckedPic = true;
            this.checkedButtonOut5.ShowMytext = true;
            this.checkedButtonOut5.ShowPic = true;
            this.checkedButtonOut5.ShowRound = false;
            this.checkedButtonOut5.ShowText = true;
            this.checkedButtonOut5.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut5.TabIndex = 106;
            this.checkedButtonOut5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut5.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonOut5.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonOut5.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonOut5.UnCheckText = null;
            this.checkedButtonOut5.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonOut5.UnEnabledColors = null;
            this.checkedButtonOut5.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonOut5.UnEnableText = null;
            // 
            // checkedButtonOut11
            // 
            this.checkedButtonOut11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut11.Checked = false;
            this.checkedButtonOut11.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButtonOut11.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonOut11.CheckText = null;
            this.checkedButtonOut11.ControlId = ((ushort)(0));
            this.checkedButtonOut11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut11.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut11.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut11.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut11.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonOut11.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut11.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut11.IsChangeMvColor = false;
            this.checkedButtonOut11.IsExternalPaint = false;
            this.checkedButtonOut11.IsSetp = false;
            this.checkedButtonOut11.LinkControlId = ((ushort)(0));
            this.checkedButtonOut11.Location = new System.Drawing.Point(16, 172);
            this.checkedButtonOut11.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut11.MyText = "11";
            this.checkedButtonOut11.Name = "checkedButtonOut11";
            this.checkedButtonOut11.ShowCheckedPic = true;
            this.checkedButtonOut11.ShowMytext = true;
            this.checkedButtonOut11.ShowPic = true;
            this.checkedButtonOut11.ShowRound = false;
            this.checkedButtonOut11.ShowText = true;
            this.checkedButtonOut11.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut11.TabIndex = 112;
            this.checkedButtonOut11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut11.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut11.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonOut11.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonOut11.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonOut11.UnCheckText = null;
            this.checkedButtonOut11.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonOut11.UnEnabledColors = null;
            this.checkedButtonOut11.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonOut11.UnEnableText = null;
            // 
            // checkedButtonOut12
            // 
            this.checkedButtonOut12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut12.Checked = false;
            this.checkedButtonOut12.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButtonOut12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonOut12.CheckText = null;
            this.checkedButtonOut12.ControlId = ((ushort)(0));
            this.checkedButtonOut12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut12.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut12.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonOut12.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut12.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut12.IsChangeMvColor = false;
            this.checkedButtonOut12.IsExternalPaint = false;
            this.checkedButtonOut12.IsSetp = false;
            this.checkedButtonOut12.LinkControlId = ((ushort)(0));
            this.checkedButtonOut12.Location = new System.Drawing.Point(64, 172);
            this.checkedButtonOut12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut12.MyText = "12";
            this.checkedButtonOut12.Name = "checkedButtonOut12";
            this.checkedButtonOut12.ShowCheckedPic = true;
            this.checkedButtonOut12.ShowMytext = true;
            this.checkedButtonOut12.ShowPic = true;
            this.checkedButtonOut12.ShowRound = false;
            this.checkedButtonOut12.ShowText = true;
            this.checkedButtonOut12.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut12.TabIndex = 113;
            this.checkedButtonOut12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut12.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonOut12.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonOut12.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonOut12.UnCheckText = null;
            this.checkedButtonOut12.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonOut12.UnEnabledColors = null;
            this.checkedButtonOut12.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonOut12.UnEnableText = null;
            // 
            // checkedButtonOut8
            // 
            this.checkedButtonOut8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut8.Checked = false;
            this.checkedButtonOut8.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButtonOut8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonOut8.CheckText = null;
            this.checkedButtonOut8.ControlId = ((ushort)(0));
            this.checkedButtonOut8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut8.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut8.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonOut8.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut8.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut8.IsChangeMvColor = false;
            this.checkedButtonOut8.IsExternalPaint = false;
            this.checkedButtonOut8.IsSetp = false;
            this.checkedButtonOut8.LinkControlId = ((ushort)(0));
            this.checkedButtonOut8.Location = new System.Drawing.Point(64, 114);
            this.checkedButtonOut8.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut8.MyText = "8";
            this.checkedButtonOut8.Name = "checkedButtonOut8";
            this.checkedButtonOut8.ShowCheckedPic = true;
            this.checkedButtonOut8.ShowMytext = true;
            this.checkedButtonOut8.ShowPic = true;
            this.checkedButtonOut8.ShowRound = false;
            this.checkedButtonOut8.ShowText = true;
            this.checkedButtonOut8.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut8.TabIndex = 109;
            this.checkedButtonOut8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut8.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonOut8.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonOut8.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonOut8.UnCheckText = null;
            this.checkedButtonOut8.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonOut8.UnEnabledColors = null;
            this.checkedButtonOut8.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonOut8.UnEnableText = null;
            // 
            // checkedButtonOut1
            // 
            this.checkedButtonOut1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut1.Checked = false;
            this.checkedButtonOut1.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButtonOut1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonOut1.CheckText = null;
            this.checkedButtonOut1.ControlId = ((ushort)(0));
            this.checkedButtonOut1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut1.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonOut1.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut1.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut1.IsChangeMvColor = false;
            this.checkedButtonOut1.IsExternalPaint = false;
            this.checkedButtonOut1.IsSetp = false;
            this.checkedButtonOut1.LinkControlId = ((ushort)(0));
            this.checkedButtonOut1.Location = new System.Drawing.Point(16, 27);
            this.checkedButtonOut1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut1.MyText = "1";
            this.checkedButtonOut1.Name = "checkedButtonOut1";
            this.checkedButtonOut1.ShowCheckedPic = true;
            this.checkedButtonOut1.ShowMytext = true;
            this.checkedButtonOut1.ShowPic = true;
            this.checkedButtonOut1.ShowRound = false;
            this.checkedButtonOut1.ShowText = true;
            this.checkedButtonOut1.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut1.TabIndex = 102;
            this.checkedButtonOut1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut1.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonOut1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonOut1.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonOut1.UnCheckText = null;
            this.checkedButtonOut1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonOut1.UnEnabledColors = null;
            this.checkedButtonOut1.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonOut1.UnEnableText = null;
            // 
            // checkedButtonOut15
            // 
            this.checkedButtonOut15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButtonOut15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut15.Checked = false;
            this.checkedButtonOut15.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButtonOut15.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonOut15.CheckText = null;
            this.checkedButtonOut15.ControlId = ((ushort)(0));
            this.checkedButtonOut15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut15.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut15.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut15.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut15.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonOut15.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut15.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut15.IsChangeMvColor = false;
            this.checkedButtonOut15.IsExternalPaint = false;
            this.checkedButtonOut15.IsSetp = false;
            this.checkedButtonOut15.LinkControlId = ((ushort)(0));
            this.checkedButtonOut15.Location = new System.Drawing.Point(16, 230);
            this.checkedButtonOut15.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut15.MyText = "15";
            this.checkedButtonOut15.Name = "checkedButtonOut15";
            this.checkedButtonOut15.ShowCheckedPic = true;
            this.checkedButtonOut15.ShowMytext = true;
            this.checkedButtonOut15.ShowPic = true;
            this.checkedButtonOut15.ShowRound = false;
            this.checkedButtonOut15.ShowText = true;
            this.checkedButtonOut15.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut15.TabIndex = 116;
            this.checkedButtonOut15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut15.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut15.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonOut15.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonOut15.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonOut15.UnCheckText = null;
            this.checkedButtonOut15.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonOut15.UnEnabledColors = null;
            this.checkedButtonOut15.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonOut15.UnEnableText = null;
            // 
            // checkedButtonOut9
            // 
            this.checkedButtonOut9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut9.Checked = false;
            this.checkedButtonOut9.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButtonOut9.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonOut9.CheckText = null;
            this.checkedButtonOut9.ControlId = ((ushort)(0));
            this.checkedButtonOut9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut9.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut9.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut9.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonOut9.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut9.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut9.IsChangeMvColor = false;
            this.checkedButtonOut9.IsExternalPaint = false;
            this.checkedButtonOut9.IsSetp = false;
            this.checkedButtonOut9.LinkControlId = ((ushort)(0));
            this.checkedButtonOut9.Location = new System.Drawing.Point(16, 143);
            this.checkedButtonOut9.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut9.MyText = "9";
            this.checkedButtonOut9.Name = "checkedButtonOut9";
            this.checkedButtonOut9.ShowCheckedPic = true;
            this.checkedButtonOut9.ShowMytext = true;
            this.checkedButtonOut9.ShowPic = true;
            this.checkedButtonOut9.ShowRound = false;
            this.checkedButtonOut9.ShowText = true;
            this.checkedButtonOut9.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut9.TabIndex = 110;
            this.checkedButtonOut9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut9.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonOut9.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonOut9.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonOut9.UnCheckText = null;
            this.checkedButtonOut9.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonOut9.UnEnabledColors = null;
            this.checkedButtonOut9.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonOut9.UnEnableText = null;
            // 
            // checkedButtonOut6
            // 
            this.checkedButtonOut6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut6.Checked = false;
            this.checkedButtonOut6.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButtonOut6.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonOut6.CheckText = null;
            this.checkedButtonOut6.ControlId = ((ushort)(0));
            this.checkedButtonOut6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut6.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut6.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonOut6.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut6.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut6.IsChangeMvColor = false;
            this.checkedButtonOut6.IsExternalPaint = false;
            this.checkedButtonOut6.IsSetp = false;
            this.checkedButtonOut6.LinkControlId = ((ushort)(0));
            this.checkedButtonOut6.Location = new System.Drawing.Point(64, 85);
            this.checkedButtonOut6.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut6.MyText = "6";
            this.checkedButtonOut6.Name = "checkedButtonOut6";
            this.checkedButtonOut6.ShowCheckedPic = true;
            this.checkedButtonOut6.ShowMytext = true;
            this.checkedButtonOut6.ShowPic = true;
            this.checkedButtonOut6.ShowRound = false;
            this.checkedButtonOut6.ShowText = true;
            this.checkedButtonOut6.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut6.TabIndex = 107;
            this.checkedButtonOut6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut6.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonOut6.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonOut6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonOut6.UnCheckText = null;
            this.checkedButtonOut6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonOut6.UnEnabledColors = null;
            this.checkedButtonOut6.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonOut6.UnEnableText = null;
            // 
            // checkedButtonOut3
            // 
            this.checkedButtonOut3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut3.Checked = false;
            this.checkedButtonOut3.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButtonOut3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonOut3.CheckText = null;
            this.checkedButtonOut3.ControlId = ((ushort)(0));
            this.checkedButtonOut3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut3.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonOut3.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut3.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut3.IsChangeMvColor = false;
            this.checkedButtonOut3.IsExternalPaint = false;
            this.checkedButtonOut3.IsSetp = false;
            this.checkedButtonOut3.LinkControlId = ((ushort)(0));
            this.checkedButtonOut3.Location = new System.Drawing.Point(16, 56);
            this.checkedButtonOut3.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut3.MyText = "3";
            this.checkedButtonOut3.Name = "checkedButtonOut3";
            this.checkedButtonOut3.ShowCheckedPic = true;
            this.checkedButtonOut3.ShowMytext = true;
            this.checkedButtonOut3.ShowPic = true;
            this.checkedButtonOut3.ShowRound = false;
            this.checkedButtonOut3.ShowText = true;
            this.checkedButtonOut3.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut3.TabIndex = 104;
            this.checkedButtonOut3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut3.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonOut3.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonOut3.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonOut3.UnCheckText = null;
            this.checkedButtonOut3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonOut3.UnEnabledColors = null;
            this.checkedButtonOut3.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonOut3.UnEnableText = null;
            // 
            // checkedButtonOut4
            // 
            this.checkedButtonOut4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut4.Checked = false;
            this.checkedButtonOut4.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButtonOut4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonOut4.CheckText = null;
            this.checkedButtonOut4.ControlId = ((ushort)(0));
            this.checkedButtonOut4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut4.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonOut4.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut4.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut4.IsChangeMvColor = false;
            this.checkedButtonOut4.IsExternalPaint = false;
            this.checkedButtonOut4.IsSetp = false;
            this.checkedButtonOut4.LinkControlId = ((ushort)(0));
            this.checkedButtonOut4.Location = new System.Drawing.Point(64, 56);
            this.checkedButtonOut4.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut4.MyText = "4";
            this.checkedButtonOut4.Name = "checkedButtonOut4";
            this.checkedButtonOut4.ShowCheckedPic = true;
            this.checkedButtonOut4.ShowMytext = true;
            this.checkedButtonOut4.ShowPic = true;
            this.checkedButtonOut4.ShowRound = false;
            this.checkedButtonOut4.ShowText = true;
            this.checkedButtonOut4.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonOut4.TabIndex = 105;
            this.checkedButtonOut4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonOut4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonOut4.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonOut4.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonOut4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonOut4.UnCheckText = null;
            this.checkedButtonOut4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonOut4.UnEnabledColors = null;
            this.checkedButtonOut4.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonOut4.UnEnableText = null;
            // 
            // checkedButtonOut7
            // 
            this.checkedButtonOut7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonOut7.Checked = false;
            this.checkedButtonOut7.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            this.checkedButtonOut7.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            this.checkedButtonOut7.CheckText = null;
            this.checkedButtonOut7.ControlId = ((ushort)(0));
            this.checkedButtonOut7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonOut7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonOut7.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonOut7.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonOut7.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonOut7.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonOut7.IsAutoSpiltStretchGb = true;
            this.checkedButtonOut7.IsChangeMvColor = false;
            this.checkedButtonOut7.IsExternalPaint = false;
            this.checkedButtonOut7.IsSetp = false;
            this.checkedButtonOut7.LinkControlId = ((ushort)(0));
            this.checkedButtonOut7.Location = new System.Drawing.Point(16, 114);
            this.checkedButtonOut7.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonOut7.MyText = "7";
            this.checkedButtonOut7.Name = "checkedButtonOut7";
            this.checkedButtonOut7.ShowCheckedPic = true;
        }
    }
}

#pragma warning restore 1591
