namespace Tiger.app.View.SimpleView
{
    partial class XoverView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XoverView));
            this.fastOutputChannels1 = new Tiger.app.View.SimpleView.FastChannels();
            this.monoFilterControl_Low = new Tiger.app.UserControls.Component.MonoFilterSimpleComboControl();
            this.monoFilterControl_High = new Tiger.app.UserControls.Component.MonoFilterSimpleComboControl();
            this.xoverDiagram1 = new Tiger.gui.UserControls.FilterViewBase();
            this.checkedButton_ByPass = new Tiger.gui.UserControls.CheckedButton();
            this.normalButton_ResetAll = new Tiger.gui.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // fastOutputChannels1
            // 
            this.fastOutputChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastOutputChannels1.BackgroundImage = global::Tiger.app.Properties.Resources.DownArrow;
            this.fastOutputChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.fastOutputChannels1.InOrOut = Tiger.gui.EViewType.INVIEW;
            this.fastOutputChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastOutputChannels1.Name = "fastOutputChannels1";
            this.fastOutputChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastOutputChannels1.TabIndex = 146;
            // 
            // monoFilterControl_Low
            // 
            this.monoFilterControl_Low.BackColor = System.Drawing.Color.Transparent;
            this.monoFilterControl_Low.ByPassButtonCheckText = "直通";
            this.monoFilterControl_Low.ByPassButtonText = "直通";
            this.monoFilterControl_Low.ByPassButtonUnCheckText = "启用";
            this.monoFilterControl_Low.ControlId = ((ushort)(0));
            this.monoFilterControl_Low.FocusBorderColor = System.Drawing.Color.Black;
            this.monoFilterControl_Low.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monoFilterControl_Low.ForeColor = System.Drawing.Color.White;
            this.monoFilterControl_Low.IsExternalPaint = false;
            this.monoFilterControl_Low.IsSetp = false;
            this.monoFilterControl_Low.LinkControlId = ((ushort)(0));
            this.monoFilterControl_Low.Location = new System.Drawing.Point(222, 170);
            this.monoFilterControl_Low.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.monoFilterControl_Low.MonoFilterParam = null;
            this.monoFilterControl_Low.MyText = "";
            this.monoFilterControl_Low.Name = "monoFilterControl_Low";
            this.monoFilterControl_Low.Size = new System.Drawing.Size(180, 153);
            this.monoFilterControl_Low.TabIndex = 0;
            // 
            // monoFilterControl_High
            // 
            this.monoFilterControl_High.BackColor = System.Drawing.Color.Transparent;
            this.monoFilterControl_High.ByPassButtonCheckText = "直通";
            this.monoFilterControl_High.ByPassButtonText = "直通";
            this.monoFilterControl_High.ByPassButtonUnCheckText = "启用";
            this.monoFilterControl_High.ControlId = ((ushort)(0));
            this.monoFilterControl_High.FocusBorderColor = System.Drawing.Color.Black;
            this.monoFilterControl_High.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monoFilterControl_High.ForeColor = System.Drawing.Color.White;
            this.monoFilterControl_High.IsExternalPaint = false;
            this.monoFilterControl_High.IsSetp = false;
            this.monoFilterControl_High.LinkControlId = ((ushort)(0));
            this.monoFilterControl_High.Location = new System.Drawing.Point(13, 170);
            this.monoFilterControl_High.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.monoFilterControl_High.MonoFilterParam = null;
            this.monoFilterControl_High.MyText = "";
            this.monoFilterControl_High.Name = "monoFilterControl_High";
            this.monoFilterControl_High.Size = new System.Drawing.Size(188, 153);
            this.monoFilterControl_High.TabIndex = 1;
            // 
            // xoverDiagram1
            // 
            this.xoverDiagram1.ActivedFilter = 0;
            this.xoverDiagram1.AllBypass = false;
            this.xoverDiagram1.BgMargin = new System.Windows.Forms.Padding(28, 4, 16, 16);
            this.xoverDiagram1.Filter = "200,-12,2;600,12,20;1000,12,20;2000,0,20;";
            this.xoverDiagram1.FilterNum = 5;
            this.xoverDiagram1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.xoverDiagram1.GridBackColor = System.Drawing.Color.Black;
            this.xoverDiagram1.GridBackImage = ((System.Drawing.Image)(resources.GetObject("xoverDiagram1.GridBackImage")));
            this.xoverDiagram1.GridColor = System.Drawing.Color.Green;
            this.xoverDiagram1.GridNotMarkWidth = 10;
            this.xoverDiagram1.GridPadding = new System.Windows.Forms.Padding(5, 4, 4, 4);
            this.xoverDiagram1.HBypass = false;
            this.xoverDiagram1.HFilterType = Tiger.gui.UserControls.FilterType.SPECIALTYPE;
            this.xoverDiagram1.HighFrep = 0;
            this.xoverDiagram1.HighOct = 1;
            this.xoverDiagram1.LBypass = false;
            this.xoverDiagram1.LFilterType = Tiger.gui.UserControls.FilterType.SPECIALTYPE;
            this.xoverDiagram1.LineColor = System.Drawing.Color.White;
            this.xoverDiagram1.Location = new System.Drawing.Point(10, 25);
            this.xoverDiagram1.LowFrep = 0;
            this.xoverDiagram1.LowOct = 1;
            this.xoverDiagram1.MarkAround = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xoverDiagram1.MarkPadding = new System.Windows.Forms.Padding(0);
            this.xoverDiagram1.MaxFre = 32000;
            this.xoverDiagram1.Name = "xoverDiagram1";
            this.xoverDiagram1.Size = new System.Drawing.Size(400, 138);
            this.xoverDiagram1.TabIndex = 140;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(252, 336);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 138;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.CheckedBackPic")));
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGb = true;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(329, 336);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 139;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnCheckedBackPic")));
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // XoverView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.Controls.Add(this.fastOutputChannels1);
            this.Controls.Add(this.monoFilterControl_Low);
            this.Controls.Add(this.monoFilterControl_High);
            this.Controls.Add(this.xoverDiagram1);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.normalButton_ResetAll);
            this.IsShowTitle = true;
            this.Name = "XoverView";
            this.Size = new System.Drawing.Size(413, 365);
            this.Title = "分频器";
            this.ResumeLayout(false);

        }
        #endregion

        private Tiger.app.UserControls.Component.MonoFilterSimpleComboControl monoFilterControl_Low;
        private Tiger.app.UserControls.Component.MonoFilterSimpleComboControl monoFilterControl_High;
        private Tiger.gui.UserControls.CheckedButton normalButton_ResetAll;
        private Tiger.gui.UserControls.CheckedButton checkedButton_ByPass;
        private Tiger.gui.UserControls.FilterViewBase xoverDiagram1;
        private FastChannels fastOutputChannels1;
    }
}
