using Velranex.SOLDADOR.Function;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Manager;
using Tiger.app.Properties;
using Tiger.gui.UserControls;
using Tiger.gui.UserControls.TableMenu;
using Tiger.gui.UserControls.TreeMenu;
using Tiger.soldador.component;
using Tiger.app;
using Tiger.soldador;

namespace Tiger.app.View
{
    /// <summary>
    /// AEC设置
    /// </summary>
    public partial class AECView : BaseView
    {
        #region 组件生成方法 InitializeComponent

        /// <summary>
        /// 创建组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AECView));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.uPanel3 = new Tiger.gui.UserControls.UPanel();
            this.comboBox_ns_level = new Tiger.gui.UserControls.ComboFormBox();
            this.lbl_Ans_level = new System.Windows.Forms.Label();
            this.comboBox_level = new Tiger.gui.UserControls.ComboFormBox();
            this.lbl_Aec_level = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.checkedButton_OutAllMixer_0 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_1 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_2 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_15 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_3 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_14 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_4 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_13 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_5 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_12 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_6 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_11 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_7 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_10 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_8 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_OutAllMixer_9 = new Tiger.gui.UserControls.MyCheckButton();
            this.uPanel2 = new Tiger.gui.UserControls.UPanel();
            this.uPanel1 = new Tiger.gui.UserControls.UPanel();
            this.label_Local = new System.Windows.Forms.Label();
            this.checkedButton_TEL = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_USB = new Tiger.gui.UserControls.MyCheckButton();
            this.label_Remote = new System.Windows.Forms.Label();
            this.checkedButton_AutoMixer = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_Ducker = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_SPL = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_0 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_1 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_2 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton4 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_3 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton5 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_4 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_5 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton6 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_6 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton19 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_7 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton7 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_8 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton18 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_9 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton8 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_10 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton17 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_11 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton9 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_12 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton16 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_13 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton10 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_14 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton15 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton_InAllMixer_15 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton11 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton14 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton12 = new Tiger.gui.UserControls.MyCheckButton();
            this.checkedButton13 = new Tiger.gui.UserControls.MyCheckButton();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // uPanel3
            // 
            this.uPanel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel3.IsDisplay3DBoder = false;
            this.uPanel3.IsOpenSign = false;
            this.uPanel3.Location = new System.Drawing.Point(303, 33);
            this.uPanel3.Name = "uPanel3";
            this.uPanel3.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel3.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel3.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel3.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel3.PenWidth = 2F;
            this.uPanel3.Selected = false;
            this.uPanel3.ShowText = "";
            this.uPanel3.Size = new System.Drawing.Size(1, 321);
            this.uPanel3.TabIndex = 127;
            this.uPanel3.TBackColor = System.Drawing.Color.Transparent;
            // 
            // comboBox_ns_level
            // 
            this.comboBox_ns_level.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboBox_ns_level.CheckedBackPic")));
            this.comboBox_ns_level.ControlID = ((ushort)(0));
            this.comboBox_ns_level.DataSource = null;
            this.comboBox_ns_level.DorpDownSelectItem = null;
            this.comboBox_ns_level.FocusBorderColor = System.Drawing.Color.Black;
            this.comboBox_ns_level.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_ns_level.ForeColor = System.Drawing.Color.White;
            this.comboBox_ns_level.IsExternalPaint = false;
            this.comboBox_ns_level.IsSetp = false;
            this.comboBox_ns_level.LinkControlID = ((ushort)(0));
            this.comboBox_ns_level.ListBackColor = System.Drawing.Color.Silver;
            this.comboBox_ns_level.ListItemHeight = 13;
            this.comboBox_ns_level.Location = new System.Drawing.Point(314, 138);
            this.comboBox_ns_level.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_ns_level.MyText = "";
            this.comboBox_ns_level.Name = "comboBox_ns_level";
            this.comboBox_ns_level.Size = new System.Drawing.Size(80, 20);
            this.comboBox_ns_level.TabIndex = 126;
            this.comboBox_ns_level.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboBox_ns_level.UnCheckedBackPic")));
            this.comboBox_ns_level.UnEnablePic = null;
            // 
            // lbl_Ans_level
            // 
            this.lbl_Ans_level.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Ans_level.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Ans_level.Location = new System.Drawing.Point(311, 112);
            this.lbl_Ans_level.Name = "lbl_Ans_level";
            this.lbl_Ans_level.Size = new System.Drawing.Size(74, 17);
            this.lbl_Ans_level.TabIndex = 125;
            this.lbl_Ans_level.Text = "噪声等级";
            this.lbl_Ans_level.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox_level
            // 
            this.comboBox_level.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboBox_level.CheckedBackPic")));
            this.comboBox_level.ControlID = ((ushort)(0));
            this.comboBox_level.DataSource = null;
            this.comboBox_level.DorpDownSelectItem = null;
            this.comboBox_level.FocusBorderColor = System.Drawing.Color.Black;
            this.comboBox_level.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_level.ForeColor = System.Drawing.Color.White;
            this.comboBox_level.IsExternalPaint = false;
            this.comboBox_level.IsSetp = false;
            this.comboBox_level.LinkControlID = ((ushort)(0));
            this.comboBox_level.ListBackColor = System.Drawing.Color.Silver;
            this.comboBox_level.ListItemHeight = 13;
            this.comboBox_level.Location = new System.Drawing.Point(314, 51);
            this.comboBox_level.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox_level.MyText = "";
            this.comboBox_level.Name = "comboBox_level";
            this.comboBox_level.Size = new System.Drawing.Size(80, 20);
            this.comboBox_level.TabIndex = 126;
            this.comboBox_level.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboBox_level.UnCheckedBackPic")));
            this.comboBox_level.UnEnablePic = null;
            // 
            // lbl_Aec_level
            // 
            this.lbl_Aec_level.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Aec_level.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Aec_level.Location = new System.Drawing.Point(311, 22);
            this.lbl_Aec_level.Name = "lbl_Aec_level";
            this.lbl_Aec_level.Size = new System.Drawing.Size(74, 17);
            this.lbl_Aec_level.TabIndex = 125;
            this.lbl_Aec_level.Text = "回声等级";
            this.lbl_Aec_level.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.BackColor = System.Drawing.Color.Transparent;
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Output.Location = new System.Drawing.Point(213, 22);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(76, 17);
            this.label_Output.TabIndex = 25;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_OutAllMixer_0
            // 
            this.checkedButton_OutAllMixer_0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_0.Checked = false;
            this.checkedButton_OutAllMixer_0.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_0.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_0.CheckText = null;
            this.checkedButton_OutAllMixer_0.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_0.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_0.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_0.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_0.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_0.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_0.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_0.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_0.IsSetp = false;
            this.checkedButton_OutAllMixer_0.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_0.Location = new System.Drawing.Point(215, 43);
            this.checkedButton_OutAllMixer_0.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_0.MyText = "1";
            this.checkedButton_OutAllMixer_0.Name = "checkedButton_OutAllMixer_0";
            this.checkedButton_OutAllMixer_0.ShowMytext = true;
            this.checkedButton_OutAllMixer_0.ShowPic = true;
            this.checkedButton_OutAllMixer_0.ShowRound = false;
            this.checkedButton_OutAllMixer_0.ShowText = true;
            this.checkedButton_OutAllMixer_0.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_0.TabIndex = 21;
            this.checkedButton_OutAllMixer_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_0.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_0.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_0.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_OutAllMixer_0.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_0.UnCheckText = null;
            this.checkedButton_OutAllMixer_0.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_0.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_0.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_0.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_1
            // 
            this.checkedButton_OutAllMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_1.Checked = false;
            this.checkedButton_OutAllMixer_1.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_1.CheckText = null;
            this.checkedButton_OutAllMixer_1.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_1.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_1.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_1.IsSetp = false;
            this.checkedButton_OutAllMixer_1.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_1.Location = new System.Drawing.Point(263, 43);
            this.checkedButton_OutAllMixer_1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_1.MyText = "2";
            this.checkedButton_OutAllMixer_1.Name = "checkedButton_OutAllMixer_1";
            this.checkedButton_OutAllMixer_1.ShowMytext = true;
            this.checkedButton_OutAllMixer_1.ShowPic = true;
            this.checkedButton_OutAllMixer_1.ShowRound = false;
            this.checkedButton_OutAllMixer_1.ShowText = true;
            this.checkedButton_OutAllMixer_1.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_1.TabIndex = 22;
            this.checkedButton_OutAllMixer_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_1.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_OutAllMixer_1.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_1.UnCheckText = null;
            this.checkedButton_OutAllMixer_1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_1.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_1.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_1.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_2
            // 
            this.checkedButton_OutAllMixer_2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_2.Checked = false;
            this.checkedButton_OutAllMixer_2.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_2.CheckText = null;
            this.checkedButton_OutAllMixer_2.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_2.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_2.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_2.IsSetp = false;
            this.checkedButton_OutAllMixer_2.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_2.Location = new System.Drawing.Point(215, 72);
            this.checkedButton_OutAllMixer_2.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_2.MyText = "3";
            this.checkedButton_OutAllMixer_2.Name = "checkedButton_OutAllMixer_2";
            this.checkedButton_OutAllMixer_2.ShowMytext = true;
            this.checkedButton_OutAllMixer_2.ShowPic = true;
            this.checkedButton_OutAllMixer_2.ShowRound = false;
            this.checkedButton_OutAllMixer_2.ShowText = true;
            this.checkedButton_OutAllMixer_2.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_2.TabIndex = 23;
            this.checkedButton_OutAllMixer_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_2.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_OutAllMixer_2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_2.UnCheckText = null;
            this.checkedButton_OutAllMixer_2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_2.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_2.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_2.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_15
            // 
            this.checkedButton_OutAllMixer_15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_OutAllMixer_15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_15.Checked = false;
            this.checkedButton_OutAllMixer_15.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_15.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_15.CheckText = null;
            this.checkedButton_OutAllMixer_15.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_15.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_15.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_15.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_15.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_15.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_15.IsSetp = false;
            this.checkedButton_OutAllMixer_15.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_15.Location = new System.Drawing.Point(263, 246);
            this.checkedButton_OutAllMixer_15.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_15.MyText = "16";
            this.checkedButton_OutAllMixer_15.Name = "checkedButton_OutAllMixer_15";
            this.checkedButton_OutAllMixer_15.ShowMytext = true;
            this.checkedButton_OutAllMixer_15.ShowPic = true;
            this.checkedButton_OutAllMixer_15.ShowRound = false;
            this.checkedButton_OutAllMixer_15.ShowText = true;
            this.checkedButton_OutAllMixer_15.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_15.TabIndex = 37;
            this.checkedButton_OutAllMixer_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_15.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_15.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_15.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_OutAllMixer_15.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_15.UnCheckText = null;
            this.checkedButton_OutAllMixer_15.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_15.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_15.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_15.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_3
            // 
            this.checkedButton_OutAllMixer_3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_3.Checked = false;
            this.checkedButton_OutAllMixer_3.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_3.CheckText = null;
            this.checkedButton_OutAllMixer_3.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_3.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_3.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_3.IsSetp = false;
            this.checkedButton_OutAllMixer_3.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_3.Location = new System.Drawing.Point(263, 72);
            this.checkedButton_OutAllMixer_3.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_3.MyText = "4";
            this.checkedButton_OutAllMixer_3.Name = "checkedButton_OutAllMixer_3";
            this.checkedButton_OutAllMixer_3.ShowMytext = true;
            this.checkedButton_OutAllMixer_3.ShowPic = true;
            this.checkedButton_OutAllMixer_3.ShowRound = false;
            this.checkedButton_OutAllMixer_3.ShowText = true;
            this.checkedButton_OutAllMixer_3.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_3.TabIndex = 24;
            this.checkedButton_OutAllMixer_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_3.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_3.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_OutAllMixer_3.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_3.UnCheckText = null;
            this.checkedButton_OutAllMixer_3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_3.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_3.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_3.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_14
            // 
            this.checkedButton_OutAllMixer_14.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_OutAllMixer_14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_14.Checked = false;
            this.checkedButton_OutAllMixer_14.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_14.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_14.CheckText = null;
            this.checkedButton_OutAllMixer_14.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_14.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_14.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_14.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_14.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_14.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_14.IsSetp = false;
            this.checkedButton_OutAllMixer_14.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_14.Location = new System.Drawing.Point(215, 246);
            this.checkedButton_OutAllMixer_14.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_14.MyText = "15";
            this.checkedButton_OutAllMixer_14.Name = "checkedButton_OutAllMixer_14";
            this.checkedButton_OutAllMixer_14.ShowMytext = true;
            this.checkedButton_OutAllMixer_14.ShowPic = true;
            this.checkedButton_OutAllMixer_14.ShowRound = false;
            this.checkedButton_OutAllMixer_14.ShowText = true;
            this.checkedButton_OutAllMixer_14.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_14.TabIndex = 36;
            this.checkedButton_OutAllMixer_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_14.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_14.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_14.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_OutAllMixer_14.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_14.UnCheckText = null;
            this.checkedButton_OutAllMixer_14.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_14.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_14.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_14.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_4
            // 
            this.checkedButton_OutAllMixer_4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_4.Checked = false;
            this.checkedButton_OutAllMixer_4.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_4.CheckText = null;
            this.checkedButton_OutAllMixer_4.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_4.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_4.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_4.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_4.IsSetp = false;
            this.checkedButton_OutAllMixer_4.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_4.Location = new System.Drawing.Point(215, 101);
            this.checkedButton_OutAllMixer_4.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_4.MyText = "5";
            this.checkedButton_OutAllMixer_4.Name = "checkedButton_OutAllMixer_4";
            this.checkedButton_OutAllMixer_4.ShowMytext = true;
            this.checkedButton_OutAllMixer_4.ShowPic = true;
            this.checkedButton_OutAllMixer_4.ShowRound = false;
            this.checkedButton_OutAllMixer_4.ShowText = true;
            this.checkedButton_OutAllMixer_4.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_4.TabIndex = 26;
            this.checkedButton_OutAllMixer_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_4.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_4.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_OutAllMixer_4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_4.UnCheckText = null;
            this.checkedButton_OutAllMixer_4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_4.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_4.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_4.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_13
            // 
            this.checkedButton_OutAllMixer_13.AutoScroll = true;
            this.checkedButton_OutAllMixer_13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_13.Checked = false;
            this.checkedButton_OutAllMixer_13.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_13.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_13.CheckText = null;
            this.checkedButton_OutAllMixer_13.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_13.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_13.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_13.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_13.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_13.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_13.IsSetp = false;
            this.checkedButton_OutAllMixer_13.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_13.Location = new System.Drawing.Point(263, 217);
            this.checkedButton_OutAllMixer_13.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_13.MyText = "14";
            this.checkedButton_OutAllMixer_13.Name = "checkedButton_OutAllMixer_13";
            this.checkedButton_OutAllMixer_13.ShowMytext = true;
            this.checkedButton_OutAllMixer_13.ShowPic = true;
            this.checkedButton_OutAllMixer_13.ShowRound = false;
            this.checkedButton_OutAllMixer_13.ShowText = true;
            this.checkedButton_OutAllMixer_13.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_13.TabIndex = 35;
            this.checkedButton_OutAllMixer_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_13.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_13.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_13.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_OutAllMixer_13.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_13.UnCheckText = null;
            this.checkedButton_OutAllMixer_13.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_13.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_13.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_13.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_5
            // 
            this.checkedButton_OutAllMixer_5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_5.Checked = false;
            this.checkedButton_OutAllMixer_5.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_5.CheckText = null;
            this.checkedButton_OutAllMixer_5.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_5.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_5.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_5.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_5.IsSetp = false;
            this.checkedButton_OutAllMixer_5.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_5.Location = new System.Drawing.Point(263, 101);
            this.checkedButton_OutAllMixer_5.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_5.MyText = "6";
            this.checkedButton_OutAllMixer_5.Name = "checkedButton_OutAllMixer_5";
            this.checkedButton_OutAllMixer_5.ShowMytext = true;
            this.checkedButton_OutAllMixer_5.ShowPic = true;
            this.checkedButton_OutAllMixer_5.ShowRound = false;
            this.checkedButton_OutAllMixer_5.ShowText = true;
            this.checkedButton_OutAllMixer_5.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_5.TabIndex = 27;
            this.checkedButton_OutAllMixer_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_5.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_5.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_OutAllMixer_5.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_5.UnCheckText = null;
            this.checkedButton_OutAllMixer_5.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_5.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_5.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_5.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_12
            // 
            this.checkedButton_OutAllMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_12.Checked = false;
            this.checkedButton_OutAllMixer_12.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_12.CheckText = null;
            this.checkedButton_OutAllMixer_12.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_12.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_12.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_12.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_12.IsSetp = false;
            this.checkedButton_OutAllMixer_12.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_12.Location = new System.Drawing.Point(215, 217);
            this.checkedButton_OutAllMixer_12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_12.MyText = "13";
            this.checkedButton_OutAllMixer_12.Name = "checkedButton_OutAllMixer_12";
            this.checkedButton_OutAllMixer_12.ShowMytext = true;
            this.checkedButton_OutAllMixer_12.ShowPic = true;
            this.checkedButton_OutAllMixer_12.ShowRound = false;
            this.checkedButton_OutAllMixer_12.ShowText = true;
            this.checkedButton_OutAllMixer_12.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_12.TabIndex = 34;
            this.checkedButton_OutAllMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_12.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_12.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_OutAllMixer_12.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_12.UnCheckText = null;
            this.checkedButton_OutAllMixer_12.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_12.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_12.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_12.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_6
            // 
            this.checkedButton_OutAllMixer_6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_6.Checked = false;
            this.checkedButton_OutAllMixer_6.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_6.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.checkedButton_OutAllMixer_6.CheckText = null;
            this.checkedButton_OutAllMixer_6.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_6.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_6.IsChangeMvColor = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
        #endregion
    }
}
