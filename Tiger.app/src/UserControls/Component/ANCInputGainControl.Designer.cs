namespace Tiger.app.UserControls.Component
{
	partial class ANCInputGainControl
	{
		private System.ComponentModel.IContainer components = null;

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
			this.components = new System.ComponentModel.Container();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.myTextBox_InputGain = new Tiger.gui.UserControls.MyTextBox();
			this.levelTrackBar_InputGain = new Tiger.gui.UserControls.LevelTrackBar();
			this.checkedButton_MixMatrix = new Tiger.gui.UserControls.CheckedButton();
			this.SuspendLayout();
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 5000;
			this.toolTip.InitialDelay = 500;
			this.toolTip.ReshowDelay = 500;
			this.toolTip.ShowAlways = true;
			// 
			// myTextBox_InputGain
			// 
			this.myTextBox_InputGain.BackColor = System.Drawing.Color.Black;
			this.myTextBox_InputGain.ControlID = ((ushort)(0));
			this.myTextBox_InputGain.CurrentValue = null;
			this.myTextBox_InputGain.DecimalOffset = 1;
			this.myTextBox_InputGain.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox_InputGain.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.myTextBox_InputGain.ForeColor = System.Drawing.Color.White;
			this.myTextBox_InputGain.IsDisRealValue = true;
			this.myTextBox_InputGain.IsExternalPaint = false;
			this.myTextBox_InputGain.IsNumberText = true;
			this.myTextBox_InputGain.IsRestricted = false;
			this.myTextBox_InputGain.IsSetp = false;
			this.myTextBox_InputGain.LinkControlID = ((ushort)(0));
			this.myTextBox_InputGain.Location = new System.Drawing.Point(0, 173);
			this.myTextBox_InputGain.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.myTextBox_InputGain.MaxLength = 0;
			this.myTextBox_InputGain.MyPattern = "[1-9]";
			this.myTextBox_InputGain.MyText = "";
			this.myTextBox_InputGain.Name = "myTextBox_InputGain";
			this.myTextBox_InputGain.ReadOnly = false;
			this.myTextBox_InputGain.SelectionLength = 0;
			this.myTextBox_InputGain.SelectionStart = 0;
			this.myTextBox_InputGain.ShowInvert = false;
			this.myTextBox_InputGain.Size = new System.Drawing.Size(35, 17);
			this.myTextBox_InputGain.TabIndex = 2;
			this.myTextBox_InputGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// levelTrackBar_InputGain
			// 
			this.levelTrackBar_InputGain.BackColor = System.Drawing.Color.Transparent;
			this.levelTrackBar_InputGain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.levelTrackBar_InputGain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
			this.levelTrackBar_InputGain.ButtonImage = Tiger.app.Properties.Resources.Track_VerticalBtn;
			this.levelTrackBar_InputGain.CausesValidation = false;
			this.levelTrackBar_InputGain.ControlID = ((ushort)(0));
			this.levelTrackBar_InputGain.CurrentValidValue = 0;
			this.levelTrackBar_InputGain.CurrentValue = 0;
			this.levelTrackBar_InputGain.DividedPoints = new int[] {
        -72,
        12};
			this.levelTrackBar_InputGain.FocusBorderColor = System.Drawing.Color.White;
			this.levelTrackBar_InputGain.Font = new System.Drawing.Font("微软雅黑", 6F);
			this.levelTrackBar_InputGain.ForeColor = System.Drawing.Color.White;
			this.levelTrackBar_InputGain.IsButtonRec = false;
			this.levelTrackBar_InputGain.IsExternalPaint = false;
			this.levelTrackBar_InputGain.IsOnButtonLocation = false;
			this.levelTrackBar_InputGain.IsSetp = false;
			this.levelTrackBar_InputGain.IsShowGroupPoint = false;
			this.levelTrackBar_InputGain.LinkControlID = ((ushort)(0));
			this.levelTrackBar_InputGain.Location = new System.Drawing.Point(0, 26);
			this.levelTrackBar_InputGain.Margin = new System.Windows.Forms.Padding(0);
			this.levelTrackBar_InputGain.MarkAlign = Tiger.gui.Lib.MarkAlign.Right;
			this.levelTrackBar_InputGain.MarkWidth = 16;
			this.levelTrackBar_InputGain.MaxValue = 12;
			this.levelTrackBar_InputGain.MinValue = -72;
			this.levelTrackBar_InputGain.MyText = "";
			this.levelTrackBar_InputGain.Name = "levelTrackBar_InputGain";
			this.levelTrackBar_InputGain.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.levelTrackBar_InputGain.Size = new System.Drawing.Size(35, 143);
			this.levelTrackBar_InputGain.TabIndex = 1;
			this.levelTrackBar_InputGain.ValueDecimalOffset = 1;
			// 
			// checkedButton_MixMatrix
			// 
			this.checkedButton_MixMatrix.BackColor = System.Drawing.Color.Transparent;
			this.checkedButton_MixMatrix.Checked = false;
			this.checkedButton_MixMatrix.CheckedBackPic = Tiger.app.Properties.Resources.Bt_On;
			this.checkedButton_MixMatrix.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton_MixMatrix.CheckText = "On";
			this.checkedButton_MixMatrix.ControlID = ((ushort)(0));
			this.checkedButton_MixMatrix.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_MixMatrix.EnterColor = System.Drawing.Color.Gray;
			this.checkedButton_MixMatrix.FocusBorderColor = System.Drawing.Color.Black;
			this.checkedButton_MixMatrix.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_MixMatrix.ForeColor = System.Drawing.Color.Black;
			this.checkedButton_MixMatrix.ImageLeftRightSpiltWidth = 5;
			this.checkedButton_MixMatrix.IsAutoSpiltStretchGB = true;
			this.checkedButton_MixMatrix.IsChangeMvColor = false;
			this.checkedButton_MixMatrix.IsExternalPaint = false;
			this.checkedButton_MixMatrix.IsSetp = false;
			this.checkedButton_MixMatrix.LinkControlID = ((ushort)(0));
			this.checkedButton_MixMatrix.Location = new System.Drawing.Point(0, 0);
			this.checkedButton_MixMatrix.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.checkedButton_MixMatrix.MyText = "";
			this.checkedButton_MixMatrix.Name = "checkedButton_MixMatrix";
			this.checkedButton_MixMatrix.ShowCheckedPic = false;
			this.checkedButton_MixMatrix.ShowMytext = false;
			this.checkedButton_MixMatrix.ShowPic = false;
			this.checkedButton_MixMatrix.ShowRound = false;
			this.checkedButton_MixMatrix.ShowText = true;
			this.checkedButton_MixMatrix.Size = new System.Drawing.Size(35, 20);
			this.checkedButton_MixMatrix.TabIndex = 0;
			this.checkedButton_MixMatrix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_MixMatrix.UnCheckedBackPic = Tiger.app.Properties.Resources.Bt_On;
			this.checkedButton_MixMatrix.UnCheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton_MixMatrix.UnCheckText = "OFF";
			this.checkedButton_MixMatrix.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
			this.checkedButton_MixMatrix.UnEnabledColors = null;
			this.checkedButton_MixMatrix.UnEnablePic = Tiger.app.Properties.Resources.Bt_On;
			this.checkedButton_MixMatrix.UnEnableText = null;
			// 
			// ANCInputGainControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BorderWidth = 0F;
			this.Controls.Add(this.myTextBox_InputGain);
			this.Controls.Add(this.levelTrackBar_InputGain);
			this.Controls.Add(this.checkedButton_MixMatrix);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ANCInputGainControl";
			this.Size = new System.Drawing.Size(35, 190);
			this.ResumeLayout(false);

		}

		private Tiger.gui.UserControls.CheckedButton checkedButton_MixMatrix;
		private Tiger.gui.UserControls.LevelTrackBar levelTrackBar_InputGain;
		private Tiger.gui.UserControls.MyTextBox myTextBox_InputGain;
		private System.Windows.Forms.ToolTip toolTip;
	}
}
