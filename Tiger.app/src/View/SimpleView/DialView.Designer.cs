namespace Tiger.app.View.SimpleView
{
    partial class DialView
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.myTextBox1 = new Tiger.gui.UserControls.TextSearchBox();
            this.checkedButton13 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton9 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton12 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton11 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton8 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton10 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton7 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton6 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton5 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton4 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton3 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Tiger.gui.UserControls.CheckedButton();
            this.dataGridView12 = new Tiger.gui.UserControls.DataGridViewEx();
            this.Contact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CallInOrOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myTextBox1
            // 
            this.myTextBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox1.BtnHotImg = global::Tiger.app.Properties.Resources.back_nomal;
            this.myTextBox1.BtnImg = global::Tiger.app.Properties.Resources.back_nomal;
            this.myTextBox1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox1.Location = new System.Drawing.Point(28, 22);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.SelectionStart = 0;
            this.myTextBox1.Size = new System.Drawing.Size(304, 25);
            this.myTextBox1.TabIndex = 17;
            this.myTextBox1.WaterText = "";
            // 
            // checkedButton13
            // 
            this.checkedButton13.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.checkedButton13.Checked = false;
            this.checkedButton13.CheckedBackPic = global::Tiger.app.Properties.Resources.TEL_call1;
            this.checkedButton13.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton13.CheckText = null;
            this.checkedButton13.ControlId = 0;
            this.checkedButton13.DefalutColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.checkedButton13.EnterColor = System.Drawing.Color.MediumSeaGreen;
            this.checkedButton13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton13.ForeColor = System.Drawing.Color.White;
            this.checkedButton13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton13.IsAutoSpiltStretchGb = true;
            this.checkedButton13.IsChangeMvColor = true;
            this.checkedButton13.IsExternalPaint = false;
            this.checkedButton13.IsSetp = false;
            this.checkedButton13.LinkControlId = 0;
            this.checkedButton13.Location = new System.Drawing.Point(28, 255);
            this.checkedButton13.MyText = "呼叫";
            this.checkedButton13.Name = "checkedButton13";
            this.checkedButton13.ShowCheckedPic = true;
            this.checkedButton13.ShowMytext = false;
            this.checkedButton13.ShowPic = true;
            this.checkedButton13.ShowRound = false;
            this.checkedButton13.ShowText = true;
            this.checkedButton13.Size = new System.Drawing.Size(304, 35);
            this.checkedButton13.TabIndex = 1;
            this.checkedButton13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton13.UnCheckedBackPic = global::Tiger.app.Properties.Resources.TEL_call1;
            this.checkedButton13.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton13.UnCheckText = null;
            this.checkedButton13.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton13.UnEnabledColors = null;
            this.checkedButton13.UnEnablePic = null;
            this.checkedButton13.UnEnableText = null;
            this.checkedButton13.Click += new System.EventHandler(this.checkedButton13_Click);
            // 
            // checkedButton9
            // 
            this.checkedButton9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton9.BackColor = System.Drawing.Color.White;
            this.checkedButton9.Checked = false;
            this.checkedButton9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton9.CheckedBackPic")));
            this.checkedButton9.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton9.CheckText = null;
            this.checkedButton9.ControlId = 0;
            this.checkedButton9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton9.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton9.ForeColor = System.Drawing.Color.Black;
            this.checkedButton9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton9.IsAutoSpiltStretchGb = true;
            this.checkedButton9.IsChangeMvColor = false;
            this.checkedButton9.IsExternalPaint = false;
            this.checkedButton9.IsSetp = false;
            this.checkedButton9.LinkControlId = 0;
            this.checkedButton9.Location = new System.Drawing.Point(207, 93);
            this.checkedButton9.MyText = "9";
            this.checkedButton9.Name = "checkedButton9";
            this.checkedButton9.ShowCheckedPic = true;
            this.checkedButton9.ShowMytext = true;
            this.checkedButton9.ShowPic = false;
            this.checkedButton9.ShowRound = false;
            this.checkedButton9.ShowText = true;
            this.checkedButton9.Size = new System.Drawing.Size(100, 39);
            this.checkedButton9.TabIndex = 1;
            this.checkedButton9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton9.UnCheckedBackPic")));
            this.checkedButton9.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton9.UnCheckText = null;
            this.checkedButton9.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton9.UnEnabledColors = null;
            this.checkedButton9.UnEnablePic = null;
            this.checkedButton9.UnEnableText = null;
            // 
            // checkedButton12
            // 
            this.checkedButton12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton12.BackColor = System.Drawing.Color.White;
            this.checkedButton12.Checked = false;
            this.checkedButton12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton12.CheckedBackPic")));
            this.checkedButton12.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton12.CheckText = null;
            this.checkedButton12.ControlId = 0;
            this.checkedButton12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton12.ForeColor = System.Drawing.Color.Black;
            this.checkedButton12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton12.IsAutoSpiltStretchGb = true;
            this.checkedButton12.IsChangeMvColor = false;
            this.checkedButton12.IsExternalPaint = false;
            this.checkedButton12.IsSetp = false;
            this.checkedButton12.LinkControlId = 0;
            this.checkedButton12.Location = new System.Drawing.Point(207, 138);
            this.checkedButton12.MyText = "#";
            this.checkedButton12.Name = "checkedButton12";
            this.checkedButton12.ShowCheckedPic = true;
            this.checkedButton12.ShowMytext = true;
            this.checkedButton12.ShowPic = false;
            this.checkedButton12.ShowRound = false;
            this.checkedButton12.ShowText = true;
            this.checkedButton12.Size = new System.Drawing.Size(100, 39);
            this.checkedButton12.TabIndex = 1;
            this.checkedButton12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton12.UnCheckedBackPic")));
            this.checkedButton12.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton12.UnCheckText = null;
            this.checkedButton12.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton12.UnEnabledColors = null;
            this.checkedButton12.UnEnablePic = null;
            this.checkedButton12.UnEnableText = null;
            // 
            // checkedButton11
            // 
            this.checkedButton11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton11.BackColor = System.Drawing.Color.White;
            this.checkedButton11.Checked = false;
            this.checkedButton11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton11.CheckedBackPic")));
            this.checkedButton11.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton11.CheckText = null;
            this.checkedButton11.ControlId = 0;
            this.checkedButton11.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton11.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton11.ForeColor = System.Drawing.Color.Black;
            this.checkedButton11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton11.IsAutoSpiltStretchGb = true;
            this.checkedButton11.IsChangeMvColor = false;
            this.checkedButton11.IsExternalPaint = false;
            this.checkedButton11.IsSetp = false;
            this.checkedButton11.LinkControlId = 0;
            this.checkedButton11.Location = new System.Drawing.Point(105, 138);
            this.checkedButton11.MyText = "0";
            this.checkedButton11.Name = "checkedButton11";
            this.checkedButton11.ShowCheckedPic = true;
            this.checkedButton11.ShowMytext = true;
            this.checkedButton11.ShowPic = false;
            this.checkedButton11.ShowRound = false;
            this.checkedButton11.ShowText = true;
            this.checkedButton11.Size = new System.Drawing.Size(96, 39);
            this.checkedButton11.TabIndex = 1;
            this.checkedButton11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton11.UnCheckedBackPic")));
            this.checkedButton11.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton11.UnCheckText = null;
            this.checkedButton11.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton11.UnEnabledColors = null;
            this.checkedButton11.UnEnablePic = null;
            this.checkedButton11.UnEnableText = null;
            // 
            // checkedButton8
            // 
            this.checkedButton8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton8.BackColor = System.Drawing.Color.White;
            this.checkedButton8.Checked = false;
            this.checkedButton8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton8.CheckedBackPic")));
            this.checkedButton8.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton8.CheckText = null;
            this.checkedButton8.ControlId = 0;
            this.checkedButton8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton8.ForeColor = System.Drawing.Color.Black;
            this.checkedButton8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton8.IsAutoSpiltStretchGb = true;
            this.checkedButton8.IsChangeMvColor = false;
            this.checkedButton8.IsExternalPaint = false;
            this.checkedButton8.IsSetp = false;
            this.checkedButton8.LinkControlId = 0;
            this.checkedButton8.Location = new System.Drawing.Point(105, 93);
            this.checkedButton8.MyText = "8";
            this.checkedButton8.Name = "checkedButton8";
            this.checkedButton8.ShowCheckedPic = true;
            this.checkedButton8.ShowMytext = true;
            this.checkedButton8.ShowPic = false;
            this.checkedButton8.ShowRound = false;
            this.checkedButton8.ShowText = true;
            this.checkedButton8.Size = new System.Drawing.Size(96, 39);
            this.checkedButton8.TabIndex = 1;
            this.checkedButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton8.UnCheckedBackPic")));
            this.checkedButton8.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton8.UnCheckText = null;
            this.checkedButton8.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton8.UnEnabledColors = null;
            this.checkedButton8.UnEnablePic = null;
            this.checkedButton8.UnEnableText = null;
            // 
            // checkedButton10
            // 
            this.checkedButton10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton10.BackColor = System.Drawing.Color.White;
            this.checkedButton10.Checked = false;
            this.checkedButton10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton10.CheckedBackPic")));
            this.checkedButton10.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton10.CheckText = null;
            this.checkedButton10.ControlId = 0;
            this.checkedButton10.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton10.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton10.ForeColor = System.Drawing.Color.Black;
            this.checkedButton10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton10.IsAutoSpiltStretchGb = true;
            this.checkedButton10.IsChangeMvColor = false;
            this.checkedButton10.IsExternalPaint = false;
            this.checkedButton10.IsSetp = false;
            this.checkedButton10.LinkControlId = 0;
            this.checkedButton10.Location = new System.Drawing.Point(3, 138);
            this.checkedButton10.MyText = "*";
            this.checkedButton10.Name = "checkedButton10";
            this.checkedButton10.ShowCheckedPic = true;
            this.checkedButton10.ShowMytext = true;
            this.checkedButton10.ShowPic = false;
            this.checkedButton10.ShowRound = false;
            this.checkedButton10.ShowText = true;
            this.checkedButton10.Size = new System.Drawing.Size(96, 39);
            this.checkedButton10.TabIndex = 1;
            this.checkedButton10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton10.UnCheckedBackPic")));
            this.checkedButton10.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton10.UnCheckText = null;
            this.checkedButton10.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton10.UnEnabledColors = null;
            this.checkedButton10.UnEnablePic = null;
            this.checkedButton10.UnEnableText = null;
            // 
            // checkedButton7
            // 
            this.checkedButton7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton7.BackColor = System.Drawing.Color.White;
            this.checkedButton7.Checked = false;
            this.checkedButton7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton7.CheckedBackPic")));
            this.checkedButton7.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton7.CheckText = null;
            this.checkedButton7.ControlId = 0;
            this.checkedButton7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton7.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton7.ForeColor = System.Drawing.Color.Black;
            this.checkedButton7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton7.IsAutoSpiltStretchGb = true;
            this.checkedButton7.IsChangeMvColor = false;
            this.checkedButton7.IsExternalPaint = false;
            this.checkedButton7.IsSetp = false;
            this.checkedButton7.LinkControlId = 0;
            this.checkedButton7.Location = new System.Drawing.Point(3, 93);
            this.checkedButton7.MyText = "7";
            this.checkedButton7.Name = "checkedButton7";
            this.checkedButton7.ShowCheckedPic = true;
            this.checkedButton7.ShowMytext = true;
            this.checkedButton7.ShowPic = false;
            this.checkedButton7.ShowRound = false;
            this.checkedButton7.ShowText = true;
            this.checkedButton7.Size = new System.Drawing.Size(96, 39);
            this.checkedButton7.TabIndex = 1;
            this.checkedButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton7.UnCheckedBackPic")));
            this.checkedButton7.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton7.UnCheckText = null;
            this.checkedButton7.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton7.UnEnabledColors = null;
            this.checkedButton7.UnEnablePic = null;
            this.checkedButton7.UnEnableText = null;
            // 
            // checkedButton6
            // 
            this.checkedButton6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton6.BackColor = System.Drawing.Color.White;
            this.checkedButton6.Checked = false;
            this.checkedButton6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton6.CheckedBackPic")));
            this.checkedButton6.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton6.CheckText = null;
            this.checkedButton6.ControlId = 0;
            this.checkedButton6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton6.ForeColor = System.Drawing.Color.Black;
            this.checkedButton6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton6.IsAutoSpiltStretchGb = true;
            this.checkedButton6.IsChangeMvColor = false;
            this.checkedButton6.IsExternalPaint = false;
            this.checkedButton6.IsSetp = false;
            this.checkedButton6.LinkControlId = 0;
            this.checkedButton6.Location = new System.Drawing.Point(207, 48);
            this.checkedButton6.MyText = "6";
            this.checkedButton6.Name = "checkedButton6";
            this.checkedButton6.ShowCheckedPic = true;
            this.checkedButton6.ShowMytext = true;
            this.checkedButton6.ShowPic = false;
            this.checkedButton6.ShowRound = false;
            this.checkedButton6.ShowText = true;
            this.checkedButton6.Size = new System.Drawing.Size(100, 39);
            this.checkedButton6.TabIndex = 1;
            this.checkedButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton6.UnCheckedBackPic")));
            this.checkedButton6.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton6.UnCheckText = null;
            this.checkedButton6.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton6.UnEnabledColors = null;
            this.checkedButton6.UnEnablePic = null;
            this.checkedButton6.UnEnableText = null;
            // 
            // checkedButton5
            // 
            this.checkedButton5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton5.BackColor = System.Drawing.Color.White;
            this.checkedButton5.Checked = false;
            this.checkedButton5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton5.CheckedBackPic")));
            this.checkedButton5.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton5.CheckText = null;
            this.checkedButton5.ControlId = 0;
            this.checkedButton5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton5.ForeColor = System.Drawing.Color.Black;
            this.checkedButton5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton5.IsAutoSpiltStretchGb = true;
            this.checkedButton5.IsChangeMvColor = false;
            this.checkedButton5.IsExternalPaint = false;
            this.checkedButton5.IsSetp = false;
            this.checkedButton5.LinkControlId = 0;
            this.checkedButton5.Location = new System.Drawing.Point(105, 48);
            this.checkedButton5.MyText = "5";
            this.checkedButton5.Name = "checkedButton5";
            this.checkedButton5.ShowCheckedPic = true;
            this.checkedButton5.ShowMytext = true;
            this.checkedButton5.ShowPic = false;
            this.checkedButton5.ShowRound = false;
            this.checkedButton5.ShowText = true;
            this.checkedButton5.Size = new System.Drawing.Size(96, 39);
            this.checkedButton5.TabIndex = 1;
            this.checkedButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton5.UnCheckedBackPic")));
            this.checkedButton5.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton5.UnCheckText = null;
            this.checkedButton5.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton5.UnEnabledColors = null;
            this.checkedButton5.UnEnablePic = null;
            this.checkedButton5.UnEnableText = null;
            // 
            // checkedButton4
            // 
            this.checkedButton4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton4.BackColor = System.Drawing.Color.White;
            this.checkedButton4.Checked = false;
            this.checkedButton4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton4.CheckedBackPic")));
            this.checkedButton4.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlId = 0;
            this.checkedButton4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton4.ForeColor = System.Drawing.Color.Black;
            this.checkedButton4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton4.IsAutoSpiltStretchGb = true;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlId = 0;
            this.checkedButton4.Location = new System.Drawing.Point(3, 48);
            this.checkedButton4.MyText = "4";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowCheckedPic = true;
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = false;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = true;
            this.checkedButton4.Size = new System.Drawing.Size(96, 39);
            this.checkedButton4.TabIndex = 1;
            this.checkedButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton4.UnCheckedBackPic")));
            this.checkedButton4.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton4.UnCheckText = null;
            this.checkedButton4.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton4.UnEnabledColors = null;
            this.checkedButton4.UnEnablePic = null;
            this.checkedButton4.UnEnableText = null;
            // 
            // checkedButton3
            // 
            this.checkedButton3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton3.BackColor = System.Drawing.Color.White;
            this.checkedButton3.Checked = false;
            this.checkedButton3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton3.CheckedBackPic")));
            this.checkedButton3.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlId = 0;
            this.checkedButton3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsAutoSpiltStretchGb = true;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlId = 0;
            this.checkedButton3.Location = new System.Drawing.Point(207, 3);
            this.checkedButton3.MyText = "3";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowCheckedPic = true;
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = false;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = true;
            this.checkedButton3.Size = new System.Drawing.Size(100, 39);
            this.checkedButton3.TabIndex = 1;
            this.checkedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton3.UnCheckedBackPic")));
            this.checkedButton3.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton3.UnCheckText = null;
            this.checkedButton3.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = null;
            this.checkedButton3.UnEnableText = null;
            // 
            // checkedButton2
            // 
            this.checkedButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton2.BackColor = System.Drawing.Color.White;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.CheckedBackPic")));
            this.checkedButton2.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlId = 0;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGb = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = 0;
            this.checkedButton2.Location = new System.Drawing.Point(105, 3);
            this.checkedButton2.MyText = "2";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = false;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new System.Drawing.Size(96, 39);
            this.checkedButton2.TabIndex = 1;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.UnCheckedBackPic")));
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = null;
            // 
            // checkedButton1
            // 
            this.checkedButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkedButton1.BackColor = System.Drawing.Color.White;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.CheckedBackPic")));
            this.checkedButton1.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlId = 0;
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGb = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = 0;
            this.checkedButton1.Location = new System.Drawing.Point(3, 3);
            this.checkedButton1.MyText = "1";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = false;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(96, 39);
            this.checkedButton1.TabIndex = 1;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.UnCheckedBackPic")));
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = null;
            // 
            // dataGridView12
            // 
            this.dataGridView12.AllowUserToAddRows = false;
            this.dataGridView12.AllowUserToDeleteRows = false;
            this.dataGridView12.AllowUserToResizeColumns = false;
            this.dataGridView12.AllowUserToResizeRows = false;
            this.dataGridView12.BackgroundColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.dataGridView12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView12.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView12.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(45, 74, 104);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(115, 141, 167);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(31, 39, 48);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(115, 141, 167);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView12.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView12.ColumnHeadersHeight = 37;
            this.dataGridView12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView12.ColumnHeadersVisible = false;
            this.dataGridView12.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Contact,
            this.Number,
            this.LastTime,
            this.CallInOrOut});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(6, 14, 24);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(31, 39, 48);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(115, 141, 167);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView12.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView12.EnableHeadersVisualStyles = false;
            this.dataGridView12.GridColor = System.Drawing.Color.FromArgb(45, 74, 104);
            this.dataGridView12.Location = new System.Drawing.Point(6, 8);
            this.dataGridView12.MultiSelect = false;
            this.dataGridView12.Name = "dataGridView12";
            this.dataGridView12.ReadOnly = true;
            this.dataGridView12.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView12.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView12.RowHeadersVisible = false;
            this.dataGridView12.RowTemplate.Height = 37;
            this.dataGridView12.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView12.Size = new System.Drawing.Size(346, 296);
            this.dataGridView12.TabIndex = 16;
            // 
            // Contact
            // 
            this.Contact.DataPropertyName = "Contact";
            this.Contact.HeaderText = "ContactCol";
            this.Contact.Name = "Contact";
            this.Contact.ReadOnly = true;
            this.Contact.Width = 180;
            // 
            // Number
            // 
            this.Number.DataPropertyName = "Number";
            this.Number.HeaderText = "Number";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            this.Number.Width = 175;
            // 
            // LastTime
            // 
            this.LastTime.DataPropertyName = "LastTime";
            this.LastTime.HeaderText = "LastTime";
            this.LastTime.Name = "LastTime";
            this.LastTime.ReadOnly = true;
            this.LastTime.Visible = false;
            this.LastTime.Width = 5;
            // 
            // CallInOrOut
            // 
            this.CallInOrOut.DataPropertyName = "DirectionIn";
            this.CallInOrOut.HeaderText = "InOrOut";
            this.CallInOrOut.Name = "CallInOrOut";
            this.CallInOrOut.ReadOnly = true;
            this.CallInOrOut.Visible = false;
            this.CallInOrOut.Width = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(0, 13, 26);
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.Controls.Add(this.checkedButton2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton6, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton12, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton9, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton10, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton11, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton8, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkedButton1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(25, 59);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(310, 180);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // DialView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(45, 74, 104);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.checkedButton13);
            this.Controls.Add(this.dataGridView12);
            this.Name = "DialView";
            this.Size = new System.Drawing.Size(358, 311);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Tiger.gui.UserControls.CheckedButton checkedButton1;
        private Tiger.gui.UserControls.CheckedButton checkedButton2;
        private Tiger.gui.UserControls.CheckedButton checkedButton3;
        private Tiger.gui.UserControls.CheckedButton checkedButton4;
        private Tiger.gui.UserControls.CheckedButton checkedButton5;
        private Tiger.gui.UserControls.CheckedButton checkedButton6;
        private Tiger.gui.UserControls.CheckedButton checkedButton7;
        private Tiger.gui.UserControls.CheckedButton checkedButton8;
        private Tiger.gui.UserControls.CheckedButton checkedButton9;
        private Tiger.gui.UserControls.CheckedButton checkedButton10;
        private Tiger.gui.UserControls.CheckedButton checkedButton11;
        private Tiger.gui.UserControls.CheckedButton checkedButton12;
        private Tiger.gui.UserControls.CheckedButton checkedButton13;
        private Tiger.gui.UserControls.DataGridViewEx dataGridView12;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Contact;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn CallInOrOut;
        private Tiger.gui.UserControls.TextSearchBox myTextBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
