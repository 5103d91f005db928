namespace Tiger.app.View
{
    partial class DcaView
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.levelTrackBar_Gain = new Tiger.gui.UserControls.LevelTrackBar();
            this.myTextBox_ChnnName = new Tiger.gui.UserControls.MyTextBox();
            this.radioCheckButton_M = new Tiger.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Tiger.gui.UserControls.MyTextBox();
            this.labelType = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = global::Tiger.app.Properties.Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        0,
        100};
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = true;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(23, 30);
            this.levelTrackBar_Gain.MarkAlign = Tiger.gui.Lib.MarkAlign.Right;
            this.levelTrackBar_Gain.MarkWidth = 17;
            this.levelTrackBar_Gain.MaxValue = 100;
            this.levelTrackBar_Gain.MinValue = 0;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(33, 160);
            this.levelTrackBar_Gain.TabIndex = 16;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 0;
            // 
            // myTextBox_ChnnName
            // 
            this.myTextBox_ChnnName.BackColor = System.Drawing.Color.Black;
            this.myTextBox_ChnnName.ControlID = ((ushort)(0));
            this.myTextBox_ChnnName.CurrentValue = null;
            this.myTextBox_ChnnName.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ChnnName.DecimalOffset = 0;
            this.myTextBox_ChnnName.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ChnnName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ChnnName.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ChnnName.IsExternalPaint = false;
            this.myTextBox_ChnnName.IsNumberText = false;
            this.myTextBox_ChnnName.IsRestricted = false;
            this.myTextBox_ChnnName.IsSetp = false;
            this.myTextBox_ChnnName.LinkControlID = ((ushort)(0));
            this.myTextBox_ChnnName.Location = new System.Drawing.Point(3, 6);
            this.myTextBox_ChnnName.MaxLength = 16;
            this.myTextBox_ChnnName.MyPattern = "[1-9]";
            this.myTextBox_ChnnName.MyText = "";
            this.myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            this.myTextBox_ChnnName.ReadOnly = false;
            this.myTextBox_ChnnName.SelectionLength = 0;
            this.myTextBox_ChnnName.SelectionStart = 0;
            this.myTextBox_ChnnName.Size = new System.Drawing.Size(56, 15);
            this.myTextBox_ChnnName.TabIndex = 15;
            this.myTextBox_ChnnName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radioCheckButton_M
            // 
            this.radioCheckButton_M.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_M.Checked = false;
            this.radioCheckButton_M.CheckedBackPic = global::Tiger.app.Properties.Resources.MuteRed;
            this.radioCheckButton_M.CheckedColor = System.Drawing.Color.Red;
            this.radioCheckButton_M.CheckText = null;
            this.radioCheckButton_M.ControlID = ((ushort)(0));
            this.radioCheckButton_M.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_M.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton_M.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton_M.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_M.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_M.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_M.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_M.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_M.IsChangeMvColor = false;
            this.radioCheckButton_M.IsExternalPaint = false;
            this.radioCheckButton_M.IsSetp = false;
            this.radioCheckButton_M.LinkControlID = ((ushort)(0));
            this.radioCheckButton_M.Location = new System.Drawing.Point(3, 30);
            this.radioCheckButton_M.MyText = "M";
            this.radioCheckButton_M.Name = "radioCheckButton_M";
            this.radioCheckButton_M.ShowCheckedPic = true;
            this.radioCheckButton_M.ShowMytext = true;
            this.radioCheckButton_M.ShowPic = false;
            this.radioCheckButton_M.ShowRound = false;
            this.radioCheckButton_M.ShowText = true;
            this.radioCheckButton_M.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButton_M.TabIndex = 18;
            this.radioCheckButton_M.TabStop = false;
            this.radioCheckButton_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_M.UnCheckedBackPic = global::Tiger.app.Properties.Resources.MuteGreen;
            this.radioCheckButton_M.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton_M.UnCheckText = null;
            this.radioCheckButton_M.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton_M.UnEnabledColors = null;
            this.radioCheckButton_M.UnEnablePic = global::Tiger.app.Properties.Resources.MuteGray;
            this.radioCheckButton_M.UnEnableText = null;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 0;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(3, 200);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(56, 15);
            this.myTextBox_Gain.TabIndex = 17;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelType
            // 
            this.labelType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelType.Location = new System.Drawing.Point(2, 217);
            this.labelType.Margin = new System.Windows.Forms.Padding(0);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(58, 15);
            this.labelType.TabIndex = 19;
            this.labelType.Text = "GROUP1";
            this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DcaView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(43)))), ((int)(((byte)(98)))));
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Controls.Add(this.myTextBox_ChnnName);
            this.Controls.Add(this.radioCheckButton_M);
            this.Controls.Add(this.myTextBox_Gain);
            this.Name = "DcaView";
            this.Size = new System.Drawing.Size(62, 233);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private gui.UserControls.MyTextBox myTextBox_ChnnName;
        private gui.UserControls.CheckedButton radioCheckButton_M;
        private gui.UserControls.MyTextBox myTextBox_Gain;
        private System.Windows.Forms.Label labelType;
    }
}
