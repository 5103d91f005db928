using System.Drawing;
using System.Windows.Forms;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    partial class TelQicView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            gifBox1 = new GifBox();
            TelLblOut = new MyLabel();
            TelLblIn = new MyLabel();
            myTextBox_ChnnName = new MyLabel();
            radioCheckButtonM2 = new CheckedButton();
            checkedButton3 = new CheckedButton();
            checkedButton2 = new CheckedButton();
            radioCheckButtonM1 = new CheckedButton();
            myTextBox1 = new MyTextBox();
            myTextBox_Gain = new MyTextBox();
            checkedButton1 = new CheckedButton();
            radioCheckButton6 = new CheckedButton();
            levelTrackBar1 = new LevelTrackBar();
            levelTrackBar_Gain = new LevelTrackBar();
            SuspendLayout();
            // 
            // gifBox1
            // 
            gifBox1.BorderColor = Color.Transparent;
            gifBox1.Image = Properties.Resources.ring;
            gifBox1.Location = new Point(2, 62);
            gifBox1.Name = "gifBox1";
            gifBox1.Size = new Size(58, 58);
            gifBox1.TabIndex = 30;
            gifBox1.Text = "gifBox1";
            // 
            // TelLblOut
            // 
            TelLblOut.BackColor = Color.Transparent;
            TelLblOut.ControlId = 0;
            TelLblOut.CurrentValue = null;
            TelLblOut.FocusBorderColor = Color.Black;
            TelLblOut.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TelLblOut.ForeColor = Color.White;
            TelLblOut.IsExternalPaint = false;
            TelLblOut.IsSetp = false;
            TelLblOut.LinkControlId = 0;
            TelLblOut.Location = new Point(195, 201);
            TelLblOut.Margin = new Padding(4);
            TelLblOut.MyCursor = Cursors.Default;
            TelLblOut.MyText = "OUT";
            TelLblOut.Name = "TelLblOut";
            TelLblOut.Size = new Size(34, 15);
            TelLblOut.TabIndex = 28;
            TelLblOut.TextAlign = ContentAlignment.MiddleCenter;
            TelLblOut.Visible = false;
            // 
            // TelLblIn
            // 
            TelLblIn.BackColor = Color.Transparent;
            TelLblIn.ControlId = 0;
            TelLblIn.CurrentValue = null;
            TelLblIn.FocusBorderColor = Color.Black;
            TelLblIn.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            TelLblIn.ForeColor = Color.White;
            TelLblIn.IsExternalPaint = false;
            TelLblIn.IsSetp = false;
            TelLblIn.LinkControlId = 0;
            TelLblIn.Location = new Point(166, 201);
            TelLblIn.Margin = new Padding(4);
            TelLblIn.MyCursor = Cursors.Default;
            TelLblIn.MyText = "IN";
            TelLblIn.Name = "TelLblIn";
            TelLblIn.Size = new Size(34, 15);
            TelLblIn.TabIndex = 28;
            TelLblIn.TextAlign = ContentAlignment.MiddleCenter;
            TelLblIn.Visible = false;
            // 
            // myTextBox_ChnnName
            // 
            myTextBox_ChnnName.BackColor = Color.Transparent;
            myTextBox_ChnnName.ControlId = 0;
            myTextBox_ChnnName.CurrentValue = null;
            myTextBox_ChnnName.FocusBorderColor = Color.White;
            myTextBox_ChnnName.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myTextBox_ChnnName.ForeColor = Color.White;
            myTextBox_ChnnName.IsExternalPaint = false;
            myTextBox_ChnnName.IsSetp = false;
            myTextBox_ChnnName.LinkControlId = 0;
            myTextBox_ChnnName.Location = new Point(3, 4);
            myTextBox_ChnnName.Margin = new Padding(4);
            myTextBox_ChnnName.MyCursor = Cursors.Default;
            myTextBox_ChnnName.MyText = "TEL";
            myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            myTextBox_ChnnName.Size = new Size(54, 19);
            myTextBox_ChnnName.TabIndex = 28;
            myTextBox_ChnnName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // radioCheckButtonM2
            // 
            radioCheckButtonM2.BackColor = Color.Transparent;
            radioCheckButtonM2.Checked = false;
            radioCheckButtonM2.CheckedBackPic = Properties.Resources.MuteRed;
            radioCheckButtonM2.CheckedColor = Color.Red;
            radioCheckButtonM2.CheckText = null;
            radioCheckButtonM2.ControlId = 0;
            radioCheckButtonM2.Cursor = Cursors.Default;
            radioCheckButtonM2.DefalutColor = Color.Red;
            radioCheckButtonM2.EnterColor = Color.Gray;
            radioCheckButtonM2.FocusBorderColor = Color.Black;
            radioCheckButtonM2.Font = new Font("微软雅黑", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            radioCheckButtonM2.ForeColor = Color.Black;
            radioCheckButtonM2.ImageLeftRightSpiltWidth = 5;
            radioCheckButtonM2.IsAutoSpiltStretchGb = true;
            radioCheckButtonM2.IsChangeMvColor = false;
            radioCheckButtonM2.IsExternalPaint = false;
            radioCheckButtonM2.IsSetp = false;
            radioCheckButtonM2.LinkControlId = 0;
            radioCheckButtonM2.Location = new Point(41, 6);
            radioCheckButtonM2.MyText = "M";
            radioCheckButtonM2.Name = "radioCheckButtonM2";
            radioCheckButtonM2.ShowCheckedPic = true;
            radioCheckButtonM2.ShowMytext = true;
            radioCheckButtonM2.ShowPic = false;
            radioCheckButtonM2.ShowRound = false;
            radioCheckButtonM2.ShowText = true;
            radioCheckButtonM2.Size = new Size(17, 17);
            radioCheckButtonM2.TabIndex = 19;
            radioCheckButtonM2.TabStop = false;
            radioCheckButtonM2.TextAlign = ContentAlignment.MiddleCenter;
            radioCheckButtonM2.UnCheckedBackPic = Properties.Resources.MuteGreen;
            radioCheckButtonM2.UnCheckedColor = Color.DarkGray;
            radioCheckButtonM2.UnCheckText = null;
            radioCheckButtonM2.UnEnabledColor = Color.DimGray;
            radioCheckButtonM2.UnEnabledColors = null;
            radioCheckButtonM2.UnEnablePic = Properties.Resources.MuteGray;
            radioCheckButtonM2.UnEnableText = null;
            radioCheckButtonM2.Visible = false;
            // 
            // checkedButton3
            // 
            checkedButton3.BackColor = Color.LightGray;
            checkedButton3.Checked = false;
            checkedButton3.CheckedBackPic = Properties.Resources.tel_call_h;
            checkedButton3.CheckedColor = Color.Red;
            checkedButton3.CheckText = null;
            checkedButton3.ControlId = 0;
            checkedButton3.Cursor = Cursors.Default;
            checkedButton3.DefalutColor = Color.Red;
            checkedButton3.Enabled = false;
            checkedButton3.EnterColor = Color.Gray;
            checkedButton3.FocusBorderColor = Color.Black;
            checkedButton3.Font = new Font("微软雅黑", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkedButton3.ForeColor = Color.Black;
            checkedButton3.ImageLeftRightSpiltWidth = 5;
            checkedButton3.IsAutoSpiltStretchGb = true;
            checkedButton3.IsChangeMvColor = false;
            checkedButton3.IsExternalPaint = false;
            checkedButton3.IsSetp = false;
            checkedButton3.LinkControlId = 0;
            checkedButton3.Location = new Point(3, 189);
            checkedButton3.MyText = "h";
            checkedButton3.Name = "checkedButton3";
            checkedButton3.ShowCheckedPic = true;
            checkedButton3.ShowMytext = true;
            checkedButton3.ShowPic = true;
            checkedButton3.ShowRound = false;
            checkedButton3.ShowText = false;
            checkedButton3.Size = new Size(54, 20);
            checkedButton3.TabIndex = 19;
            checkedButton3.TabStop = false;
            checkedButton3.TextAlign = ContentAlignment.MiddleCenter;
            checkedButton3.UnCheckedBackPic = Properties.Resources.tel_call_h;
            checkedButton3.UnCheckedColor = Color.DarkGray;
            checkedButton3.UnCheckText = null;
            checkedButton3.UnEnabledColor = Color.DimGray;
            checkedButton3.UnEnabledColors = null;
            checkedButton3.UnEnablePic = null;
            checkedButton3.UnEnableText = null;
            checkedButton3.Click += checkedButton3_Click;
            // 
            // checkedButton2
            // 
            checkedButton2.BackColor = Color.LightGray;
            checkedButton2.Checked = false;
            checkedButton2.CheckedBackPic = Properties.Resources.tel_call_r;
            checkedButton2.CheckedColor = Color.Red;
            checkedButton2.CheckText = null;
            checkedButton2.ControlId = 0;
            checkedButton2.Cursor = Cursors.Default;
            checkedButton2.DefalutColor = Color.Red;
            checkedButton2.Enabled = false;
            checkedButton2.EnterColor = Color.Gray;
            checkedButton2.FocusBorderColor = Color.DarkGray;
            checkedButton2.Font = new Font("微软雅黑", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkedButton2.ForeColor = Color.Black;
            checkedButton2.ImageLeftRightSpiltWidth = 5;
            checkedButton2.IsAutoSpiltStretchGb = true;
            checkedButton2.IsChangeMvColor = false;
            checkedButton2.IsExternalPaint = false;
            checkedButton2.IsSetp = false;
            checkedButton2.LinkControlId = 0;
            checkedButton2.Location = new Point(3, 163);
            checkedButton2.MyText = "r";
            checkedButton2.Name = "checkedButton2";
            checkedButton2.ShowCheckedPic = true;
            checkedButton2.ShowMytext = true;
            checkedButton2.ShowPic = true;
            checkedButton2.ShowRound = false;
            checkedButton2.ShowText = false;
            checkedButton2.Size = new Size(54, 20);
            checkedButton2.TabIndex = 19;
            checkedButton2.TabStop = false;
            checkedButton2.TextAlign = ContentAlignment.MiddleCenter;
            checkedButton2.UnCheckedBackPic = Properties.Resources.tel_call_r;
            checkedButton2.UnCheckedColor = Color.DarkGray;
            checkedButton2.UnCheckText = null;
            checkedButton2.UnEnabledColor = Color.Gray;
            checkedButton2.UnEnabledColors = null;
            checkedButton2.UnEnablePic = null;
            checkedButton2.UnEnableText = null;
            checkedButton2.Click += checkedButton2_Click;
            // 
            // radioCheckButtonM1
            // 
            radioCheckButtonM1.BackColor = Color.Transparent;
            radioCheckButtonM1.Checked = false;
            radioCheckButtonM1.CheckedBackPic = Properties.Resources.MuteRed;
            radioCheckButtonM1.CheckedColor = Color.Red;
            radioCheckButtonM1.CheckText = null;
            radioCheckButtonM1.ControlId = 0;
            radioCheckButtonM1.Cursor = Cursors.Default;
            radioCheckButtonM1.DefalutColor = Color.Red;
            radioCheckButtonM1.EnterColor = Color.Gray;
            radioCheckButtonM1.FocusBorderColor = Color.Black;
            radioCheckButtonM1.Font = new Font("微软雅黑", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            radioCheckButtonM1.ForeColor = Color.Black;
            radioCheckButtonM1.ImageLeftRightSpiltWidth = 5;
            radioCheckButtonM1.IsAutoSpiltStretchGb = true;
            radioCheckButtonM1.IsChangeMvColor = false;
            radioCheckButtonM1.IsExternalPaint = false;
            radioCheckButtonM1.IsSetp = false;
            radioCheckButtonM1.LinkControlId = 0;
            radioCheckButtonM1.Location = new Point(22, 30);
            radioCheckButtonM1.MyText = "M";
            radioCheckButtonM1.Name = "radioCheckButtonM1";
            radioCheckButtonM1.ShowCheckedPic = true;
            radioCheckButtonM1.ShowMytext = true;
            radioCheckButtonM1.ShowPic = false;
            radioCheckButtonM1.ShowRound = false;
            radioCheckButtonM1.ShowText = true;
            radioCheckButtonM1.Size = new Size(17, 17);
            radioCheckButtonM1.TabIndex = 19;
            radioCheckButtonM1.TabStop = false;
            radioCheckButtonM1.TextAlign = ContentAlignment.MiddleCenter;
            radioCheckButtonM1.UnCheckedBackPic = Properties.Resources.MuteGreen;
            radioCheckButtonM1.UnCheckedColor = Color.DarkGray;
            radioCheckButtonM1.UnCheckText = null;
            radioCheckButtonM1.UnEnabledColor = Color.DimGray;
            radioCheckButtonM1.UnEnabledColors = null;
            radioCheckButtonM1.UnEnablePic = Properties.Resources.MuteGray;
            radioCheckButtonM1.UnEnableText = null;
            // 
            // myTextBox1
            // 
            myTextBox1.BackColor = Color.Black;
            myTextBox1.ControlId = 0;
            myTextBox1.CurrentValue = null;
            myTextBox1.Cursor = Cursors.Default;
            myTextBox1.DecimalOffset = 1;
            myTextBox1.FocusBorderColor = Color.Black;
            myTextBox1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myTextBox1.ForeColor = Color.White;
            myTextBox1.IsExternalPaint = false;
            myTextBox1.IsNumberText = true;
            myTextBox1.IsRestricted = false;
            myTextBox1.IsSetp = false;
            myTextBox1.LinkControlId = 0;
            myTextBox1.Location = new Point(199, 146);
            myTextBox1.MaxLength = 0;
            myTextBox1.MyPattern = "[1-9]";
            myTextBox1.MyText = "";
            myTextBox1.Name = "myTextBox1";
            myTextBox1.ReadOnly = false;
            myTextBox1.SelectionLength = 0;
            myTextBox1.SelectionStart = 0;
            myTextBox1.Size = new Size(35, 15);
            myTextBox1.TabIndex = 18;
            myTextBox1.TextAlign = HorizontalAlignment.Center;
            myTextBox1.Visible = false;
            // 
            // myTextBox_Gain
            // 
            myTextBox_Gain.BackColor = Color.Black;
            myTextBox_Gain.ControlId = 0;
            myTextBox_Gain.CurrentValue = null;
            myTextBox_Gain.Cursor = Cursors.Default;
            myTextBox_Gain.DecimalOffset = 1;
            myTextBox_Gain.FocusBorderColor = Color.Black;
            myTextBox_Gain.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myTextBox_Gain.ForeColor = Color.White;
            myTextBox_Gain.IsExternalPaint = false;
            myTextBox_Gain.IsNumberText = true;
            myTextBox_Gain.IsRestricted = false;
            myTextBox_Gain.IsSetp = false;
            myTextBox_Gain.LinkControlId = 0;
            myTextBox_Gain.Location = new Point(157, 146);
            myTextBox_Gain.MaxLength = 0;
            myTextBox_Gain.MyPattern = "[1-9]";
            myTextBox_Gain.MyText = "";
            myTextBox_Gain.Name = "myTextBox_Gain";
            myTextBox_Gain.ReadOnly = false;
            myTextBox_Gain.SelectionLength = 0;
            myTextBox_Gain.SelectionStart = 0;
            myTextBox_Gain.Size = new Size(34, 15);
            myTextBox_Gain.TabIndex = 18;
            myTextBox_Gain.TextAlign = HorizontalAlignment.Center;
            myTextBox_Gain.Visible = false;
            // 
            // checkedButton1
            // 
            checkedButton1.BackColor = Color.Transparent;
            checkedButton1.Checked = false;
            checkedButton1.CheckedColor = Color.Red;
            checkedButton1.CheckText = null;
            checkedButton1.ControlId = 0;
            checkedButton1.Cursor = Cursors.Default;
            checkedButton1.DefalutColor = Color.Red;
            checkedButton1.EnterColor = Color.Gray;
            checkedButton1.FocusBorderColor = Color.Black;
            checkedButton1.Font = new Font("微软雅黑", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkedButton1.ForeColor = Color.Black;
            checkedButton1.ImageLeftRightSpiltWidth = 5;
            checkedButton1.IsAutoSpiltStretchGb = true;
            checkedButton1.IsChangeMvColor = false;
            checkedButton1.IsExternalPaint = false;
            checkedButton1.IsSetp = false;
            checkedButton1.LinkControlId = 0;
            checkedButton1.Location = new Point(175, 98);
            checkedButton1.MyText = "MIX";
            checkedButton1.Name = "checkedButton1";
            checkedButton1.ShowCheckedPic = true;
            checkedButton1.ShowMytext = true;
            checkedButton1.ShowPic = false;
            checkedButton1.ShowRound = false;
            checkedButton1.ShowText = true;
            checkedButton1.Size = new Size(16, 15);
            checkedButton1.TabIndex = 16;
            checkedButton1.TabStop = false;
            checkedButton1.TextAlign = ContentAlignment.MiddleCenter;
            checkedButton1.UnCheckedColor = Color.DarkGray;
            checkedButton1.UnCheckText = null;
            checkedButton1.UnEnabledColor = Color.DimGray;
            checkedButton1.UnEnabledColors = null;
            checkedButton1.UnEnableText = null;
            checkedButton1.Visible = false;
            // 
            // radioCheckButton6
            // 
            radioCheckButton6.BackColor = Color.Transparent;
            radioCheckButton6.Checked = false;
            radioCheckButton6.CheckedColor = Color.Red;
            radioCheckButton6.CheckText = null;
            radioCheckButton6.ControlId = 0;
            radioCheckButton6.Cursor = Cursors.Default;
            radioCheckButton6.DefalutColor = Color.Red;
            radioCheckButton6.EnterColor = Color.Gray;
            radioCheckButton6.FocusBorderColor = Color.Black;
            radioCheckButton6.Font = new Font("微软雅黑", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            radioCheckButton6.ForeColor = Color.Black;
            radioCheckButton6.ImageLeftRightSpiltWidth = 5;
            radioCheckButton6.IsAutoSpiltStretchGb = true;
            radioCheckButton6.IsChangeMvColor = false;
            radioCheckButton6.IsExternalPaint = false;
            radioCheckButton6.IsSetp = false;
            radioCheckButton6.LinkControlId = 0;
            radioCheckButton6.Location = new Point(160, 126);
            radioCheckButton6.MyText = "MIX";
            radioCheckButton6.Name = "radioCheckButton6";
            radioCheckButton6.ShowCheckedPic = true;
            radioCheckButton6.ShowMytext = true;
            radioCheckButton6.ShowPic = false;
            radioCheckButton6.ShowRound = false;
            radioCheckButton6.ShowText = true;
            radioCheckButton6.Size = new Size(20, 15);
            radioCheckButton6.TabIndex = 16;
            radioCheckButton6.TabStop = false;
            radioCheckButton6.TextAlign = ContentAlignment.MiddleCenter;
            radioCheckButton6.UnCheckedColor = Color.DarkGray;
            radioCheckButton6.UnCheckText = null;
            radioCheckButton6.UnEnabledColor = Color.DimGray;
            radioCheckButton6.UnEnabledColors = null;
            radioCheckButton6.UnEnableText = null;
            radioCheckButton6.Visible = false;
            // 
            // levelTrackBar1
            // 
            levelTrackBar1.BackColor = Color.Transparent;
            levelTrackBar1.BackgroundImageLayout = ImageLayout.None;
            levelTrackBar1.BackImage = new Rectangle(0, 0, 12, 171);
            levelTrackBar1.ButtonImage = Properties.Resources.Track_VerticalBtn_Chan;
            levelTrackBar1.CausesValidation = false;
            levelTrackBar1.ControlId = 0;
            levelTrackBar1.CurrentValidValue = 0;
            levelTrackBar1.CurrentValue = 0;
            levelTrackBar1.Cursor = Cursors.Default;
            levelTrackBar1.DividedPoints = new[] { -72, 12 };
            levelTrackBar1.FocusBorderColor = Color.Black;
            levelTrackBar1.Font = new Font("微软雅黑", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            levelTrackBar1.ForeColor = Color.White;
            levelTrackBar1.IsButtonRec = false;
            levelTrackBar1.IsExternalPaint = false;
            levelTrackBar1.IsOnButtonLocation = false;
            levelTrackBar1.IsSetp = false;
            levelTrackBar1.IsShowGroupPoint = false;
            levelTrackBar1.LinkControlId = 0;
            levelTrackBar1.Location = new Point(195, 139);
            levelTrackBar1.MarkAlign = MarkAlign.Left;
            levelTrackBar1.MarkWidth = 20;
            levelTrackBar1.MaxValue = 12;
            levelTrackBar1.MinValue = -72;
            levelTrackBar1.MyText = "";
            levelTrackBar1.Name = "levelTrackBar1";
            levelTrackBar1.Orientation = Orientation.Vertical;
            levelTrackBar1.Size = new Size(16, 44);
            levelTrackBar1.TabIndex = 5;
            levelTrackBar1.TabStop = false;
            levelTrackBar1.ValueDecimalOffset = 1;
            levelTrackBar1.Visible = false;
            // 
            // levelTrackBar_Gain
            // 
            levelTrackBar_Gain.BackColor = Color.Transparent;
            levelTrackBar_Gain.BackgroundImageLayout = ImageLayout.None;
            levelTrackBar_Gain.BackImage = new Rectangle(0, 0, 12, 171);
            levelTrackBar_Gain.ButtonImage = Properties.Resources.Track_VerticalBtn_Chan;
            levelTrackBar_Gain.CausesValidation = false;
            levelTrackBar_Gain.ControlId = 0;
            levelTrackBar_Gain.CurrentValidValue = 0;
            levelTrackBar_Gain.CurrentValue = 0;
            levelTrackBar_Gain.Cursor = Cursors.Default;
            levelTrackBar_Gain.DividedPoints = new[] { -72, 12 };
            levelTrackBar_Gain.FocusBorderColor = Color.Black;
            levelTrackBar_Gain.Font = new Font("微软雅黑", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            levelTrackBar_Gain.ForeColor = Color.White;
            levelTrackBar_Gain.IsButtonRec = false;
            levelTrackBar_Gain.IsExternalPaint = false;
            levelTrackBar_Gain.IsOnButtonLocation = false;
            levelTrackBar_Gain.IsSetp = false;
            levelTrackBar_Gain.IsShowGroupPoint = false;
            levelTrackBar_Gain.LinkControlId = 0;
            levelTrackBar_Gain.Location = new Point(163, 126);
            levelTrackBar_Gain.MarkAlign = MarkAlign.Left;
            levelTrackBar_Gain.MarkWidth = 20;
            levelTrackBar_Gain.MaxValue = 12;
            levelTrackBar_Gain.MinValue = -72;
            levelTrackBar_Gain.MyText = "";
            levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            levelTrackBar_Gain.Orientation = Orientation.Vertical;
            levelTrackBar_Gain.Size = new Size(13, 45);
            levelTrackBar_Gain.TabIndex = 5;
            levelTrackBar_Gain.TabStop = false;
            levelTrackBar_Gain.ValueDecimalOffset = 1;
            levelTrackBar_Gain.Visible = false;
            // 
            // TelQicView
            // 
            Controls.Add(gifBox1);
            Controls.Add(TelLblOut);
            Controls.Add(TelLblIn);
            Controls.Add(myTextBox_ChnnName);
            Controls.Add(radioCheckButtonM2);
            Controls.Add(checkedButton3);
            Controls.Add(checkedButton2);
            Controls.Add(radioCheckButtonM1);
            Controls.Add(myTextBox1);
            Controls.Add(myTextBox_Gain);
            Controls.Add(checkedButton1);
            Controls.Add(radioCheckButton6);
            Controls.Add(levelTrackBar1);
            Controls.Add(levelTrackBar_Gain);
            Name = "TelQicView";
            Size = new Size(62, 233);
            ResumeLayout(false);
        }

        private LevelTrackBar levelTrackBar_Gain;
        private LevelTrackBar levelTrackBar1;
        private CheckedButton radioCheckButton6;
        private CheckedButton checkedButton1;
        private MyTextBox myTextBox_Gain;
        private MyTextBox myTextBox1;
        private CheckedButton radioCheckButtonM1;
        private CheckedButton radioCheckButtonM2;
        private MyLabel myTextBox_ChnnName;
        private MyLabel TelLblIn;
        private MyLabel TelLblOut;
        private CheckedButton checkedButton2;
        private CheckedButton checkedButton3;
        private GifBox gifBox1;
    }
}
