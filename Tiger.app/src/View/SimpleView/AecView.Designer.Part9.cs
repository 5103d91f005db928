namespace Tiger.app.View.SimpleView
{
    partial class AecView
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart9()
        {
            ((Tiger.gui.UserControls.UserControlBase)(this.checkedButtonRmtIn9)).IsSetp = false;
            ((Tiger.gui.UserControls.UserControlBase)(this.checkedButtonRmtIn9)).LinkControlId = ((ushort)(0));
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn9)).Location = new System.Drawing.Point(13, 137);
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn9)).Margin = new System.Windows.Forms.Padding(4);
            ((Tiger.gui.UserControls.UserControlBase)(this.checkedButtonRmtIn9)).MyText = "9";
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn9)).Name = "checkedButtonRmtIn9";
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).ShowCheckedPic = true;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).ShowMytext = true;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).ShowPic = true;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).ShowRound = false;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).ShowText = true;
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn9)).Size = new System.Drawing.Size(40, 25);
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn9)).TabIndex = 8;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).TextHAlign = System.Drawing.StringAlignment.Center;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).TextVAlign = System.Drawing.StringAlignment.Near;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).UnCheckedColor = System.Drawing.Color.DarkGray;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).UnCheckText = null;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).UnEnabledColor = System.Drawing.Color.DimGray;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).UnEnabledColors = null;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn9)).UnEnableText = null;
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn1)).BackColor = System.Drawing.Color.Transparent;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).Checked = false;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(234)))), ((int)(((byte)(206)))));
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).CheckText = null;
            ((Tiger.gui.UserControls.UserControlBase)(this.checkedButtonRmtIn1)).ControlId = ((ushort)(0));
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn1)).Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonRmtIn1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonRmtIn1.EnterColor = System.Drawing.Color.Gray;
            ((Tiger.gui.UserControls.UserControlBase)(this.checkedButtonRmtIn1)).FocusBorderColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn1)).Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn1)).ForeColor = System.Drawing.Color.Black;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).ImageLeftRightSpiltWidth = 5;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).IsAutoSpiltStretchGb = true;
            this.checkedButtonRmtIn1.IsChangeMvColor = false;
            ((Tiger.gui.UserControls.UserControlBase)(this.checkedButtonRmtIn1)).IsExternalPaint = false;
            ((Tiger.gui.UserControls.UserControlBase)(this.checkedButtonRmtIn1)).IsSetp = false;
            ((Tiger.gui.UserControls.UserControlBase)(this.checkedButtonRmtIn1)).LinkControlId = ((ushort)(0));
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn1)).Location = new System.Drawing.Point(13, 21);
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn1)).Margin = new System.Windows.Forms.Padding(4);
            ((Tiger.gui.UserControls.UserControlBase)(this.checkedButtonRmtIn1)).MyText = "1";
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn1)).Name = "checkedButtonRmtIn1";
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).ShowCheckedPic = true;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).ShowMytext = true;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).ShowPic = true;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).ShowRound = false;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).ShowText = true;
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn1)).Size = new System.Drawing.Size(40, 25);
            ((System.Windows.Forms.Control)(this.checkedButtonRmtIn1)).TabIndex = 0;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).TextHAlign = System.Drawing.StringAlignment.Center;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).TextVAlign = System.Drawing.StringAlignment.Near;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).UnCheckedColor = System.Drawing.Color.DarkGray;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).UnCheckText = null;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).UnEnabledColor = System.Drawing.Color.DimGray;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).UnEnabledColors = null;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            ((Tiger.gui.UserControls.ButtonBase)(this.checkedButtonRmtIn1)).UnEnableText = null;
            // 
            // panelLevel
            // 
            this.panelLevel.Controls.Add(this.lbl_Aec_level);
            this.panelLevel.Controls.Add(this.comboBox_level);
            this.panelLevel.Controls.Add(this.lbl_Ans_level);
            this.panelLevel.Controls.Add(this.comboBox_ns_level);
            this.panelLevel.Location = new System.Drawing.Point(725, 22);
            this.panelLevel.Name = "panelLevel";
            this.panelLevel.Size = new System.Drawing.Size(143, 149);
            this.panelLevel.TabIndex = 130;
            // 
            // pnlLocalIn
            // 
            this.pnlLocalIn.Controls.Add(this.label_Local);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_15);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_14);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_13);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_12);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_11);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_10);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_9);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_8);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_7);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_6);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_5);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_4);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_3);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_2);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_1);
            this.pnlLocalIn.Controls.Add(this.checkedButton_InAllMixer_0);
            this.pnlLocalIn.Controls.Add(this.checkedButton_SPL);
            this.pnlLocalIn.Controls.Add(this.checkedButton_Ducker);
            this.pnlLocalIn.Controls.Add(this.checkedButton_AutoMixer);
            this.pnlLocalIn.Location = new System.Drawing.Point(7, 21);
            this.pnlLocalIn.Name = "pnlLocalIn";
            this.pnlLocalIn.Size = new System.Drawing.Size(112, 341);
            this.pnlLocalIn.TabIndex = 131;
            // 
            // pnlLocalRtmOut
            // 
            this.pnlLocalRtmOut.Controls.Add(this.label_Remote);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton13);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton12);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton14);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton11);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton15);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton10);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton16);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton9);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton17);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton8);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton18);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton7);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton19);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton6);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton5);
            this.pnlLocalRtmOut.Controls.Add(this.checkedButton4);
            this.pnlLocalRtmOut.Location = new System.Drawing.Point(125, 24);
            this.pnlLocalRtmOut.Name = "pnlLocalRtmOut";
            this.pnlLocalRtmOut.Size = new System.Drawing.Size(112, 341);
            this.pnlLocalRtmOut.TabIndex = 132;
            // 
            // pnlLocalOut
            // 
            this.pnlLocalOut.Controls.Add(this.label_Output);
            this.pnlLocalOut.Controls.Add(this.checkedButton_USB);
            this.pnlLocalOut.Controls.Add(this.checkedButton_TEL);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_9);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_8);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_10);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_7);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_11);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_6);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_12);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_0);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_5);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_1);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_13);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_2);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_4);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_15);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_14);
            this.pnlLocalOut.Controls.Add(this.checkedButton_OutAllMixer_3);
            this.pnlLocalOut.Location = new System.Drawing.Point(236, 24);
            this.pnlLocalOut.Name = "pnlLocalOut";
            this.pnlLocalOut.Size = new System.Drawing.Size(112, 341);
            this.pnlLocalOut.TabIndex = 133;
            // 
            // AecView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.pnlLocalOut);
            this.Controls.Add(this.pnlLocalRtmOut);
            this.Controls.Add(this.pnlLocalIn);
            this.Controls.Add(this.panelLevel);
            this.Controls.Add(this.pnlRemoteOut);
            this.Controls.Add(this.pnlRtmRemoteIn);
            this.Controls.Add(this.pnlRemoteIn);
            this.Controls.Add(this.uPanel3);
            this.Controls.Add(this.uPanel2);
            this.Controls.Add(this.uPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "AecView";
            this.Size = new System.Drawing.Size(890, 365);
            this.Title = "回音消除";
            this.pnlRemoteIn.ResumeLayout(false);
            this.pnlRemoteOut.ResumeLayout(false);
            this.pnlRtmRemoteIn.ResumeLayout(false);
            this.panelLevel.ResumeLayout(false);
            this.pnlLocalIn.ResumeLayout(false);
            this.pnlLocalRtmOut.ResumeLayout(false);
            this.pnlLocalOut.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
