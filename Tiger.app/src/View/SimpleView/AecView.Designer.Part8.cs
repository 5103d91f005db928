using System.Windows.Forms;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView {
    partial class AecView {
#if false // repeats components, Dispose (AecView.Designer.cs, AecView.cs) and InitializeComponent (AecView.Designer.cs)
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
#endif

        #region 组件设计器生成的代码

#if false // repeats components, Dispose (AecView.Designer.cs, AecView.cs) and InitializeComponent (AecView.Designer.cs)
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
			InitializeComponentPart1(); //填放组件初始化代码结果
			InitializeComponentPart2(); //填放组件初始化代码结果
			InitializeComponentPart3(); //填放组件初始化代码结果
			InitializeComponentPart4(); //填放组件初始化代码结果
			InitializeComponentPart5(); //填放组件初始化代码结果
			InitializeComponentPart6(); //填放组件初始化代码结果
            InitializeComponentPart7(); //填放组件初始化代码结果
            InitializeComponentPart8(); //填放组件初始化代码结果
            InitializeComponentPart9(); //填放组件初始化代码结果
            InitializeComponentPart10(); //填放组件初始化代码结果
            InitializeComponentPart11(); //填放组件初始化代码结果
            InitializeComponentPart12(); //填放组件初始化代码结果
            InitializeComponentPart13(); //填放组件初始化代码结果
            InitializeComponentPart14(); //填放组件初始化代码结果
            InitializeComponentPart15(); //填放组件初始化代码结果
        }
#endif

        private void InitializeComponentPart8() {
            this.checkedButtonRmtIn12.UnEnabledColors = null;
            this.checkedButtonRmtIn12.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonRmtIn12.UnEnableText = null;
            // 
            // checkedButtonRmtIn8
            // 
            this.checkedButtonRmtIn8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonRmtIn8.Checked = false;
            this.checkedButtonRmtIn8.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonRmtIn8.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            this.checkedButtonRmtIn8.CheckText = null;
            this.checkedButtonRmtIn8.ControlId = ((ushort)(0));
            this.checkedButtonRmtIn8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonRmtIn8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonRmtIn8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonRmtIn8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonRmtIn8.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn8.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonRmtIn8.IsAutoSpiltStretchGb = true;
            this.checkedButtonRmtIn8.IsChangeMvColor = false;
            this.checkedButtonRmtIn8.IsExternalPaint = false;
            this.checkedButtonRmtIn8.IsSetp = false;
            this.checkedButtonRmtIn8.LinkControlId = ((ushort)(0));
            this.checkedButtonRmtIn8.Location = new System.Drawing.Point(61, 108);
            this.checkedButtonRmtIn8.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonRmtIn8.MyText = "8";
            this.checkedButtonRmtIn8.Name = "checkedButtonRmtIn8";
            this.checkedButtonRmtIn8.ShowCheckedPic = true;
            this.checkedButtonRmtIn8.ShowMytext = true;
            this.checkedButtonRmtIn8.ShowPic = true;
            this.checkedButtonRmtIn8.ShowRound = false;
            this.checkedButtonRmtIn8.ShowText = true;
            this.checkedButtonRmtIn8.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonRmtIn8.TabIndex = 7;
            this.checkedButtonRmtIn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonRmtIn8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonRmtIn8.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonRmtIn8.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonRmtIn8.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonRmtIn8.UnCheckText = null;
            this.checkedButtonRmtIn8.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonRmtIn8.UnEnabledColors = null;
            this.checkedButtonRmtIn8.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonRmtIn8.UnEnableText = null;
            // 
            // checkedButtonRmtIn15
            // 
            this.checkedButtonRmtIn15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButtonRmtIn15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonRmtIn15.Checked = false;
            this.checkedButtonRmtIn15.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonRmtIn15.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            this.checkedButtonRmtIn15.CheckText = null;
            this.checkedButtonRmtIn15.ControlId = ((ushort)(0));
            this.checkedButtonRmtIn15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonRmtIn15.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonRmtIn15.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonRmtIn15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonRmtIn15.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn15.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonRmtIn15.IsAutoSpiltStretchGb = true;
            this.checkedButtonRmtIn15.IsChangeMvColor = false;
            this.checkedButtonRmtIn15.IsExternalPaint = false;
            this.checkedButtonRmtIn15.IsSetp = false;
            this.checkedButtonRmtIn15.LinkControlId = ((ushort)(0));
            this.checkedButtonRmtIn15.Location = new System.Drawing.Point(13, 224);
            this.checkedButtonRmtIn15.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonRmtIn15.MyText = "15";
            this.checkedButtonRmtIn15.Name = "checkedButtonRmtIn15";
            this.checkedButtonRmtIn15.ShowCheckedPic = true;
            this.checkedButtonRmtIn15.ShowMytext = true;
            this.checkedButtonRmtIn15.ShowPic = true;
            this.checkedButtonRmtIn15.ShowRound = false;
            this.checkedButtonRmtIn15.ShowText = true;
            this.checkedButtonRmtIn15.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonRmtIn15.TabIndex = 14;
            this.checkedButtonRmtIn15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonRmtIn15.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonRmtIn15.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonRmtIn15.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonRmtIn15.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonRmtIn15.UnCheckText = null;
            this.checkedButtonRmtIn15.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonRmtIn15.UnEnabledColors = null;
            this.checkedButtonRmtIn15.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonRmtIn15.UnEnableText = null;
            // 
            // checkedButtonRmtIn6
            // 
            this.checkedButtonRmtIn6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonRmtIn6.Checked = false;
            this.checkedButtonRmtIn6.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonRmtIn6.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            this.checkedButtonRmtIn6.CheckText = null;
            this.checkedButtonRmtIn6.ControlId = ((ushort)(0));
            this.checkedButtonRmtIn6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonRmtIn6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonRmtIn6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonRmtIn6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonRmtIn6.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn6.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonRmtIn6.IsAutoSpiltStretchGb = true;
            this.checkedButtonRmtIn6.IsChangeMvColor = false;
            this.checkedButtonRmtIn6.IsExternalPaint = false;
            this.checkedButtonRmtIn6.IsSetp = false;
            this.checkedButtonRmtIn6.LinkControlId = ((ushort)(0));
            this.checkedButtonRmtIn6.Location = new System.Drawing.Point(61, 79);
            this.checkedButtonRmtIn6.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonRmtIn6.MyText = "6";
            this.checkedButtonRmtIn6.Name = "checkedButtonRmtIn6";
            this.checkedButtonRmtIn6.ShowCheckedPic = true;
            this.checkedButtonRmtIn6.ShowMytext = true;
            this.checkedButtonRmtIn6.ShowPic = true;
            this.checkedButtonRmtIn6.ShowRound = false;
            this.checkedButtonRmtIn6.ShowText = true;
            this.checkedButtonRmtIn6.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonRmtIn6.TabIndex = 5;
            this.checkedButtonRmtIn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonRmtIn6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonRmtIn6.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonRmtIn6.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonRmtIn6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonRmtIn6.UnCheckText = null;
            this.checkedButtonRmtIn6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonRmtIn6.UnEnabledColors = null;
            this.checkedButtonRmtIn6.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonRmtIn6.UnEnableText = null;
            // 
            // checkedButtonRmtIn4
            // 
            this.checkedButtonRmtIn4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonRmtIn4.Checked = false;
            this.checkedButtonRmtIn4.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonRmtIn4.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            this.checkedButtonRmtIn4.CheckText = null;
            this.checkedButtonRmtIn4.ControlId = ((ushort)(0));
            this.checkedButtonRmtIn4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonRmtIn4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonRmtIn4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonRmtIn4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonRmtIn4.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn4.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonRmtIn4.IsAutoSpiltStretchGb = true;
            this.checkedButtonRmtIn4.IsChangeMvColor = false;
            this.checkedButtonRmtIn4.IsExternalPaint = false;
            this.checkedButtonRmtIn4.IsSetp = false;
            this.checkedButtonRmtIn4.LinkControlId = ((ushort)(0));
            this.checkedButtonRmtIn4.Location = new System.Drawing.Point(61, 50);
            this.checkedButtonRmtIn4.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonRmtIn4.MyText = "4";
            this.checkedButtonRmtIn4.Name = "checkedButtonRmtIn4";
            this.checkedButtonRmtIn4.ShowCheckedPic = true;
            this.checkedButtonRmtIn4.ShowMytext = true;
            this.checkedButtonRmtIn4.ShowPic = true;
            this.checkedButtonRmtIn4.ShowRound = false;
            this.checkedButtonRmtIn4.ShowText = true;
            this.checkedButtonRmtIn4.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonRmtIn4.TabIndex = 3;
            this.checkedButtonRmtIn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonRmtIn4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonRmtIn4.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonRmtIn4.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonRmtIn4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonRmtIn4.UnCheckText = null;
            this.checkedButtonRmtIn4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonRmtIn4.UnEnabledColors = null;
            this.checkedButtonRmtIn4.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonRmtIn4.UnEnableText = null;
            // 
            // checkedButtonRmtIn2
            // 
            this.checkedButtonRmtIn2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonRmtIn2.Checked = false;
            this.checkedButtonRmtIn2.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonRmtIn2.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            this.checkedButtonRmtIn2.CheckText = null;
            this.checkedButtonRmtIn2.ControlId = ((ushort)(0));
            this.checkedButtonRmtIn2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonRmtIn2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonRmtIn2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonRmtIn2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonRmtIn2.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn2.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonRmtIn2.IsAutoSpiltStretchGb = true;
            this.checkedButtonRmtIn2.IsChangeMvColor = false;
            this.checkedButtonRmtIn2.IsExternalPaint = false;
            this.checkedButtonRmtIn2.IsSetp = false;
            this.checkedButtonRmtIn2.LinkControlId = ((ushort)(0));
            this.checkedButtonRmtIn2.Location = new System.Drawing.Point(61, 21);
            this.checkedButtonRmtIn2.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonRmtIn2.MyText = "2";
            this.checkedButtonRmtIn2.Name = "checkedButtonRmtIn2";
            this.checkedButtonRmtIn2.ShowCheckedPic = true;
            this.checkedButtonRmtIn2.ShowMytext = true;
            this.checkedButtonRmtIn2.ShowPic = true;
            this.checkedButtonRmtIn2.ShowRound = false;
            this.checkedButtonRmtIn2.ShowText = true;
            this.checkedButtonRmtIn2.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonRmtIn2.TabIndex = 1;
            this.checkedButtonRmtIn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonRmtIn2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonRmtIn2.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonRmtIn2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonRmtIn2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonRmtIn2.UnCheckText = null;
            this.checkedButtonRmtIn2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonRmtIn2.UnEnabledColors = null;
            this.checkedButtonRmtIn2.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonRmtIn2.UnEnableText = null;
            // 
            // checkedButtonRmtIn10
            // 
            this.checkedButtonRmtIn10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonRmtIn10.Checked = false;
            this.checkedButtonRmtIn10.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonRmtIn10.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            this.checkedButtonRmtIn10.CheckText = null;
            this.checkedButtonRmtIn10.ControlId = ((ushort)(0));
            this.checkedButtonRmtIn10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonRmtIn10.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonRmtIn10.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonRmtIn10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonRmtIn10.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn10.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonRmtIn10.IsAutoSpiltStretchGb = true;
            this.checkedButtonRmtIn10.IsChangeMvColor = false;
            this.checkedButtonRmtIn10.IsExternalPaint = false;
            this.checkedButtonRmtIn10.IsSetp = false;
            this.checkedButtonRmtIn10.LinkControlId = ((ushort)(0));
            this.checkedButtonRmtIn10.Location = new System.Drawing.Point(61, 137);
            this.checkedButtonRmtIn10.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonRmtIn10.MyText = "10";
            this.checkedButtonRmtIn10.Name = "checkedButtonRmtIn10";
            this.checkedButtonRmtIn10.ShowCheckedPic = true;
            this.checkedButtonRmtIn10.ShowMytext = true;
            this.checkedButtonRmtIn10.ShowPic = true;
            this.checkedButtonRmtIn10.ShowRound = false;
            this.checkedButtonRmtIn10.ShowText = true;
            this.checkedButtonRmtIn10.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonRmtIn10.TabIndex = 9;
            this.checkedButtonRmtIn10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonRmtIn10.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonRmtIn10.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonRmtIn10.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonRmtIn10.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonRmtIn10.UnCheckText = null;
            this.checkedButtonRmtIn10.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonRmtIn10.UnEnabledColors = null;
            this.checkedButtonRmtIn10.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonRmtIn10.UnEnableText = null;
            // 
            // checkedButtonRmtIn13
            // 
            this.checkedButtonRmtIn13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonRmtIn13.Checked = false;
            this.checkedButtonRmtIn13.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonRmtIn13.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            this.checkedButtonRmtIn13.CheckText = null;
            this.checkedButtonRmtIn13.ControlId = ((ushort)(0));
            this.checkedButtonRmtIn13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonRmtIn13.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonRmtIn13.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonRmtIn13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonRmtIn13.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn13.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonRmtIn13.IsAutoSpiltStretchGb = true;
            this.checkedButtonRmtIn13.IsChangeMvColor = false;
            this.checkedButtonRmtIn13.IsExternalPaint = false;
            this.checkedButtonRmtIn13.IsSetp = false;
            this.checkedButtonRmtIn13.LinkControlId = ((ushort)(0));
            this.checkedButtonRmtIn13.Location = new System.Drawing.Point(13, 195);
            this.checkedButtonRmtIn13.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonRmtIn13.MyText = "13";
            this.checkedButtonRmtIn13.Name = "checkedButtonRmtIn13";
            this.checkedButtonRmtIn13.ShowCheckedPic = true;
            this.checkedButtonRmtIn13.ShowMytext = true;
            this.checkedButtonRmtIn13.ShowPic = true;
            this.checkedButtonRmtIn13.ShowRound = false;
            this.checkedButtonRmtIn13.ShowText = true;
            this.checkedButtonRmtIn13.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonRmtIn13.TabIndex = 12;
            this.checkedButtonRmtIn13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonRmtIn13.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonRmtIn13.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonRmtIn13.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonRmtIn13.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonRmtIn13.UnCheckText = null;
            this.checkedButtonRmtIn13.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonRmtIn13.UnEnabledColors = null;
            this.checkedButtonRmtIn13.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonRmtIn13.UnEnableText = null;
            // 
            // checkedButtonRmtIn14
            // 
            this.checkedButtonRmtIn14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonRmtIn14.Checked = false;
            this.checkedButtonRmtIn14.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonRmtIn14.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            this.checkedButtonRmtIn14.CheckText = null;
            this.checkedButtonRmtIn14.ControlId = ((ushort)(0));
            this.checkedButtonRmtIn14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonRmtIn14.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonRmtIn14.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonRmtIn14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonRmtIn14.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn14.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonRmtIn14.IsAutoSpiltStretchGb = true;
            this.checkedButtonRmtIn14.IsChangeMvColor = false;
            this.checkedButtonRmtIn14.IsExternalPaint = false;
            this.checkedButtonRmtIn14.IsSetp = false;
            this.checkedButtonRmtIn14.LinkControlId = ((ushort)(0));
            this.checkedButtonRmtIn14.Location = new System.Drawing.Point(61, 195);
            this.checkedButtonRmtIn14.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonRmtIn14.MyText = "14";
            this.checkedButtonRmtIn14.Name = "checkedButtonRmtIn14";
            this.checkedButtonRmtIn14.ShowCheckedPic = true;
            this.checkedButtonRmtIn14.ShowMytext = true;
            this.checkedButtonRmtIn14.ShowPic = true;
            this.checkedButtonRmtIn14.ShowRound = false;
            this.checkedButtonRmtIn14.ShowText = true;
            this.checkedButtonRmtIn14.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonRmtIn14.TabIndex = 13;
            this.checkedButtonRmtIn14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonRmtIn14.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonRmtIn14.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonRmtIn14.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonRmtIn14.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonRmtIn14.UnCheckText = null;
            this.checkedButtonRmtIn14.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonRmtIn14.UnEnabledColors = null;
            this.checkedButtonRmtIn14.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonRmtIn14.UnEnableText = null;
            // 
            // checkedButtonRmtIn7
            // 
            this.checkedButtonRmtIn7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonRmtIn7.Checked = false;
            this.checkedButtonRmtIn7.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonRmtIn7.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            this.checkedButtonRmtIn7.CheckText = null;
            this.checkedButtonRmtIn7.ControlId = ((ushort)(0));
            this.checkedButtonRmtIn7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonRmtIn7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonRmtIn7.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonRmtIn7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonRmtIn7.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn7.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonRmtIn7.IsAutoSpiltStretchGb = true;
            this.checkedButtonRmtIn7.IsChangeMvColor = false;
            this.checkedButtonRmtIn7.IsExternalPaint = false;
            this.checkedButtonRmtIn7.IsSetp = false;
            this.checkedButtonRmtIn7.LinkControlId = ((ushort)(0));
            this.checkedButtonRmtIn7.Location = new System.Drawing.Point(13, 108);
            this.checkedButtonRmtIn7.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonRmtIn7.MyText = "7";
            this.checkedButtonRmtIn7.Name = "checkedButtonRmtIn7";
            this.checkedButtonRmtIn7.ShowCheckedPic = true;
            this.checkedButtonRmtIn7.ShowMytext = true;
            this.checkedButtonRmtIn7.ShowPic = true;
            this.checkedButtonRmtIn7.ShowRound = false;
            this.checkedButtonRmtIn7.ShowText = true;
            this.checkedButtonRmtIn7.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonRmtIn7.TabIndex = 6;
            this.checkedButtonRmtIn7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonRmtIn7.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonRmtIn7.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonRmtIn7.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonRmtIn7.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonRmtIn7.UnCheckText = null;
            this.checkedButtonRmtIn7.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonRmtIn7.UnEnabledColors = null;
            this.checkedButtonRmtIn7.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonRmtIn7.UnEnableText = null;
            // 
            // checkedButtonRmtIn3
            // 
            this.checkedButtonRmtIn3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonRmtIn3.Checked = false;
            this.checkedButtonRmtIn3.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonRmtIn3.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            this.checkedButtonRmtIn3.CheckText = null;
            this.checkedButtonRmtIn3.ControlId = ((ushort)(0));
            this.checkedButtonRmtIn3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonRmtIn3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonRmtIn3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonRmtIn3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonRmtIn3.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn3.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonRmtIn3.IsAutoSpiltStretchGb = true;
            this.checkedButtonRmtIn3.IsChangeMvColor = false;
            this.checkedButtonRmtIn3.IsExternalPaint = false;
            this.checkedButtonRmtIn3.IsSetp = false;
            this.checkedButtonRmtIn3.LinkControlId = ((ushort)(0));
            this.checkedButtonRmtIn3.Location = new System.Drawing.Point(13, 50);
            this.checkedButtonRmtIn3.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButtonRmtIn3.MyText = "3";
            this.checkedButtonRmtIn3.Name = "checkedButtonRmtIn3";
            this.checkedButtonRmtIn3.ShowCheckedPic = true;
            this.checkedButtonRmtIn3.ShowMytext = true;
            this.checkedButtonRmtIn3.ShowPic = true;
            this.checkedButtonRmtIn3.ShowRound = false;
            this.checkedButtonRmtIn3.ShowText = true;
            this.checkedButtonRmtIn3.Size = new System.Drawing.Size(40, 25);
            this.checkedButtonRmtIn3.TabIndex = 2;
            this.checkedButtonRmtIn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonRmtIn3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButtonRmtIn3.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButtonRmtIn3.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET5;
            this.checkedButtonRmtIn3.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButtonRmtIn3.UnCheckText = null;
            this.checkedButtonRmtIn3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonRmtIn3.UnEnabledColors = null;
            this.checkedButtonRmtIn3.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButtonRmtIn3.UnEnableText = null;
            // 
            // checkedButtonRmtIn9
            // 
            this.checkedButtonRmtIn9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonRmtIn9.Checked = false;
            this.checkedButtonRmtIn9.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_MIC4;
            this.checkedButtonRmtIn9.CheckedColor = System.Drawing.Color.FromArgb(11, 234, 206);
            this.checkedButtonRmtIn9.CheckText = null;
            this.checkedButtonRmtIn9.ControlId = ((ushort)(0));
            this.checkedButtonRmtIn9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonRmtIn9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonRmtIn9.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonRmtIn9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonRmtIn9.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonRmtIn9.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonRmtIn9.IsAutoSpiltStretchGb = true;
            this.checkedButtonRmtIn9.IsChangeMvColor = false;
            this.checkedButtonRmtIn9.IsExternalPaint = false;
        }

        #endregion
    }
}
