/*
 * Shows one output channel's mute and invert states in a WinForms panel. Assigning ViewData copies
 * MuteValue into two buttons and InvertValue into two others, and sets the subtitle from the
 * channel name. SetView passes the input/output choice to both the base view and the channel
 * selector. InitializeComponent builds all controls once, from the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.app.View.Interface;
using Tiger.bas;
using Tiger.gui.UserControls;

namespace Tiger.app.View
{
    /// <summary>
    /// 输出灵敏度界面
    /// </summary>
    [ToolboxItem(false)]
    public class OutputSensitivityView : BaseView
    {
        /// <summary>
        /// 界面数据
        /// </summary>
        private OutputSensitivityViewData outSenViewData;

        private Label label1;
        private CheckedButton checkedButton_Mute;
        private CheckedButton checkedButton_Tel;
        private CheckedButton checkedButton_Invert;
        private CheckedButton checkedButton2;
        private CheckedButton checkedButton1;
        private Tiger.app.View.SimpleView.FastChannels fastOutputChannels1;

        /// <summary>
        /// 输出灵敏度界面
        /// </summary>
        public OutputSensitivityView()
            : base(1, true)
        {
            // This must run before ViewData or SetView is used, because both read controls created
            // here.
            InitializeComponent();
        }

        /// <summary>
        /// 显示此界面的数据
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return outSenViewData;
            }
            set
            {
                // Any other IViewData type makes this cast throw. Null is accepted and leaves
                // every control showing its previous value.
                outSenViewData = (OutputSensitivityViewData)value;
                if (outSenViewData != null)
                {
                    checkedButton_Mute.Value = outSenViewData.MuteValue;
                    checkedButton2.Value = outSenViewData.MuteValue;
                    checkedButton_Invert.Value= outSenViewData.InvertValue;
                    checkedButton1.Value = outSenViewData.InvertValue;
                    SubTitle = outSenViewData.ChannelName.Value;
                }
            }
        }
        public override void SetView(int inOrOut)
        {
            base.SetView(inOrOut);
            fastOutputChannels1.InOrOut = inOrOut;
           
        }
        private void checkedButton2_Click(object sender, EventArgs e)
        {

        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OutputSensitivityView));
            this.label1 = new Label();
            this.checkedButton_Mute = new CheckedButton();
            this.checkedButton_Tel = new CheckedButton();
            this.checkedButton_Invert = new CheckedButton();
            this.checkedButton2 = new CheckedButton();
            this.checkedButton1 = new CheckedButton();
            this.fastOutputChannels1 = new Tiger.app.View.SimpleView.FastChannels();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("微软雅黑", 8F);
            this.label1.Location = new Point(3, 204);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 16);
            this.label1.TabIndex = 4;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // checkedButton_Mute
            // 
            this.checkedButton_Mute.BackColor = Color.Transparent;
            this.checkedButton_Mute.Checked = false;
            this.checkedButton_Mute.CheckedBackPic = (Image)resources.GetObject("checkedButton_Mute.CheckedBackPic");
            this.checkedButton_Mute.CheckedColor = Color.Red;
            this.checkedButton_Mute.CheckText = null;
            this.checkedButton_Mute.ControlID = 0;
            this.checkedButton_Mute.Cursor = Cursors.Default;
            this.checkedButton_Mute.DefalutColor = Color.Red;
            this.checkedButton_Mute.EnterColor = Color.Gray;
            this.checkedButton_Mute.FocusBorderColor = Color.Black;
            this.checkedButton_Mute.Font = new Font("微软雅黑", 9F);
            this.checkedButton_Mute.ForeColor = Color.Black;
            this.checkedButton_Mute.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Mute.IsAutoSpiltStretchGB = true;
            this.checkedButton_Mute.IsChangeMvColor = false;
            this.checkedButton_Mute.IsExternalPaint = false;
            this.checkedButton_Mute.IsSetp = false;
            this.checkedButton_Mute.LinkControlID = 0;
            this.checkedButton_Mute.Location = new Point(63, 272);
            this.checkedButton_Mute.MyText = "静音";
            this.checkedButton_Mute.Name = "checkedButton_Mute";
            this.checkedButton_Mute.ShowMytext = true;
            this.checkedButton_Mute.ShowPic = false;
            this.checkedButton_Mute.ShowRound = false;
            this.checkedButton_Mute.ShowText = true;
            this.checkedButton_Mute.Size = new Size(64, 22);
            this.checkedButton_Mute.TabIndex = 0;
            this.checkedButton_Mute.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_Mute.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_Mute.UnCheckedBackPic");
            this.checkedButton_Mute.UnCheckedColor = Color.DarkGray;
            this.checkedButton_Mute.UnCheckText = null;
            this.checkedButton_Mute.UnEnabledColor = Color.DimGray;
            this.checkedButton_Mute.UnEnabledColors = null;
            this.checkedButton_Mute.UnEnablePic = (Image)resources.GetObject("checkedButton_Mute.UnEnablePic");
            this.checkedButton_Mute.UnEnableText = null;
            // 
            // checkedButton_Tel
            // 
            this.checkedButton_Tel.BackColor = Color.Transparent;
            this.checkedButton_Tel.Checked = false;
            this.checkedButton_Tel.CheckedBackPic = (Image)resources.GetObject("checkedButton_Tel.CheckedBackPic");
            this.checkedButton_Tel.CheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton_Tel.CheckText = null;
            this.checkedButton_Tel.ControlID = 0;
            this.checkedButton_Tel.Cursor = Cursors.Default;
            this.checkedButton_Tel.DefalutColor = Color.Red;
            this.checkedButton_Tel.EnterColor = Color.Gray;
            this.checkedButton_Tel.FocusBorderColor = Color.Black;
            this.checkedButton_Tel.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton_Tel.ForeColor = Color.Black;
            this.checkedButton_Tel.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Tel.IsAutoSpiltStretchGB = true;
            this.checkedButton_Tel.IsChangeMvColor = false;
            this.checkedButton_Tel.IsExternalPaint = false;
            this.checkedButton_Tel.IsSetp = false;
            this.checkedButton_Tel.LinkControlID = 0;
            this.checkedButton_Tel.Location = new Point(18, 316);
            this.checkedButton_Tel.MyText = "电话输出";
            this.checkedButton_Tel.Name = "checkedButton_Tel";
            this.checkedButton_Tel.ShowMytext = true;
            this.checkedButton_Tel.ShowPic = false;
            this.checkedButton_Tel.ShowRound = false;
            this.checkedButton_Tel.ShowText = true;
            this.checkedButton_Tel.Size = new Size(64, 22);
            this.checkedButton_Tel.TabIndex = 1;
            this.checkedButton_Tel.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_Tel.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_Tel.UnCheckedBackPic");
            this.checkedButton_Tel.UnCheckedColor = Color.DarkGray;
            this.checkedButton_Tel.UnCheckText = null;
            this.checkedButton_Tel.UnEnabledColor = Color.DimGray;
            this.checkedButton_Tel.UnEnabledColors = null;
            this.checkedButton_Tel.UnEnablePic = (Image)resources.GetObject("checkedButton_Tel.UnEnablePic");
            this.checkedButton_Tel.UnEnableText = null;
            this.checkedButton_Tel.Visible = false;
            // 
            // checkedButton_Invert
            // 
            this.checkedButton_Invert.BackColor = Color.Transparent;
            this.checkedButton_Invert.Checked = false;
            this.checkedButton_Invert.CheckedBackPic = (Image)resources.GetObject("checkedButton_Invert.CheckedBackPic");
            this.checkedButton_Invert.CheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton_Invert.CheckText = null;
            this.checkedButton_Invert.ControlID = 0;
            this.checkedButton_Invert.Cursor = Cursors.Default;
            this.checkedButton_Invert.DefalutColor = Color.Red;
            this.checkedButton_Invert.EnterColor = Color.Gray;
            this.checkedButton_Invert.FocusBorderColor = Color.Black;
            this.checkedButton_Invert.Font = new Font("微软雅黑", 9F);
            this.checkedButton_Invert.ForeColor = Color.Black;
            this.checkedButton_Invert.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Invert.IsAutoSpiltStretchGB = true;
            this.checkedButton_Invert.IsChangeMvColor = false;
            this.checkedButton_Invert.IsExternalPaint = false;
            this.checkedButton_Invert.IsSetp = false;
            this.checkedButton_Invert.LinkControlID = 0;
            this.checkedButton_Invert.Location = new Point(63, 138);
            this.checkedButton_Invert.MyText = "反相";
            this.checkedButton_Invert.Name = "checkedButton_Invert";
            this.checkedButton_Invert.ShowMytext = true;
            this.checkedButton_Invert.ShowPic = false;
            this.checkedButton_Invert.ShowRound = false;
            this.checkedButton_Invert.ShowText = true;
            this.checkedButton_Invert.Size = new Size(64, 22);
            this.checkedButton_Invert.TabIndex = 11;
            this.checkedButton_Invert.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_Invert.UnCheckedBackPic = (Image)resources.GetObject("checkedButton_Invert.UnCheckedBackPic");
            this.checkedButton_Invert.UnCheckedColor = Color.DarkGray;
            this.checkedButton_Invert.UnCheckText = null;
            this.checkedButton_Invert.UnEnabledColor = Color.DimGray;
            this.checkedButton_Invert.UnEnabledColors = null;
            this.checkedButton_Invert.UnEnablePic = (Image)resources.GetObject("checkedButton_Invert.UnEnablePic");
            this.checkedButton_Invert.UnEnableText = null;
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = Resources.view_output_mute_bg1;
            this.checkedButton2.CheckedColor = Color.Transparent;
            this.checkedButton2.CheckText = "直通";
            this.checkedButton2.ControlID = 0;
            this.checkedButton2.Cursor = Cursors.Default;
            this.checkedButton2.DefalutColor = Color.Red;
            this.checkedButton2.EnterColor = Color.Gray;
            this.checkedButton2.FocusBorderColor = Color.Black;
            this.checkedButton2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton2.ForeColor = Color.Black;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGB = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlID = 0;
            this.checkedButton2.Location = new Point(73, 190);
            this.checkedButton2.MyText = "直通";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowMytext = false;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = false;
            this.checkedButton2.Size = new Size(50, 50);
            this.checkedButton2.TabIndex = 21;
            this.checkedButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton2.UnCheckedBackPic = Resources.view_output_mute_bg;
            this.checkedButton2.UnCheckedColor = Color.Transparent;
            this.checkedButton2.UnCheckText = "启用";
            this.checkedButton2.UnEnabledColor = Color.DimGray;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = "直通";
            this.checkedButton2.Click += new EventHandler(this.checkedButton2_Click);
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = Resources.view_output_invert_bg1;
            this.checkedButton1.CheckedColor = Color.Transparent;
            this.checkedButton1.CheckText = "直通";
            this.checkedButton1.ControlID = 0;
            this.checkedButton1.Cursor = Cursors.Default;
            this.checkedButton1.DefalutColor = Color.Red;
            this.checkedButton1.EnterColor = Color.Gray;
            this.checkedButton1.FocusBorderColor = Color.Black;
            this.checkedButton1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.checkedButton1.ForeColor = Color.Black;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGB = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlID = 0;
            this.checkedButton1.Location = new Point(73, 58);
            this.checkedButton1.MyText = "直通";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowMytext = false;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = false;
            this.checkedButton1.Size = new Size(50, 50);
            this.checkedButton1.TabIndex = 20;
            this.checkedButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = Resources.view_output_invert_bg;
            this.checkedButton1.UnCheckedColor = Color.Transparent;
            this.checkedButton1.UnCheckText = "启用";
            this.checkedButton1.UnEnabledColor = Color.DimGray;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = "直通";
            // 
            // fastOutputChannels1
            // 
            this.fastOutputChannels1.BackColor = Color.Transparent;
            this.fastOutputChannels1.BackgroundImage = Resources.DownArrow;
            this.fastOutputChannels1.BackgroundImageLayout = ImageLayout.Zoom;
            this.fastOutputChannels1.Font = new Font("微软雅黑", 9.75F);
            this.fastOutputChannels1.Location = new Point(1, 1);
            this.fastOutputChannels1.Margin = new Padding(4, 5, 4, 5);
            this.fastOutputChannels1.Name = "fastOutputChannels1";
            this.fastOutputChannels1.Size = new Size(19, 15);
            this.fastOutputChannels1.TabIndex = 22;
            // 
            // OutputSensitivityView
            // 
            this.BackColor = Color.FromArgb(45, 74, 104);
            this.Controls.Add(this.fastOutputChannels1);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.checkedButton_Tel);
            this.Controls.Add(this.checkedButton_Invert);
            this.Controls.Add(this.checkedButton_Mute);
            this.Controls.Add(this.label1);
            this.Cursor = Cursors.Default;
            this.Font = new Font("微软雅黑", 10F);
            this.IsShowTitle = true;
            this.Name = "OutputSensitivityView";
            this.Size = new Size(196, 365);
            this.Title = "输出设置";
            this.ResumeLayout(false);
        }
    }
}
