namespace Tiger.app.View
{
    partial class AllMixerViewL
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Tiger.gui.UserControls.ToolItem toolItem1 = new Tiger.gui.UserControls.ToolItem();
            Tiger.gui.UserControls.ToolItem toolItem2 = new Tiger.gui.UserControls.ToolItem();
            Tiger.gui.UserControls.ToolItem toolItem3 = new Tiger.gui.UserControls.ToolItem();
            Tiger.gui.UserControls.ToolItem toolItem4 = new Tiger.gui.UserControls.ToolItem();
            Tiger.gui.UserControls.ToolItem toolItem5 = new Tiger.gui.UserControls.ToolItem();
            Tiger.gui.UserControls.ToolItem toolItem6 = new Tiger.gui.UserControls.ToolItem();
            Tiger.gui.UserControls.ToolItem toolItem7 = new Tiger.gui.UserControls.ToolItem();
            Tiger.gui.UserControls.ToolItem toolItem8 = new Tiger.gui.UserControls.ToolItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label2_Output = new System.Windows.Forms.Label();
            this.label1_Input = new System.Windows.Forms.Label();
            this.outTooBar = new Tiger.gui.UserControls.ToolBar();
            this.inTooBar = new Tiger.gui.UserControls.ToolBar();
            this.inUp = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton3 = new Tiger.gui.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // label2_Output
            // 
            this.label2_Output.AutoSize = true;
            this.label2_Output.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label2_Output.Location = new System.Drawing.Point(3, 184);
            this.label2_Output.Name = "label2_Output";
            this.label2_Output.Size = new System.Drawing.Size(32, 17);
            this.label2_Output.TabIndex = 77;
            this.label2_Output.Text = "输出";
            // 
            // label1_Input
            // 
            this.label1_Input.AutoSize = true;
            this.label1_Input.Location = new System.Drawing.Point(257, 18);
            this.label1_Input.Name = "label1_Input";
            this.label1_Input.Size = new System.Drawing.Size(35, 19);
            this.label1_Input.TabIndex = 76;
            this.label1_Input.Text = "输入";
            // 
            // outTooBar
            // 
            this.outTooBar.BackColor = System.Drawing.Color.Transparent;
            this.outTooBar.IsNormal = false;
            toolItem1.Image = null;
            toolItem1.Tag = null;
            toolItem1.Text = "1-16";
            toolItem2.Image = null;
            toolItem2.Tag = null;
            toolItem2.Text = "17-32";
            toolItem3.Image = null;
            toolItem3.Tag = null;
            toolItem3.Text = "33-48";
            toolItem4.Image = null;
            toolItem4.Tag = null;
            toolItem4.Text = "49-64";
            this.outTooBar.Items.Add(toolItem1);
            this.outTooBar.Items.Add(toolItem2);
            this.outTooBar.Items.Add(toolItem3);
            this.outTooBar.Items.Add(toolItem4);
            this.outTooBar.ItemSize = new System.Drawing.Size(40, 50);
            this.outTooBar.ItemSpace = 5;
            this.outTooBar.Location = new System.Drawing.Point(6, 59);
            this.outTooBar.Name = "outTooBar";
            this.outTooBar.SelColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(202)))), ((int)(((byte)(111)))));
            this.outTooBar.Size = new System.Drawing.Size(40, 216);
            this.outTooBar.TabIndex = 78;
            this.outTooBar.Text = "toolBar1";
            // 
            // inTooBar
            // 
            this.inTooBar.BackColor = System.Drawing.Color.Transparent;
            this.inTooBar.IsNormal = true;
            toolItem5.Image = null;
            toolItem5.Tag = null;
            toolItem5.Text = "1-16";
            toolItem6.Image = null;
            toolItem6.Tag = null;
            toolItem6.Text = "17-32";
            toolItem7.Image = null;
            toolItem7.Tag = null;
            toolItem7.Text = "33-48";
            toolItem8.Image = null;
            toolItem8.Tag = null;
            toolItem8.Text = "49-64";
            this.inTooBar.Items.Add(toolItem5);
            this.inTooBar.Items.Add(toolItem6);
            this.inTooBar.Items.Add(toolItem7);
            this.inTooBar.Items.Add(toolItem8);
            this.inTooBar.ItemSize = new System.Drawing.Size(50, 30);
            this.inTooBar.ItemSpace = 5;
            this.inTooBar.Location = new System.Drawing.Point(66, 26);
            this.inTooBar.Name = "inTooBar";
            this.inTooBar.SelColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(202)))), ((int)(((byte)(111)))));
            this.inTooBar.Size = new System.Drawing.Size(216, 30);
            this.inTooBar.TabIndex = 78;
            this.inTooBar.Text = "toolBar1";
            // 
            // inUp
            // 
            this.inUp.BackColor = System.Drawing.Color.Transparent;
            this.inUp.Checked = false;
            this.inUp.CheckedBackPic = Tiger.app.Properties.Resources.leftcon;
            this.inUp.CheckedColor = System.Drawing.Color.Transparent;
            this.inUp.CheckText = null;
            this.inUp.ControlID = ((ushort)(0));
            this.inUp.Cursor = System.Windows.Forms.Cursors.Default;
            this.inUp.DefalutColor = System.Drawing.Color.Red;
            this.inUp.EnterColor = System.Drawing.Color.Yellow;
            this.inUp.FocusBorderColor = System.Drawing.Color.Black;
            this.inUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.inUp.ForeColor = System.Drawing.Color.White;
            this.inUp.ImageLeftRightSpiltWidth = 5;
            this.inUp.IsAutoSpiltStretchGB = true;
            this.inUp.IsChangeMvColor = false;
            this.inUp.IsExternalPaint = false;
            this.inUp.IsSetp = false;
            this.inUp.LinkControlID = ((ushort)(0));
            this.inUp.Location = new System.Drawing.Point(18, 281);
            this.inUp.MyText = " ";
            this.inUp.Name = "inUp";
            this.inUp.ShowCheckedPic = true;
            this.inUp.ShowMytext = true;
            this.inUp.ShowPic = true;
            this.inUp.ShowRound = false;
            this.inUp.ShowText = true;
            this.inUp.Size = new System.Drawing.Size(17, 17);
            this.inUp.TabIndex = 79;
            this.inUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.inUp.UnCheckedBackPic = Tiger.app.Properties.Resources.leftcon;
            this.inUp.UnCheckedColor = System.Drawing.Color.Transparent;
            this.inUp.UnCheckText = null;
            this.inUp.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.inUp.UnEnabledColors = null;
            this.inUp.UnEnablePic = Tiger.app.Properties.Resources.leftcon2;
            this.inUp.UnEnableText = null;
            this.inUp.Visible = false;
            this.inUp.Click += new System.EventHandler(this.inUp_Click);
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = Tiger.app.Properties.Resources.leftcon;
            this.checkedButton1.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlID = ((ushort)(0));
            this.checkedButton1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.EnterColor = System.Drawing.Color.Yellow;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.White;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGB = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlID = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(359, 26);
            this.checkedButton1.MyText = " ";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(17, 17);
            this.checkedButton1.TabIndex = 79;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = Tiger.app.Properties.Resources.leftcon;
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = Tiger.app.Properties.Resources.leftcon2;
            this.checkedButton1.UnEnableText = null;
            this.checkedButton1.Visible = false;
            this.checkedButton1.Click += new System.EventHandler(this.checkedButton1_Click);
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = Tiger.app.Properties.Resources.leftcon;
            this.checkedButton2.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlID = ((ushort)(0));
            this.checkedButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.EnterColor = System.Drawing.Color.Yellow;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.White;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGB = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlID = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(413, 26);
            this.checkedButton2.MyText = " ";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new System.Drawing.Size(18, 17);
            this.checkedButton2.TabIndex = 79;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.UnCheckedBackPic = Tiger.app.Properties.Resources.leftcon;
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = Tiger.app.Properties.Resources.leftcon2;
            this.checkedButton2.UnEnableText = null;
            this.checkedButton2.Visible = false;
            this.checkedButton2.Click += new System.EventHandler(this.checkedButton2_Click);
            // 
            // checkedButton3
            // 
            this.checkedButton3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton3.Checked = false;
            this.checkedButton3.CheckedBackPic = Tiger.app.Properties.Resources.leftcon;
            this.checkedButton3.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlID = ((ushort)(0));
            this.checkedButton3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton3.EnterColor = System.Drawing.Color.Yellow;
            this.checkedButton3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = System.Drawing.Color.White;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsAutoSpiltStretchGB = true;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlID = ((ushort)(0));
            this.checkedButton3.Location = new System.Drawing.Point(18, 304);
            this.checkedButton3.MyText = " ";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowCheckedPic = true;
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = true;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = true;
            this.checkedButton3.Size = new System.Drawing.Size(18, 17);
            this.checkedButton3.TabIndex = 79;
            this.checkedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton3.UnCheckedBackPic = Tiger.app.Properties.Resources.leftcon;
            this.checkedButton3.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton3.UnCheckText = null;
            this.checkedButton3.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = Tiger.app.Properties.Resources.leftcon2;
            this.checkedButton3.UnEnableText = null;
            this.checkedButton3.Visible = false;
            this.checkedButton3.Click += new System.EventHandler(this.checkedButton3_Click);
            // 
            // AllMixerViewL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.checkedButton3);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.inUp);
            this.Controls.Add(this.inTooBar);
            this.Controls.Add(this.outTooBar);
            this.Controls.Add(this.label2_Output);
            this.Controls.Add(this.label1_Input);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "AllMixerViewL";
            this.Size = new System.Drawing.Size(850, 365);
            this.Title = "输出混音";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label2_Output;
        private System.Windows.Forms.Label label1_Input;
        private Tiger.gui.UserControls.ToolBar outTooBar;
        private Tiger.gui.UserControls.ToolBar inTooBar;
        private Tiger.gui.UserControls.CheckedButton inUp;
        private Tiger.gui.UserControls.CheckedButton checkedButton1;
        private Tiger.gui.UserControls.CheckedButton checkedButton2;
        private Tiger.gui.UserControls.CheckedButton checkedButton3;
    }
}
