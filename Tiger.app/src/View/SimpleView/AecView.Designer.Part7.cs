namespace Tiger.app.View.SimpleView
{
    using Tiger.gui.UserControls;
    using System.Windows.Forms;

    public partial class AecView : BaseView
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            // 
            // checkedButtonOut15
            // 
            checkedButtonOut15.Name = "checkedButtonOut15";
            checkedButtonOut15.ShowCheckedPic = true;
            checkedButtonOut15.ShowMytext = true;
            checkedButtonOut15.ShowPic = true;
            checkedButtonOut15.ShowRound = false;
            checkedButtonOut15.ShowText = true;
            checkedButtonOut15.Size = new System.Drawing.Size(40, 25);
            checkedButtonOut15.TabIndex = 116;
            checkedButtonOut15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonOut15.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonOut15.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonOut15.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonOut15.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonOut15.UnCheckText = null;
            checkedButtonOut15.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonOut15.UnEnabledColors = null;
            checkedButtonOut15.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonOut15.UnEnableText = null;
            // 
            // checkedButtonOut9
            // 
            checkedButtonOut9.BackColor = System.Drawing.Color.Transparent;
            checkedButtonOut9.Checked = false;
            checkedButtonOut9.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            checkedButtonOut9.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonOut9.CheckText = null;
            checkedButtonOut9.ControlId = ((ushort)(0));
            checkedButtonOut9.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonOut9.DefalutColor = System.Drawing.Color.Red;
            checkedButtonOut9.EnterColor = System.Drawing.Color.Gray;
            checkedButtonOut9.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonOut9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonOut9.ForeColor = System.Drawing.Color.Black;
            checkedButtonOut9.ImageLeftRightSpiltWidth = 5;
            checkedButtonOut9.IsAutoSpiltStretchGb = true;
            checkedButtonOut9.IsChangeMvColor = false;
            checkedButtonOut9.IsExternalPaint = false;
            checkedButtonOut9.IsSetp = false;
            checkedButtonOut9.LinkControlId = ((ushort)(0));
            checkedButtonOut9.Location = new System.Drawing.Point(16, 143);
            checkedButtonOut9.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonOut9.MyText = "9";
            checkedButtonOut9.Name = "checkedButtonOut9";
            checkedButtonOut9.ShowCheckedPic = true;
            checkedButtonOut9.ShowMytext = true;
            checkedButtonOut9.ShowPic = true;
            checkedButtonOut9.ShowRound = false;
            checkedButtonOut9.ShowText = true;
            checkedButtonOut9.Size = new System.Drawing.Size(40, 25);
            checkedButtonOut9.TabIndex = 110;
            checkedButtonOut9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonOut9.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonOut9.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonOut9.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonOut9.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonOut9.UnCheckText = null;
            checkedButtonOut9.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonOut9.UnEnabledColors = null;
            checkedButtonOut9.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonOut9.UnEnableText = null;
            // 
            // checkedButtonOut6
            // 
            checkedButtonOut6.BackColor = System.Drawing.Color.Transparent;
            checkedButtonOut6.Checked = false;
            checkedButtonOut6.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            checkedButtonOut6.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonOut6.CheckText = null;
            checkedButtonOut6.ControlId = ((ushort)(0));
            checkedButtonOut6.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonOut6.DefalutColor = System.Drawing.Color.Red;
            checkedButtonOut6.EnterColor = System.Drawing.Color.Gray;
            checkedButtonOut6.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonOut6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonOut6.ForeColor = System.Drawing.Color.Black;
            checkedButtonOut6.ImageLeftRightSpiltWidth = 5;
            checkedButtonOut6.IsAutoSpiltStretchGb = true;
            checkedButtonOut6.IsChangeMvColor = false;
            checkedButtonOut6.IsExternalPaint = false;
            checkedButtonOut6.IsSetp = false;
            checkedButtonOut6.LinkControlId = ((ushort)(0));
            checkedButtonOut6.Location = new System.Drawing.Point(64, 85);
            checkedButtonOut6.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonOut6.MyText = "6";
            checkedButtonOut6.Name = "checkedButtonOut6";
            checkedButtonOut6.ShowCheckedPic = true;
            checkedButtonOut6.ShowMytext = true;
            checkedButtonOut6.ShowPic = true;
            checkedButtonOut6.ShowRound = false;
            checkedButtonOut6.ShowText = true;
            checkedButtonOut6.Size = new System.Drawing.Size(40, 25);
            checkedButtonOut6.TabIndex = 107;
            checkedButtonOut6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonOut6.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonOut6.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonOut6.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonOut6.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonOut6.UnCheckText = null;
            checkedButtonOut6.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonOut6.UnEnabledColors = null;
            checkedButtonOut6.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonOut6.UnEnableText = null;
            // 
            // checkedButtonOut3
            // 
            checkedButtonOut3.BackColor = System.Drawing.Color.Transparent;
            checkedButtonOut3.Checked = false;
            checkedButtonOut3.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            checkedButtonOut3.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonOut3.CheckText = null;
            checkedButtonOut3.ControlId = ((ushort)(0));
            checkedButtonOut3.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonOut3.DefalutColor = System.Drawing.Color.Red;
            checkedButtonOut3.EnterColor = System.Drawing.Color.Gray;
            checkedButtonOut3.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonOut3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonOut3.ForeColor = System.Drawing.Color.Black;
            checkedButtonOut3.ImageLeftRightSpiltWidth = 5;
            checkedButtonOut3.IsAutoSpiltStretchGb = true;
            checkedButtonOut3.IsChangeMvColor = false;
            checkedButtonOut3.IsExternalPaint = false;
            checkedButtonOut3.IsSetp = false;
            checkedButtonOut3.LinkControlId = ((ushort)(0));
            checkedButtonOut3.Location = new System.Drawing.Point(16, 56);
            checkedButtonOut3.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonOut3.MyText = "3";
            checkedButtonOut3.Name = "checkedButtonOut3";
            checkedButtonOut3.ShowCheckedPic = true;
            checkedButtonOut3.ShowMytext = true;
            checkedButtonOut3.ShowPic = true;
            checkedButtonOut3.ShowRound = false;
            checkedButtonOut3.ShowText = true;
            checkedButtonOut3.Size = new System.Drawing.Size(40, 25);
            checkedButtonOut3.TabIndex = 104;
            checkedButtonOut3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonOut3.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonOut3.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonOut3.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonOut3.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonOut3.UnCheckText = null;
            checkedButtonOut3.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonOut3.UnEnabledColors = null;
            checkedButtonOut3.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonOut3.UnEnableText = null;
            // 
            // checkedButtonOut4
            // 
            checkedButtonOut4.BackColor = System.Drawing.Color.Transparent;
            checkedButtonOut4.Checked = false;
            checkedButtonOut4.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            checkedButtonOut4.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonOut4.CheckText = null;
            checkedButtonOut4.ControlId = ((ushort)(0));
            checkedButtonOut4.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonOut4.DefalutColor = System.Drawing.Color.Red;
            checkedButtonOut4.EnterColor = System.Drawing.Color.Gray;
            checkedButtonOut4.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonOut4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonOut4.ForeColor = System.Drawing.Color.Black;
            checkedButtonOut4.ImageLeftRightSpiltWidth = 5;
            checkedButtonOut4.IsAutoSpiltStretchGb = true;
            checkedButtonOut4.IsChangeMvColor = false;
            checkedButtonOut4.IsExternalPaint = false;
            checkedButtonOut4.IsSetp = false;
            checkedButtonOut4.LinkControlId = ((ushort)(0));
            checkedButtonOut4.Location = new System.Drawing.Point(64, 56);
            checkedButtonOut4.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonOut4.MyText = "4";
            checkedButtonOut4.Name = "checkedButtonOut4";
            checkedButtonOut4.ShowCheckedPic = true;
            checkedButtonOut4.ShowMytext = true;
            checkedButtonOut4.ShowPic = true;
            checkedButtonOut4.ShowRound = false;
            checkedButtonOut4.ShowText = true;
            checkedButtonOut4.Size = new System.Drawing.Size(40, 25);
            checkedButtonOut4.TabIndex = 105;
            checkedButtonOut4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonOut4.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonOut4.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonOut4.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonOut4.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonOut4.UnCheckText = null;
            checkedButtonOut4.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonOut4.UnEnabledColors = null;
            checkedButtonOut4.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonOut4.UnEnableText = null;
            // 
            // checkedButtonOut7
            // 
            checkedButtonOut7.BackColor = System.Drawing.Color.Transparent;
            checkedButtonOut7.Checked = false;
            checkedButtonOut7.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            checkedButtonOut7.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonOut7.CheckText = null;
            checkedButtonOut7.ControlId = ((ushort)(0));
            checkedButtonOut7.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonOut7.DefalutColor = System.Drawing.Color.Red;
            checkedButtonOut7.EnterColor = System.Drawing.Color.Gray;
            checkedButtonOut7.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonOut7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonOut7.ForeColor = System.Drawing.Color.Black;
            checkedButtonOut7.ImageLeftRightSpiltWidth = 5;
            checkedButtonOut7.IsAutoSpiltStretchGb = true;
            checkedButtonOut7.IsChangeMvColor = false;
            checkedButtonOut7.IsExternalPaint = false;
            checkedButtonOut7.IsSetp = false;
            checkedButtonOut7.LinkControlId = ((ushort)(0));
            checkedButtonOut7.Location = new System.Drawing.Point(16, 114);
            checkedButtonOut7.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonOut7.MyText = "7";
            checkedButtonOut7.Name = "checkedButtonOut7";
            checkedButtonOut7.ShowCheckedPic = true;
            checkedButtonOut7.ShowMytext = true;
            checkedButtonOut7.ShowPic = true;
            checkedButtonOut7.ShowRound = false;
            checkedButtonOut7.ShowText = true;
            checkedButtonOut7.Size = new System.Drawing.Size(40, 25);
            checkedButtonOut7.TabIndex = 108;
            checkedButtonOut7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonOut7.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonOut7.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonOut7.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonOut7.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonOut7.UnCheckText = null;
            checkedButtonOut7.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonOut7.UnEnabledColors = null;
            checkedButtonOut7.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonOut7.UnEnableText = null;
            // 
            // checkedButtonOut2
            // 
            checkedButtonOut2.BackColor = System.Drawing.Color.Transparent;
            checkedButtonOut2.Checked = false;
            checkedButtonOut2.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            checkedButtonOut2.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonOut2.CheckText = null;
            checkedButtonOut2.ControlId = ((ushort)(0));
            checkedButtonOut2.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonOut2.DefalutColor = System.Drawing.Color.Red;
            checkedButtonOut2.EnterColor = System.Drawing.Color.Gray;
            checkedButtonOut2.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonOut2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonOut2.ForeColor = System.Drawing.Color.Black;
            checkedButtonOut2.ImageLeftRightSpiltWidth = 5;
            checkedButtonOut2.IsAutoSpiltStretchGb = true;
            checkedButtonOut2.IsChangeMvColor = false;
            checkedButtonOut2.IsExternalPaint = false;
            checkedButtonOut2.IsSetp = false;
            checkedButtonOut2.LinkControlId = ((ushort)(0));
            checkedButtonOut2.Location = new System.Drawing.Point(64, 27);
            checkedButtonOut2.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonOut2.MyText = "2";
            checkedButtonOut2.Name = "checkedButtonOut2";
            checkedButtonOut2.ShowCheckedPic = true;
            checkedButtonOut2.ShowMytext = true;
            checkedButtonOut2.ShowPic = true;
            checkedButtonOut2.ShowRound = false;
            checkedButtonOut2.ShowText = true;
            checkedButtonOut2.Size = new System.Drawing.Size(40, 25);
            checkedButtonOut2.TabIndex = 103;
            checkedButtonOut2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonOut2.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonOut2.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonOut2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonOut2.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonOut2.UnCheckText = null;
            checkedButtonOut2.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonOut2.UnEnabledColors = null;
            checkedButtonOut2.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonOut2.UnEnableText = null;
            // 
            // checkedButtonOut14
            // 
            checkedButtonOut14.BackColor = System.Drawing.Color.Transparent;
            checkedButtonOut14.Checked = false;
            checkedButtonOut14.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            checkedButtonOut14.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonOut14.CheckText = null;
            checkedButtonOut14.ControlId = ((ushort)(0));
            checkedButtonOut14.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonOut14.DefalutColor = System.Drawing.Color.Red;
            checkedButtonOut14.EnterColor = System.Drawing.Color.Gray;
            checkedButtonOut14.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonOut14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonOut14.ForeColor = System.Drawing.Color.Black;
            checkedButtonOut14.ImageLeftRightSpiltWidth = 5;
            checkedButtonOut14.IsAutoSpiltStretchGb = true;
            checkedButtonOut14.IsChangeMvColor = false;
            checkedButtonOut14.IsExternalPaint = false;
            checkedButtonOut14.IsSetp = false;
            checkedButtonOut14.LinkControlId = ((ushort)(0));
            checkedButtonOut14.Location = new System.Drawing.Point(64, 201);
            checkedButtonOut14.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonOut14.MyText = "14";
            checkedButtonOut14.Name = "checkedButtonOut14";
            checkedButtonOut14.ShowCheckedPic = true;
            checkedButtonOut14.ShowMytext = true;
            checkedButtonOut14.ShowPic = true;
            checkedButtonOut14.ShowRound = false;
            checkedButtonOut14.ShowText = true;
            checkedButtonOut14.Size = new System.Drawing.Size(40, 25);
            checkedButtonOut14.TabIndex = 115;
            checkedButtonOut14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonOut14.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonOut14.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonOut14.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonOut14.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonOut14.UnCheckText = null;
            checkedButtonOut14.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonOut14.UnEnabledColors = null;
            checkedButtonOut14.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonOut14.UnEnableText = null;
            // 
            // checkedButtonOut10
            // 
            checkedButtonOut10.BackColor = System.Drawing.Color.Transparent;
            checkedButtonOut10.Checked = false;
            checkedButtonOut10.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            checkedButtonOut10.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonOut10.CheckText = null;
            checkedButtonOut10.ControlId = ((ushort)(0));
            checkedButtonOut10.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonOut10.DefalutColor = System.Drawing.Color.Red;
            checkedButtonOut10.EnterColor = System.Drawing.Color.Gray;
            checkedButtonOut10.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonOut10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonOut10.ForeColor = System.Drawing.Color.Black;
            checkedButtonOut10.ImageLeftRightSpiltWidth = 5;
            checkedButtonOut10.IsAutoSpiltStretchGb = true;
            checkedButtonOut10.IsChangeMvColor = false;
            checkedButtonOut10.IsExternalPaint = false;
            checkedButtonOut10.IsSetp = false;
            checkedButtonOut10.LinkControlId = ((ushort)(0));
            checkedButtonOut10.Location = new System.Drawing.Point(64, 143);
            checkedButtonOut10.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonOut10.MyText = "10";
            checkedButtonOut10.Name = "checkedButtonOut10";
            checkedButtonOut10.ShowCheckedPic = true;
            checkedButtonOut10.ShowMytext = true;
            checkedButtonOut10.ShowPic = true;
            checkedButtonOut10.ShowRound = false;
            checkedButtonOut10.ShowText = true;
            checkedButtonOut10.Size = new System.Drawing.Size(40, 25);
            checkedButtonOut10.TabIndex = 111;
            checkedButtonOut10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonOut10.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonOut10.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonOut10.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonOut10.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonOut10.UnCheckText = null;
            checkedButtonOut10.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonOut10.UnEnabledColors = null;
            checkedButtonOut10.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonOut10.UnEnableText = null;
            // 
            // checkedButtonOut13
            // 
            checkedButtonOut13.BackColor = System.Drawing.Color.Transparent;
            checkedButtonOut13.Checked = false;
            checkedButtonOut13.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk5;
            checkedButtonOut13.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonOut13.CheckText = null;
            checkedButtonOut13.ControlId = ((ushort)(0));
            checkedButtonOut13.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonOut13.DefalutColor = System.Drawing.Color.Red;
            checkedButtonOut13.EnterColor = System.Drawing.Color.Gray;
            checkedButtonOut13.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonOut13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonOut13.ForeColor = System.Drawing.Color.Black;
            checkedButtonOut13.ImageLeftRightSpiltWidth = 5;
            checkedButtonOut13.IsAutoSpiltStretchGb = true;
            checkedButtonOut13.IsChangeMvColor = false;
            checkedButtonOut13.IsExternalPaint = false;
            checkedButtonOut13.IsSetp = false;
            checkedButtonOut13.LinkControlId = ((ushort)(0));
            checkedButtonOut13.Location = new System.Drawing.Point(16, 201);
            checkedButtonOut13.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonOut13.MyText = "13";
            checkedButtonOut13.Name = "checkedButtonOut13";
            checkedButtonOut13.ShowCheckedPic = true;
            checkedButtonOut13.ShowMytext = true;
            checkedButtonOut13.ShowPic = true;
            checkedButtonOut13.ShowRound = false;
            checkedButtonOut13.ShowText = true;
            checkedButtonOut13.Size = new System.Drawing.Size(40, 25);
            checkedButtonOut13.TabIndex = 114;
            checkedButtonOut13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonOut13.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonOut13.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonOut13.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonOut13.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonOut13.UnCheckText = null;
            checkedButtonOut13.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonOut13.UnEnabledColors = null;
            checkedButtonOut13.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonOut13.UnEnableText = null;
            // 
            // pnlRtmRemoteIn
            // 
            pnlRtmRemoteIn.Controls.Add(label_DanteRInput);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn16);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn5);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn11);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn12);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn8);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn15);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn6);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn4);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn2);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn10);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn13);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn14);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn7);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn3);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn9);
            pnlRtmRemoteIn.Controls.Add(checkedButtonRmtIn1);
            pnlRtmRemoteIn.Location = new System.Drawing.Point(472, 21);
            pnlRtmRemoteIn.Name = "pnlRtmRemoteIn";
            pnlRtmRemoteIn.Size = new System.Drawing.Size(112, 341);
            pnlRtmRemoteIn.TabIndex = 128;
            // 
            // label_DanteRInput
            // 
            label_DanteRInput.BackColor = System.Drawing.Color.Transparent;
            label_DanteRInput.Font = new System.Drawing.Font("微软雅黑", 9F);
            label_DanteRInput.Location = new System.Drawing.Point(14, 0);
            label_DanteRInput.Name = "label_DanteRInput";
            label_DanteRInput.Size = new System.Drawing.Size(100, 17);
            label_DanteRInput.TabIndex = 101;
            label_DanteRInput.Text = "Dante远程输入";
            label_DanteRInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButtonRmtIn16
            // 
            checkedButtonRmtIn16.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            checkedButtonRmtIn16.BackColor = System.Drawing.Color.Transparent;
            checkedButtonRmtIn16.Checked = false;
            checkedButtonRmtIn16.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            checkedButtonRmtIn16.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonRmtIn16.CheckText = null;
            checkedButtonRmtIn16.ControlId = ((ushort)(0));
            checkedButtonRmtIn16.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonRmtIn16.DefalutColor = System.Drawing.Color.Red;
            checkedButtonRmtIn16.EnterColor = System.Drawing.Color.Gray;
            checkedButtonRmtIn16.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonRmtIn16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonRmtIn16.ForeColor = System.Drawing.Color.Black;
            checkedButtonRmtIn16.ImageLeftRightSpiltWidth = 5;
            checkedButtonRmtIn16.IsAutoSpiltStretchGb = true;
            checkedButtonRmtIn16.IsChangeMvColor = false;
            checkedButtonRmtIn16.IsExternalPaint = false;
            checkedButtonRmtIn16.IsSetp = false;
            checkedButtonRmtIn16.LinkControlId = ((ushort)(0));
            checkedButtonRmtIn16.Location = new System.Drawing.Point(61, 224);
            checkedButtonRmtIn16.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonRmtIn16.MyText = "16";
            checkedButtonRmtIn16.Name = "checkedButtonRmtIn16";
            checkedButtonRmtIn16.ShowCheckedPic = true;
            checkedButtonRmtIn16.ShowMytext = true;
            checkedButtonRmtIn16.ShowPic = true;
            checkedButtonRmtIn16.ShowRound = false;
            checkedButtonRmtIn16.ShowText = true;
            checkedButtonRmtIn16.Size = new System.Drawing.Size(40, 25);
            checkedButtonRmtIn16.TabIndex = 15;
            checkedButtonRmtIn16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonRmtIn16.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonRmtIn16.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonRmtIn16.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonRmtIn16.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonRmtIn16.UnCheckText = null;
            checkedButtonRmtIn16.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonRmtIn16.UnEnabledColors = null;
            checkedButtonRmtIn16.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonRmtIn16.UnEnableText = null;
            // 
            // checkedButtonRmtIn5
            // 
            checkedButtonRmtIn5.BackColor = System.Drawing.Color.Transparent;
            checkedButtonRmtIn5.Checked = false;
            checkedButtonRmtIn5.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            checkedButtonRmtIn5.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonRmtIn5.CheckText = null;
            checkedButtonRmtIn5.ControlId = ((ushort)(0));
            checkedButtonRmtIn5.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonRmtIn5.DefalutColor = System.Drawing.Color.Red;
            checkedButtonRmtIn5.EnterColor = System.Drawing.Color.Gray;
            checkedButtonRmtIn5.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonRmtIn5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonRmtIn5.ForeColor = System.Drawing.Color.Black;
            checkedButtonRmtIn5.ImageLeftRightSpiltWidth = 5;
            checkedButtonRmtIn5.IsAutoSpiltStretchGb = true;
            checkedButtonRmtIn5.IsChangeMvColor = false;
            checkedButtonRmtIn5.IsExternalPaint = false;
            checkedButtonRmtIn5.IsSetp = false;
            checkedButtonRmtIn5.LinkControlId = ((ushort)(0));
            checkedButtonRmtIn5.Location = new System.Drawing.Point(13, 79);
            checkedButtonRmtIn5.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonRmtIn5.MyText = "5";
            checkedButtonRmtIn5.Name = "checkedButtonRmtIn5";
            checkedButtonRmtIn5.ShowCheckedPic = true;
            checkedButtonRmtIn5.ShowMytext = true;
            checkedButtonRmtIn5.ShowPic = true;
            checkedButtonRmtIn5.ShowRound = false;
            checkedButtonRmtIn5.ShowText = true;
            checkedButtonRmtIn5.Size = new System.Drawing.Size(40, 25);
            checkedButtonRmtIn5.TabIndex = 4;
            checkedButtonRmtIn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonRmtIn5.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonRmtIn5.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonRmtIn5.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonRmtIn5.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonRmtIn5.UnCheckText = null;
            checkedButtonRmtIn5.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonRmtIn5.UnEnabledColors = null;
            checkedButtonRmtIn5.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonRmtIn5.UnEnableText = null;
            // 
            // checkedButtonRmtIn11
            // 
            checkedButtonRmtIn11.BackColor = System.Drawing.Color.Transparent;
            checkedButtonRmtIn11.Checked = false;
            checkedButtonRmtIn11.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            checkedButtonRmtIn11.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonRmtIn11.CheckText = null;
            checkedButtonRmtIn11.ControlId = ((ushort)(0));
            checkedButtonRmtIn11.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonRmtIn11.DefalutColor = System.Drawing.Color.Red;
            checkedButtonRmtIn11.EnterColor = System.Drawing.Color.Gray;
            checkedButtonRmtIn11.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonRmtIn11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonRmtIn11.ForeColor = System.Drawing.Color.Black;
            checkedButtonRmtIn11.ImageLeftRightSpiltWidth = 5;
            checkedButtonRmtIn11.IsAutoSpiltStretchGb = true;
            checkedButtonRmtIn11.IsChangeMvColor = false;
            checkedButtonRmtIn11.IsExternalPaint = false;
            checkedButtonRmtIn11.IsSetp = false;
            checkedButtonRmtIn11.LinkControlId = ((ushort)(0));
            checkedButtonRmtIn11.Location = new System.Drawing.Point(13, 166);
            checkedButtonRmtIn11.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonRmtIn11.MyText = "11";
            checkedButtonRmtIn11.Name = "checkedButtonRmtIn11";
            checkedButtonRmtIn11.ShowCheckedPic = true;
            checkedButtonRmtIn11.ShowMytext = true;
            checkedButtonRmtIn11.ShowPic = true;
            checkedButtonRmtIn11.ShowRound = false;
            checkedButtonRmtIn11.ShowText = true;
            checkedButtonRmtIn11.Size = new System.Drawing.Size(40, 25);
            checkedButtonRmtIn11.TabIndex = 10;
            checkedButtonRmtIn11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonRmtIn11.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonRmtIn11.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonRmtIn11.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonRmtIn11.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonRmtIn11.UnCheckText = null;
            checkedButtonRmtIn11.UnEnabledColor = System.Drawing.Color.DimGray;
            checkedButtonRmtIn11.UnEnabledColors = null;
            checkedButtonRmtIn11.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            checkedButtonRmtIn11.UnEnableText = null;
            // 
            // checkedButtonRmtIn12
            // 
            checkedButtonRmtIn12.BackColor = System.Drawing.Color.Transparent;
            checkedButtonRmtIn12.Checked = false;
            checkedButtonRmtIn12.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            checkedButtonRmtIn12.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            checkedButtonRmtIn12.CheckText = null;
            checkedButtonRmtIn12.ControlId = ((ushort)(0));
            checkedButtonRmtIn12.Cursor = System.Windows.Forms.Cursors.Default;
            checkedButtonRmtIn12.DefalutColor = System.Drawing.Color.Red;
            checkedButtonRmtIn12.EnterColor = System.Drawing.Color.Gray;
            checkedButtonRmtIn12.FocusBorderColor = System.Drawing.Color.Black;
            checkedButtonRmtIn12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            checkedButtonRmtIn12.ForeColor = System.Drawing.Color.Black;
            checkedButtonRmtIn12.ImageLeftRightSpiltWidth = 5;
            checkedButtonRmtIn12.IsAutoSpiltStretchGb = true;
            checkedButtonRmtIn12.IsChangeMvColor = false;
            checkedButtonRmtIn12.IsExternalPaint = false;
            checkedButtonRmtIn12.IsSetp = false;
            checkedButtonRmtIn12.LinkControlId = ((ushort)(0));
            checkedButtonRmtIn12.Location = new System.Drawing.Point(61, 166);
            checkedButtonRmtIn12.Margin = new System.Windows.Forms.Padding(4);
            checkedButtonRmtIn12.MyText = "12";
            checkedButtonRmtIn12.Name = "checkedButtonRmtIn12";
            checkedButtonRmtIn12.ShowCheckedPic = true;
            checkedButtonRmtIn12.ShowMytext = true;
            checkedButtonRmtIn12.ShowPic = true;
            checkedButtonRmtIn12.ShowRound = false;
            checkedButtonRmtIn12.ShowText = true;
            checkedButtonRmtIn12.Size = new System.Drawing.Size(40, 25);
            checkedButtonRmtIn12.TabIndex = 11;
            checkedButtonRmtIn12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkedButtonRmtIn12.TextHAlign = System.Drawing.StringAlignment.Center;
            checkedButtonRmtIn12.TextVAlign = System.Drawing.StringAlignment.Near;
            checkedButtonRmtIn12.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            checkedButtonRmtIn12.UnCheckedColor = System.Drawing.Color.DarkGray;
            checkedButtonRmtIn12.UnCheckText = null;
            checkedButtonRmtIn12.UnEnabledColor = System.Drawing.Color.DimGray;
        }
    }
}
