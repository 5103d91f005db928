namespace Tiger.app.View.SimpleView
{
    public sealed partial class MatrixMixerView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 输入左按键。 </summary>
        private Tiger.gui.UserControls.CheckedButton _inLeft;

        /// <summary> 输入右按键。 </summary>
        private Tiger.gui.UserControls.CheckedButton _inRight;

        /// <summary> 输入选择状态栏。 </summary>
        private Tiger.gui.UserControls.ToolBar _inTooBar;

        /// <summary> 输入标记。 </summary>
        private System.Windows.Forms.Label _label1Input;

        /// <summary> 输出标记。 </summary>
        private System.Windows.Forms.Label _label2Output;

        /// <summary> 输出向下按键。 </summary>
        private Tiger.gui.UserControls.CheckedButton _outDown;

        /// <summary> 输出选择工具栏。 </summary>
        private Tiger.gui.UserControls.ToolBar _outTooBar;

        /// <summary> 输出向上按键。 </summary>
        private Tiger.gui.UserControls.CheckedButton _outUp;

        private System.Windows.Forms.ToolTip _toolTip;

        public static MatrixParm CurMatrixParm;

        /// <summary> 右键是否按下。 </summary>
        private bool _isRightMouseDown;

        /// <summary> 控件绘图对象。 </summary>
        private System.Drawing.Graphics _gMem;

        /// <summary> 按键的二维数组。 </summary>
        private Tiger.gui.UserControls.CheckedButton[,] _checkedButton;

        /// <summary> 表示条的二维数组。 </summary>
        private Tiger.gui.UserControls.LevelTrackBar[,] _levelTrackBars;

        /// <summary> 文本框的二维数组。 </summary>
        private Tiger.gui.UserControls.MyTextBox[,] _myTextBoxs;

        /// <summary> 输入标记列表。 </summary>
        private System.Collections.Generic.List<Tiger.gui.UserControls.MyLabel> _lblIn;

        /// <summary> 输出标记列表。 </summary>
        private System.Collections.Generic.List<Tiger.gui.UserControls.MyLabel> _lblOut;

        /// <summary> Dante 输入标记表。 </summary>
        private System.Collections.Generic.List<Tiger.gui.UserControls.MyLabel> _lblDtIn;

        /// <summary> 输入标签列表。 </summary>
        private System.Collections.Generic.List<Tiger.gui.UserControls.MyLabel> _lblInIndex;

        /// <summary> 输出标签列表。 </summary>
        private System.Collections.Generic.List<Tiger.gui.UserControls.MyLabel> _lblOutIndex;

        /// <summary> Dante 接收通道下拉列表。 </summary>
        private System.Collections.Generic.List<Tiger.gui.Controls.ComboBoxTree> _danteBoxTrees;

        /// <summary> 保存原来的值。 </summary>
        private bool[,] _saveStatus;

        /// <summary> 是否支持 Dante 16x16。 </summary>
        private bool _isHaveDante1616 = false;

        private int _endY;

        private int _endX;

        private readonly System.Drawing.Rectangle _mouseRect = System.Drawing.Rectangle.Empty;

        /// <summary> 固件输入通道数。 </summary>
        private readonly int _inRow = 16;

        /// <summary> 固件输出通道数。 </summary>
        private readonly int _outCol = 16;

        /// <summary> 监视按钮输入触摸按键数量。 </summary>
        private readonly uint _inNum = 16;

        /// <summary> 监视按钮输出触摸按键数量。 </summary>
        private readonly uint _outNum = 16;

        /// <summary> 横向间距。 </summary>
        private readonly int _wdistance = 45;

        /// <summary> 纵向间距。 </summary>
        private readonly int _hdistance = 18;

        /// <summary> 触摸按键高度。 </summary>
        private readonly int _btnHight = 16;

        /// <summary> 每一个触摸按键宽度。 </summary>
        private readonly int _btnWidth = 43;

        /// <summary> 分隔字符串。 </summary>
        private readonly string _splitString = ":";

        /// <summary> 保存原来的值。 </summary>
        private bool[,] _saveValue;

        /// <summary> 全部输入触摸按键类。 </summary>
        private readonly System.Collections.Generic.List<Tiger.gui.UserControls.CheckedButton> _allInCtn = new System.Collections.Generic.List<Tiger.gui.UserControls.CheckedButton>();

        /// <summary> 全部输出触摸按键类。 </summary>
        private readonly System.Collections.Generic.List<Tiger.gui.UserControls.CheckedButton> _allOutCtn = new System.Collections.Generic.List<Tiger.gui.UserControls.CheckedButton>();

        /// <summary> 隐藏的输入索引。 </summary>
        private System.Collections.Generic.List<int> _hideInIndexs = new System.Collections.Generic.List<int>();

        /// <summary> 隐藏的输出索引。 </summary>
        private System.Collections.Generic.List<int> _hideOutIndexs = new System.Collections.Generic.List<int>();

        /// <summary> 左右面板。 </summary>
        private System.Windows.Forms.Panel _pnlRl;

        /// <summary> 上下面板。 </summary>
        private System.Windows.Forms.Panel _pnlUd;

        /// <summary> Dante 输入标记 3。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn3;

        /// <summary> Dante 输入标记 2。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn2;

        /// <summary> Dante 输入标记 4。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn4;

        /// <summary> Dante 输入标记 6。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn6;

        /// <summary> Dante 输入标记 7。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn7;

        /// <summary> Dante 输入标记 1。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn1;

        /// <summary> Dante 输入标记 5。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn5;

        /// <summary> Dante 接收表格层。 </summary>
        private System.Windows.Forms.TableLayoutPanel _dtRecvPnl;

        /// <summary> Dante 接收通道 1。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree1;

        /// <summary> Dante 接收通道 12。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree12;

        /// <summary> Dante 接收通道 2。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree2;

        /// <summary> Dante 接收通道 11。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree11;

        /// <summary> Dante 接收通道 3。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree3;

        /// <summary> Dante 接收通道 4。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree4;

        /// <summary> Dante 接收通道 10。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree10;

        /// <summary> Dante 接收通道 5。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree5;

        /// <summary> Dante 接收通道 9。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree9;

        /// <summary> Dante 接收通道 7。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree7;

        /// <summary> Dante 接收通道 8。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree8;

        /// <summary> Dante 接收通道 13。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree13;

        /// <summary> Dante 接收通道 14。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree14;

        /// <summary> Dante 接收通道 15。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree15;

        /// <summary> Dante 接收通道 16。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree16;

        /// <summary> Dante 接收通道 6。 </summary>
        private Tiger.gui.Controls.ComboBoxTree _comboBoxTree6;

        /// <summary> Dante 输入标记 8。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn8;

        /// <summary> Dante 输入标记 9。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn9;

        /// <summary> Dante 输入标记 10。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn10;

        /// <summary> Dante 输入标记 11。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn11;

        /// <summary> Dante 输入标记 12。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn12;

        /// <summary> Dante 输入标记 13。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn13;

        /// <summary> Dante 输入标记 14。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn14;

        /// <summary> Dante 输入标记 15。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn15;

        /// <summary> Dante 输入标记 16。 </summary>
        private Tiger.gui.UserControls.MyLabel _dtIn16;

        /// <summary> 输入通道选择状态栏。 </summary>
        private Tiger.gui.UserControls.ToolBar _inSel;

        /// <summary> 输出通道选择状态栏。 </summary>
        private Tiger.gui.UserControls.ToolBar _outSel;

        /// <summary> Dante 接收设置。 </summary>
        private System.Windows.Forms.Label _lblRecv;

        /// <summary> 控制状态。 </summary>
        private bool[,] _saveEnabled;

        /// <summary> 表格的数据。 </summary>
        private MatrixMixerViewData _allMixerData;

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

        /// <summary> 
        /// 设计器支持所需的方法。
        /// </summary>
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
            Tiger.gui.UserControls.ToolItem toolItem9 = new Tiger.gui.UserControls.ToolItem();
            Tiger.gui.UserControls.ToolItem toolItem10 = new Tiger.gui.UserControls.ToolItem();
            Tiger.gui.UserControls.ToolItem toolItem11 = new Tiger.gui.UserControls.ToolItem();
            Tiger.gui.UserControls.ToolItem toolItem12 = new Tiger.gui.UserControls.ToolItem();
            this._toolTip = new System.Windows.Forms.ToolTip(this.components);
            this._label2Output = new System.Windows.Forms.Label();
            this._label1Input = new System.Windows.Forms.Label();
            this._outTooBar = new Tiger.gui.UserControls.ToolBar();
            this._inTooBar = new Tiger.gui.UserControls.ToolBar();
            this._inLeft = new Tiger.gui.UserControls.CheckedButton();
            this._outUp = new Tiger.gui.UserControls.CheckedButton();
            this._outDown = new Tiger.gui.UserControls.CheckedButton();
            this._inRight = new Tiger.gui.UserControls.CheckedButton();
            this._pnlRl = new System.Windows.Forms.Panel();
            this._pnlUd = new System.Windows.Forms.Panel();
            this._dtIn3 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn2 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn4 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn6 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn7 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn1 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn5 = new Tiger.gui.UserControls.MyLabel();
            this._dtRecvPnl = new System.Windows.Forms.TableLayoutPanel();
            this._comboBoxTree1 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree12 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree2 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree11 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree3 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree4 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree10 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree5 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree16 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree15 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree14 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree13 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree9 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree8 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree7 = new Tiger.gui.Controls.ComboBoxTree();
            this._comboBoxTree6 = new Tiger.gui.Controls.ComboBoxTree();
            this._dtIn8 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn9 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn10 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn11 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn12 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn13 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn14 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn15 = new Tiger.gui.UserControls.MyLabel();
            this._dtIn16 = new Tiger.gui.UserControls.MyLabel();
            this._lblRecv = new System.Windows.Forms.Label();
            this._inSel = new Tiger.gui.UserControls.ToolBar();
            this._outSel = new Tiger.gui.UserControls.ToolBar();
            this._pnlRl.SuspendLayout();
            this._pnlUd.SuspendLayout();
            this._dtRecvPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // _toolTip
            // 
            this._toolTip.AutoPopDelay = 5000;
            this._toolTip.InitialDelay = 500;
            this._toolTip.ReshowDelay = 500;
            this._toolTip.ShowAlways = true;
            // 
            // _label2Output
            // 
            this._label2Output.AutoSize = true;
            this._label2Output.Font = new System.Drawing.Font("微软雅黑", 9F);
            this._label2Output.Location = new System.Drawing.Point(3, 184);
            this._label2Output.Name = "_label2Output";
            this._label2Output.Size = new System.Drawing.Size(32, 17);
            this._label2Output.TabIndex = 77;
            this._label2Output.Text = "输出";
            // 
            // _label1Input
            // 
            this._label1Input.AutoSize = true;
            this._label1Input.Location = new System.Drawing.Point(257, 18);
            this._label1Input.Name = "_label1Input";
            this._label1Input.Size = new System.Drawing.Size(35, 19);
            this._label1Input.TabIndex = 76;
            this._label1Input.Text = "输入";
            // 
            // _outTooBar
            // 
            this._outTooBar.BackColor = System.Drawing.Color.Transparent;
            this._outTooBar.IsNormal = false;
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
            this._outTooBar.Items.Add(toolItem1);
            this._outTooBar.Items.Add(toolItem2);
            this._outTooBar.Items.Add(toolItem3);
            this._outTooBar.Items.Add(toolItem4);
            this._outTooBar.ItemSize = new System.Drawing.Size(40, 50);
            this._outTooBar.ItemSpace = 5;
            this._outTooBar.Location = new System.Drawing.Point(41, 91);
            this._outTooBar.Name = "_outTooBar";
            this._outTooBar.SelColor = System.Drawing.Color.FromArgb(51, 202, 111);
            this._outTooBar.Size = new System.Drawing.Size(40, 216);
            this._outTooBar.StringAngle = 0F;
            this._outTooBar.TabIndex = 78;
            this._outTooBar.Text = "toolBar1";
            this._outTooBar.Visible = false;
            // 
            // _inTooBar
            // 
            this._inTooBar.BackColor = System.Drawing.Color.Transparent;
            this._inTooBar.IsNormal = true;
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
            this._inTooBar.Items.Add(toolItem5);
            this._inTooBar.Items.Add(toolItem6);
            this._inTooBar.Items.Add(toolItem7);
            this._inTooBar.Items.Add(toolItem8);
            this._inTooBar.ItemSize = new System.Drawing.Size(50, 30);
            this._inTooBar.ItemSpace = 5;
            this._inTooBar.Location = new System.Drawing.Point(66, 26);
            this._inTooBar.Name = "_inTooBar";
            this._inTooBar.SelColor = System.Drawing.Color.FromArgb(51, 202, 111);
            this._inTooBar.Size = new System.Drawing.Size(226, 30);
            this._inTooBar.StringAngle = 0F;
            this._inTooBar.TabIndex = 78;
            this._inTooBar.Text = "toolBar1";
            this._inTooBar.Visible = false;
            // 
            // _inLeft
            // 
            this._inLeft.BackColor = System.Drawing.Color.Transparent;
            this._inLeft.Checked = false;
            this._inLeft.CheckedBackPic = Tiger.app.Properties.Resources.leftcon;
            this._inLeft.CheckedColor = System.Drawing.Color.Transparent;
            this._inLeft.CheckText = null;
            this._inLeft.ControlId = 0;
            this._inLeft.Cursor = System.Windows.Forms.Cursors.Default;
            this._inLeft.DefalutColor = System.Drawing.Color.Red;
            this._inLeft.EnterColor = System.Drawing.Color.Yellow;
            this._inLeft.FocusBorderColor = System.Drawing.Color.Black;
            this._inLeft.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._inLeft.ForeColor = System.Drawing.Color.White;
            this._inLeft.ImageLeftRightSpiltWidth = 5;
            this._inLeft.IsAutoSpiltStretchGb = true;
            this._inLeft.IsChangeMvColor = false;
            this._inLeft.IsExternalPaint = false;
            this._inLeft.IsSetp = false;
            this._inLeft.LinkControlId = 0;
            this._inLeft.Location = new System.Drawing.Point(2, 12);
            this._inLeft.MyText = " ";
            this._inLeft.Name = "_inLeft";
            this._inLeft.ShowCheckedPic = true;
            this._inLeft.ShowMytext = true;
            this._inLeft.ShowPic = true;
            this._inLeft.ShowRound = false;
            this._inLeft.ShowText = true;
            this._inLeft.Size = new System.Drawing.Size(17, 17);
            this._inLeft.TabIndex = 79;
            this._inLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._inLeft.TextHAlign = System.Drawing.StringAlignment.Center;
            this._inLeft.TextVAlign = System.Drawing.StringAlignment.Center;
            this._inLeft.UnCheckedBackPic = Tiger.app.Properties.Resources.leftcon;
            this._inLeft.UnCheckedColor = System.Drawing.Color.Transparent;
            this._inLeft.UnCheckText = null;
            this._inLeft.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this._inLeft.UnEnabledColors = null;
            this._inLeft.UnEnablePic = Tiger.app.Properties.Resources.leftcon2;
            this._inLeft.UnEnableText = null;
            this._inLeft.Click += new System.EventHandler(this.left_Click);
            // 
            // _outUp
            // 
            this._outUp.BackColor = System.Drawing.Color.Transparent;
            this._outUp.Checked = false;
            this._outUp.CheckedBackPic = Tiger.app.Properties.Resources.upcon;
            this._outUp.CheckedColor = System.Drawing.Color.Transparent;
            this._outUp.CheckText = null;
            this._outUp.ControlId = 0;
            this._outUp.Cursor = System.Windows.Forms.Cursors.Default;
            this._outUp.DefalutColor = System.Drawing.Color.Red;
            this._outUp.EnterColor = System.Drawing.Color.Yellow;
            this._outUp.FocusBorderColor = System.Drawing.Color.Black;
            this._outUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._outUp.ForeColor = System.Drawing.Color.White;
            this._outUp.ImageLeftRightSpiltWidth = 5;
            this._outUp.IsAutoSpiltStretchGb = true;
            this._outUp.IsChangeMvColor = false;
            this._outUp.IsExternalPaint = false;
            this._outUp.IsSetp = false;
            this._outUp.LinkControlId = 0;
            this._outUp.Location = new System.Drawing.Point(0, 0);
            this._outUp.MyText = " ";
            this._outUp.Name = "_outUp";
            this._outUp.ShowCheckedPic = true;
            this._outUp.ShowMytext = true;
            this._outUp.ShowPic = true;
            this._outUp.ShowRound = false;
            this._outUp.ShowText = true;
            this._outUp.Size = new System.Drawing.Size(17, 17);
            this._outUp.TabIndex = 79;
            this._outUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._outUp.TextHAlign = System.Drawing.StringAlignment.Center;
            this._outUp.TextVAlign = System.Drawing.StringAlignment.Center;
            this._outUp.UnCheckedBackPic = Tiger.app.Properties.Resources.upcon;
            this._outUp.UnCheckedColor = System.Drawing.Color.Transparent;
            this._outUp.UnCheckText = null;
            this._outUp.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this._outUp.UnEnabledColors = null;
            this._outUp.UnEnablePic = Tiger.app.Properties.Resources.upcon2;
            this._outUp.UnEnableText = null;
            this._outUp.Click += new System.EventHandler(this.checkedButton1_Click);
            // 
            // _outDown
            // 
            this._outDown.BackColor = System.Drawing.Color.Transparent;
            this._outDown.Checked = false;
            this._outDown.CheckedBackPic = Tiger.app.Properties.Resources.downcon;
            this._outDown.CheckedColor = System.Drawing.Color.Transparent;
            this._outDown.CheckText = null;
            this._outDown.ControlId = 0;
            this._outDown.Cursor = System.Windows.Forms.Cursors.Default;
            this._outDown.DefalutColor = System.Drawing.Color.Red;
            this._outDown.EnterColor = System.Drawing.Color.Yellow;
            this._outDown.FocusBorderColor = System.Drawing.Color.Black;
            this._outDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._outDown.ForeColor = System.Drawing.Color.White;
            this._outDown.ImageLeftRightSpiltWidth = 5;
            this._outDown.IsAutoSpiltStretchGb = true;
            this._outDown.IsChangeMvColor = false;
            this._outDown.IsExternalPaint = false;
            this._outDown.IsSetp = false;
            this._outDown.LinkControlId = 0;
            this._outDown.Location = new System.Drawing.Point(0, 23);
            this._outDown.MyText = " ";
            this._outDown.Name = "_outDown";
            this._outDown.ShowCheckedPic = true;
            this._outDown.ShowMytext = true;
            this._outDown.ShowPic = true;
            this._outDown.ShowRound = false;
            this._outDown.ShowText = true;
            this._outDown.Size = new System.Drawing.Size(17, 17);
            this._outDown.TabIndex = 79;
            this._outDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._outDown.TextHAlign = System.Drawing.StringAlignment.Center;
            this._outDown.TextVAlign = System.Drawing.StringAlignment.Center;
            this._outDown.UnCheckedBackPic = Tiger.app.Properties.Resources.downcon;
            this._outDown.UnCheckedColor = System.Drawing.Color.Transparent;
            this._outDown.UnCheckText = null;
            this._outDown.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this._outDown.UnEnabledColors = null;
            this._outDown.UnEnablePic = Tiger.app.Properties.Resources.downcon2;
            this._outDown.UnEnableText = null;
            this._outDown.Click += new System.EventHandler(this.checkedButton2_Click);
            // 
            // _inRight
            // 
            this._inRight.BackColor = System.Drawing.Color.Transparent;
            this._inRight.Checked = false;
            this._inRight.CheckedBackPic = Tiger.app.Properties.Resources.rightcon;
            this._inRight.CheckedColor = System.Drawing.Color.Transparent;
            this._inRight.CheckText = null;
            this._inRight.ControlId = 0;
            this._inRight.Cursor = System.Windows.Forms.Cursors.Default;
            this._inRight.DefalutColor = System.Drawing.Color.Red;
            this._inRight.EnterColor = System.Drawing.Color.Yellow;
            this._inRight.FocusBorderColor = System.Drawing.Color.Black;
            this._inRight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._inRight.ForeColor = System.Drawing.Color.White;
            this._inRight.ImageLeftRightSpiltWidth = 5;
            this._inRight.IsAutoSpiltStretchGb = true;
            this._inRight.IsChangeMvColor = false;
            this._inRight.IsExternalPaint = false;
            this._inRight.IsSetp = false;
            this._inRight.LinkControlId = 0;
            this._inRight.Location = new System.Drawing.Point(2, 32);
            this._inRight.MyText = " ";
            this._inRight.Name = "_inRight";
            this._inRight.ShowCheckedPic = true;
            this._inRight.ShowMytext = true;
            this._inRight.ShowPic = true;
            this._inRight.ShowRound = false;
            this._inRight.ShowText = true;
            this._inRight.Size = new System.Drawing.Size(17, 17);
            this._inRight.TabIndex = 79;
            this._inRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._inRight.TextHAlign = System.Drawing.StringAlignment.Center;
            this._inRight.TextVAlign = System.Drawing.StringAlignment.Center;
            this._inRight.UnCheckedBackPic = Tiger.app.Properties.Resources.rightcon;
            this._inRight.UnCheckedColor = System.Drawing.Color.Transparent;
            this._inRight.UnCheckText = null;
            this._inRight.UnEnabledColor = System.Drawing.Color.FromArgb(133, 146, 159);
            this._inRight.UnEnabledColors = null;
            this._inRight.UnEnablePic = Tiger.app.Properties.Resources.rightcon2;
            this._inRight.UnEnableText = null;
            this._inRight.Click += new System.EventHandler(this.checkedButton3_Click);
            // 
            // _pnlRl
            // 
            this._pnlRl.Controls.Add(this._inLeft);
            this._pnlRl.Controls.Add(this._inRight);
            this._pnlRl.Location = new System.Drawing.Point(894, 295);
            this._pnlRl.Name = "_pnlRl";
            this._pnlRl.Size = new System.Drawing.Size(25, 52);
            this._pnlRl.TabIndex = 80;
            this._pnlRl.Visible = false;
            // 
            // _pnlUd
            // 
            this._pnlUd.Controls.Add(this._outUp);
            this._pnlUd.Controls.Add(this._outDown);
            this._pnlUd.Location = new System.Drawing.Point(895, 35);
            this._pnlUd.Name = "_pnlUd";
            this._pnlUd.Size = new System.Drawing.Size(24, 55);
            this._pnlUd.TabIndex = 80;
            this._pnlUd.Visible = false;
            // 
            // _dtIn3
            // 
            this._dtIn3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn3.BackColor = System.Drawing.Color.Gray;
            this._dtIn3.ControlId = 0;
            this._dtIn3.CurrentValue = null;
            this._dtIn3.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn3.ForeColor = System.Drawing.Color.White;
            this._dtIn3.IsExternalPaint = false;
            this._dtIn3.IsSetp = false;
            this._dtIn3.LinkControlId = 0;
            this._dtIn3.Location = new System.Drawing.Point(178, 57);
            this._dtIn3.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn3.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn3.MyText = "";
            this._dtIn3.Name = "_dtIn3";
            this._dtIn3.Size = new System.Drawing.Size(57, 16);
            this._dtIn3.TabIndex = 82;
            this._dtIn3.Text = "myLabel1";
            this._dtIn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn2
            // 
            this._dtIn2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn2.BackColor = System.Drawing.Color.Gray;
            this._dtIn2.ControlId = 0;
            this._dtIn2.CurrentValue = null;
            this._dtIn2.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn2.ForeColor = System.Drawing.Color.White;
            this._dtIn2.IsExternalPaint = false;
            this._dtIn2.IsSetp = false;
            this._dtIn2.LinkControlId = 0;
            this._dtIn2.Location = new System.Drawing.Point(178, 39);
            this._dtIn2.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn2.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn2.MyText = "";
            this._dtIn2.Name = "_dtIn2";
            this._dtIn2.Size = new System.Drawing.Size(57, 16);
            this._dtIn2.TabIndex = 82;
            this._dtIn2.Text = "myLabel1";
            this._dtIn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn4
            // 
            this._dtIn4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn4.BackColor = System.Drawing.Color.Gray;
            this._dtIn4.ControlId = 0;
            this._dtIn4.CurrentValue = null;
            this._dtIn4.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn4.ForeColor = System.Drawing.Color.White;
            this._dtIn4.IsExternalPaint = false;
            this._dtIn4.IsSetp = false;
            this._dtIn4.LinkControlId = 0;
            this._dtIn4.Location = new System.Drawing.Point(178, 75);
            this._dtIn4.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn4.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn4.MyText = "";
            this._dtIn4.Name = "_dtIn4";
            this._dtIn4.Size = new System.Drawing.Size(57, 16);
            this._dtIn4.TabIndex = 82;
            this._dtIn4.Text = "myLabel1";
            this._dtIn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn6
            // 
            this._dtIn6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn6.BackColor = System.Drawing.Color.Gray;
            this._dtIn6.ControlId = 0;
            this._dtIn6.CurrentValue = null;
            this._dtIn6.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn6.ForeColor = System.Drawing.Color.White;
            this._dtIn6.IsExternalPaint = false;
            this._dtIn6.IsSetp = false;
            this._dtIn6.LinkControlId = 0;
            this._dtIn6.Location = new System.Drawing.Point(178, 111);
            this._dtIn6.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn6.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn6.MyText = "";
            this._dtIn6.Name = "_dtIn6";
            this._dtIn6.Size = new System.Drawing.Size(57, 16);
            this._dtIn6.TabIndex = 82;
            this._dtIn6.Text = "myLabel1";
            this._dtIn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn7
            // 
            this._dtIn7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn7.BackColor = System.Drawing.Color.Gray;
            this._dtIn7.ControlId = 0;
            this._dtIn7.CurrentValue = null;
            this._dtIn7.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn7.ForeColor = System.Drawing.Color.White;
            this._dtIn7.IsExternalPaint = false;
            this._dtIn7.IsSetp = false;
            this._dtIn7.LinkControlId = 0;
            this._dtIn7.Location = new System.Drawing.Point(178, 129);
            this._dtIn7.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn7.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn7.MyText = "";
            this._dtIn7.Name = "_dtIn7";
            this._dtIn7.Size = new System.Drawing.Size(57, 16);
            this._dtIn7.TabIndex = 82;
            this._dtIn7.Text = "myLabel1";
            this._dtIn7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn1
            // 
            this._dtIn1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn1.BackColor = System.Drawing.Color.Gray;
            this._dtIn1.ControlId = 0;
            this._dtIn1.CurrentValue = null;
            this._dtIn1.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn1.ForeColor = System.Drawing.Color.White;
            this._dtIn1.IsExternalPaint = false;
            this._dtIn1.IsSetp = false;
            this._dtIn1.LinkControlId = 0;
            this._dtIn1.Location = new System.Drawing.Point(178, 21);
            this._dtIn1.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn1.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn1.MyText = "";
            this._dtIn1.Name = "_dtIn1";
            this._dtIn1.Size = new System.Drawing.Size(57, 16);
            this._dtIn1.TabIndex = 82;
            this._dtIn1.Text = "myLabel1";
            this._dtIn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn5
            // 
            this._dtIn5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn5.BackColor = System.Drawing.Color.Gray;
            this._dtIn5.ControlId = 0;
            this._dtIn5.CurrentValue = null;
            this._dtIn5.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn5.ForeColor = System.Drawing.Color.White;
            this._dtIn5.IsExternalPaint = false;
            this._dtIn5.IsSetp = false;
            this._dtIn5.LinkControlId = 0;
            this._dtIn5.Location = new System.Drawing.Point(178, 93);
            this._dtIn5.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn5.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn5.MyText = "";
            this._dtIn5.Name = "_dtIn5";
            this._dtIn5.Size = new System.Drawing.Size(57, 16);
            this._dtIn5.TabIndex = 82;
            this._dtIn5.Text = "myLabel1";
            this._dtIn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtRecvPnl
            // 
            this._dtRecvPnl.ColumnCount = 2;
            this._dtRecvPnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this._dtRecvPnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._dtRecvPnl.Controls.Add(this._comboBoxTree1, 0, 1);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree12, 0, 12);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree2, 0, 2);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree11, 0, 11);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree3, 0, 3);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree4, 0, 4);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree10, 0, 10);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree5, 0, 5);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree16, 0, 16);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree15, 0, 15);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree14, 0, 14);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree13, 0, 13);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree9, 0, 9);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree8, 0, 8);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree7, 0, 7);
            this._dtRecvPnl.Controls.Add(this._comboBoxTree6, 0, 6);
            this._dtRecvPnl.Controls.Add(this._dtIn7, 1, 7);
            this._dtRecvPnl.Controls.Add(this._dtIn6, 1, 6);
            this._dtRecvPnl.Controls.Add(this._dtIn5, 1, 5);
            this._dtRecvPnl.Controls.Add(this._dtIn4, 1, 4);
            this._dtRecvPnl.Controls.Add(this._dtIn2, 1, 2);
            this._dtRecvPnl.Controls.Add(this._dtIn3, 1, 3);
            this._dtRecvPnl.Controls.Add(this._dtIn8, 1, 8);
            this._dtRecvPnl.Controls.Add(this._dtIn9, 1, 9);
            this._dtRecvPnl.Controls.Add(this._dtIn10, 1, 10);
            this._dtRecvPnl.Controls.Add(this._dtIn11, 1, 11);
            this._dtRecvPnl.Controls.Add(this._dtIn12, 1, 12);
            this._dtRecvPnl.Controls.Add(this._dtIn13, 1, 13);
            this._dtRecvPnl.Controls.Add(this._dtIn14, 1, 14);
            this._dtRecvPnl.Controls.Add(this._dtIn15, 1, 15);
            this._dtRecvPnl.Controls.Add(this._dtIn16, 1, 16);
            this._dtRecvPnl.Controls.Add(this._dtIn1, 1, 1);
            this._dtRecvPnl.Controls.Add(this._lblRecv, 0, 0);
            this._dtRecvPnl.Location = new System.Drawing.Point(593, 42);
            this._dtRecvPnl.Name = "_dtRecvPnl";
            this._dtRecvPnl.RowCount = 17;
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this._dtRecvPnl.Size = new System.Drawing.Size(236, 308);
            this._dtRecvPnl.TabIndex = 81;
            // 
            // _comboBoxTree1
            // 
            this._comboBoxTree1.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree1.BranchSeparator = ":";
            this._comboBoxTree1.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree1.Imagelist = null;
            this._comboBoxTree1.Location = new System.Drawing.Point(0, 20);
            this._comboBoxTree1.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree1.Name = "_comboBoxTree1";
            this._comboBoxTree1.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree1.TabIndex = 3;
            // 
            // _comboBoxTree12
            // 
            this._comboBoxTree12.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree12.BranchSeparator = ":";
            this._comboBoxTree12.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree12.Imagelist = null;
            this._comboBoxTree12.Location = new System.Drawing.Point(0, 218);
            this._comboBoxTree12.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree12.Name = "_comboBoxTree12";
            this._comboBoxTree12.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree12.TabIndex = 3;
            // 
            // _comboBoxTree2
            // 
            this._comboBoxTree2.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._comboBoxTree2.BranchSeparator = ":";
            this._comboBoxTree2.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree2.Imagelist = null;
            this._comboBoxTree2.Location = new System.Drawing.Point(0, 38);
            this._comboBoxTree2.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree2.Name = "_comboBoxTree2";
            this._comboBoxTree2.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree2.TabIndex = 3;
            // 
            // _comboBoxTree11
            // 
            this._comboBoxTree11.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree11.BranchSeparator = ":";
            this._comboBoxTree11.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree11.Imagelist = null;
            this._comboBoxTree11.Location = new System.Drawing.Point(0, 200);
            this._comboBoxTree11.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree11.Name = "_comboBoxTree11";
            this._comboBoxTree11.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree11.TabIndex = 3;
            // 
            // _comboBoxTree3
            // 
            this._comboBoxTree3.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._comboBoxTree3.BranchSeparator = ":";
            this._comboBoxTree3.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree3.Imagelist = null;
            this._comboBoxTree3.Location = new System.Drawing.Point(0, 56);
            this._comboBoxTree3.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree3.Name = "_comboBoxTree3";
            this._comboBoxTree3.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree3.TabIndex = 3;
            // 
            // _comboBoxTree4
            // 
            this._comboBoxTree4.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._comboBoxTree4.BranchSeparator = ":";
            this._comboBoxTree4.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree4.Imagelist = null;
            this._comboBoxTree4.Location = new System.Drawing.Point(0, 74);
            this._comboBoxTree4.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree4.Name = "_comboBoxTree4";
            this._comboBoxTree4.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree4.TabIndex = 3;
            // 
            // _comboBoxTree10
            // 
            this._comboBoxTree10.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree10.BranchSeparator = ":";
            this._comboBoxTree10.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree10.Imagelist = null;
            this._comboBoxTree10.Location = new System.Drawing.Point(0, 182);
            this._comboBoxTree10.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree10.Name = "_comboBoxTree10";
            this._comboBoxTree10.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree10.TabIndex = 3;
            // 
            // _comboBoxTree5
            // 
            this._comboBoxTree5.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._comboBoxTree5.BranchSeparator = ":";
            this._comboBoxTree5.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree5.Imagelist = null;
            this._comboBoxTree5.Location = new System.Drawing.Point(0, 92);
            this._comboBoxTree5.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree5.Name = "_comboBoxTree5";
            this._comboBoxTree5.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree5.TabIndex = 3;
            // 
            // _comboBoxTree16
            // 
            this._comboBoxTree16.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree16.BranchSeparator = ":";
            this._comboBoxTree16.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree16.Imagelist = null;
            this._comboBoxTree16.Location = new System.Drawing.Point(0, 290);
            this._comboBoxTree16.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree16.Name = "_comboBoxTree16";
            this._comboBoxTree16.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree16.TabIndex = 3;
            // 
            // _comboBoxTree15
            // 
            this._comboBoxTree15.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree15.BranchSeparator = ":";
            this._comboBoxTree15.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree15.Imagelist = null;
            this._comboBoxTree15.Location = new System.Drawing.Point(0, 272);
            this._comboBoxTree15.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree15.Name = "_comboBoxTree15";
            this._comboBoxTree15.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree15.TabIndex = 3;
            // 
            // _comboBoxTree14
            // 
            this._comboBoxTree14.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree14.BranchSeparator = ":";
            this._comboBoxTree14.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree14.Imagelist = null;
            this._comboBoxTree14.Location = new System.Drawing.Point(0, 254);
            this._comboBoxTree14.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree14.Name = "_comboBoxTree14";
            this._comboBoxTree14.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree14.TabIndex = 3;
            // 
            // _comboBoxTree13
            // 
            this._comboBoxTree13.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree13.BranchSeparator = ":";
            this._comboBoxTree13.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree13.Imagelist = null;
            this._comboBoxTree13.Location = new System.Drawing.Point(0, 236);
            this._comboBoxTree13.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree13.Name = "_comboBoxTree13";
            this._comboBoxTree13.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree13.TabIndex = 3;
            // 
            // _comboBoxTree9
            // 
            this._comboBoxTree9.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree9.BranchSeparator = ":";
            this._comboBoxTree9.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree9.Imagelist = null;
            this._comboBoxTree9.Location = new System.Drawing.Point(0, 164);
            this._comboBoxTree9.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree9.Name = "_comboBoxTree9";
            this._comboBoxTree9.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree9.TabIndex = 3;
            // 
            // _comboBoxTree8
            // 
            this._comboBoxTree8.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree8.BranchSeparator = ":";
            this._comboBoxTree8.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree8.Imagelist = null;
            this._comboBoxTree8.Location = new System.Drawing.Point(0, 146);
            this._comboBoxTree8.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree8.Name = "_comboBoxTree8";
            this._comboBoxTree8.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree8.TabIndex = 3;
            // 
            // _comboBoxTree7
            // 
            this._comboBoxTree7.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree7.BranchSeparator = ":";
            this._comboBoxTree7.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree7.Imagelist = null;
            this._comboBoxTree7.Location = new System.Drawing.Point(0, 128);
            this._comboBoxTree7.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree7.Name = "_comboBoxTree7";
            this._comboBoxTree7.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree7.TabIndex = 3;
            // 
            // _comboBoxTree6
            // 
            this._comboBoxTree6.AbsoluteChildrenSelectableOnly = true;
            this._comboBoxTree6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._comboBoxTree6.BranchSeparator = ":";
            this._comboBoxTree6.Font = new System.Drawing.Font("宋体", 7.25F);
            this._comboBoxTree6.Imagelist = null;
            this._comboBoxTree6.Location = new System.Drawing.Point(0, 110);
            this._comboBoxTree6.Margin = new System.Windows.Forms.Padding(0);
            this._comboBoxTree6.Name = "_comboBoxTree6";
            this._comboBoxTree6.Size = new System.Drawing.Size(163, 18);
            this._comboBoxTree6.TabIndex = 3;
            // 
            // _dtIn8
            // 
            this._dtIn8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn8.BackColor = System.Drawing.Color.Gray;
            this._dtIn8.ControlId = 0;
            this._dtIn8.CurrentValue = null;
            this._dtIn8.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn8.ForeColor = System.Drawing.Color.White;
            this._dtIn8.IsExternalPaint = false;
            this._dtIn8.IsSetp = false;
            this._dtIn8.LinkControlId = 0;
            this._dtIn8.Location = new System.Drawing.Point(178, 147);
            this._dtIn8.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn8.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn8.MyText = "";
            this._dtIn8.Name = "_dtIn8";
            this._dtIn8.Size = new System.Drawing.Size(57, 16);
            this._dtIn8.TabIndex = 82;
            this._dtIn8.Text = "myLabel1";
            this._dtIn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn9
            // 
            this._dtIn9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn9.BackColor = System.Drawing.Color.Gray;
            this._dtIn9.ControlId = 0;
            this._dtIn9.CurrentValue = null;
            this._dtIn9.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn9.ForeColor = System.Drawing.Color.White;
            this._dtIn9.IsExternalPaint = false;
            this._dtIn9.IsSetp = false;
            this._dtIn9.LinkControlId = 0;
            this._dtIn9.Location = new System.Drawing.Point(178, 165);
            this._dtIn9.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn9.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn9.MyText = "";
            this._dtIn9.Name = "_dtIn9";
            this._dtIn9.Size = new System.Drawing.Size(57, 16);
            this._dtIn9.TabIndex = 82;
            this._dtIn9.Text = "myLabel1";
            this._dtIn9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn10
            // 
            this._dtIn10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn10.BackColor = System.Drawing.Color.Gray;
            this._dtIn10.ControlId = 0;
            this._dtIn10.CurrentValue = null;
            this._dtIn10.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn10.ForeColor = System.Drawing.Color.White;
            this._dtIn10.IsExternalPaint = false;
            this._dtIn10.IsSetp = false;
            this._dtIn10.LinkControlId = 0;
            this._dtIn10.Location = new System.Drawing.Point(178, 183);
            this._dtIn10.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn10.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn10.MyText = "";
            this._dtIn10.Name = "_dtIn10";
            this._dtIn10.Size = new System.Drawing.Size(57, 16);
            this._dtIn10.TabIndex = 82;
            this._dtIn10.Text = "myLabel1";
            this._dtIn10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn11
            // 
            this._dtIn11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn11.BackColor = System.Drawing.Color.Gray;
            this._dtIn11.ControlId = 0;
            this._dtIn11.CurrentValue = null;
            this._dtIn11.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn11.ForeColor = System.Drawing.Color.White;
            this._dtIn11.IsExternalPaint = false;
            this._dtIn11.IsSetp = false;
            this._dtIn11.LinkControlId = 0;
            this._dtIn11.Location = new System.Drawing.Point(178, 201);
            this._dtIn11.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn11.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn11.MyText = "";
            this._dtIn11.Name = "_dtIn11";
            this._dtIn11.Size = new System.Drawing.Size(57, 16);
            this._dtIn11.TabIndex = 82;
            this._dtIn11.Text = "myLabel1";
            this._dtIn11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn12
            // 
            this._dtIn12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn12.BackColor = System.Drawing.Color.Gray;
            this._dtIn12.ControlId = 0;
            this._dtIn12.CurrentValue = null;
            this._dtIn12.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn12.ForeColor = System.Drawing.Color.White;
            this._dtIn12.IsExternalPaint = false;
            this._dtIn12.IsSetp = false;
            this._dtIn12.LinkControlId = 0;
            this._dtIn12.Location = new System.Drawing.Point(178, 219);
            this._dtIn12.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn12.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn12.MyText = "";
            this._dtIn12.Name = "_dtIn12";
            this._dtIn12.Size = new System.Drawing.Size(57, 16);
            this._dtIn12.TabIndex = 82;
            this._dtIn12.Text = "myLabel1";
            this._dtIn12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn13
            // 
            this._dtIn13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn13.BackColor = System.Drawing.Color.Gray;
            this._dtIn13.ControlId = 0;
            this._dtIn13.CurrentValue = null;
            this._dtIn13.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn13.ForeColor = System.Drawing.Color.White;
            this._dtIn13.IsExternalPaint = false;
            this._dtIn13.IsSetp = false;
            this._dtIn13.LinkControlId = 0;
            this._dtIn13.Location = new System.Drawing.Point(178, 237);
            this._dtIn13.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn13.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn13.MyText = "";
            this._dtIn13.Name = "_dtIn13";
            this._dtIn13.Size = new System.Drawing.Size(57, 16);
            this._dtIn13.TabIndex = 82;
            this._dtIn13.Text = "myLabel1";
            this._dtIn13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn14
            // 
            this._dtIn14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn14.BackColor = System.Drawing.Color.Gray;
            this._dtIn14.ControlId = 0;
            this._dtIn14.CurrentValue = null;
            this._dtIn14.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn14.ForeColor = System.Drawing.Color.White;
            this._dtIn14.IsExternalPaint = false;
            this._dtIn14.IsSetp = false;
            this._dtIn14.LinkControlId = 0;
            this._dtIn14.Location = new System.Drawing.Point(178, 255);
            this._dtIn14.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn14.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn14.MyText = "";
            this._dtIn14.Name = "_dtIn14";
            this._dtIn14.Size = new System.Drawing.Size(57, 16);
            this._dtIn14.TabIndex = 82;
            this._dtIn14.Text = "myLabel1";
            this._dtIn14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn15
            // 
            this._dtIn15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn15.BackColor = System.Drawing.Color.Gray;
            this._dtIn15.ControlId = 0;
            this._dtIn15.CurrentValue = null;
            this._dtIn15.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn15.ForeColor = System.Drawing.Color.White;
            this._dtIn15.IsExternalPaint = false;
            this._dtIn15.IsSetp = false;
            this._dtIn15.LinkControlId = 0;
            this._dtIn15.Location = new System.Drawing.Point(178, 273);
            this._dtIn15.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn15.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn15.MyText = "";
            this._dtIn15.Name = "_dtIn15";
            this._dtIn15.Size = new System.Drawing.Size(57, 16);
            this._dtIn15.TabIndex = 82;
            this._dtIn15.Text = "myLabel1";
            this._dtIn15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _dtIn16
            // 
            this._dtIn16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._dtIn16.BackColor = System.Drawing.Color.Gray;
            this._dtIn16.ControlId = 0;
            this._dtIn16.CurrentValue = null;
            this._dtIn16.FocusBorderColor = System.Drawing.Color.Black;
            this._dtIn16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this._dtIn16.ForeColor = System.Drawing.Color.White;
            this._dtIn16.IsExternalPaint = false;
            this._dtIn16.IsSetp = false;
            this._dtIn16.LinkControlId = 0;
            this._dtIn16.Location = new System.Drawing.Point(178, 291);
            this._dtIn16.Margin = new System.Windows.Forms.Padding(1);
            this._dtIn16.MyCursor = System.Windows.Forms.Cursors.Default;
            this._dtIn16.MyText = "";
            this._dtIn16.Name = "_dtIn16";
            this._dtIn16.Size = new System.Drawing.Size(57, 16);
            this._dtIn16.TabIndex = 82;
            this._dtIn16.Text = "myLabel1";
            this._dtIn16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lblRecv
            // 
            this._lblRecv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._lblRecv.AutoSize = true;
            this._lblRecv.Location = new System.Drawing.Point(3, 0);
            this._lblRecv.Name = "_lblRecv";
            this._lblRecv.Size = new System.Drawing.Size(171, 20);
            this._lblRecv.TabIndex = 83;
            this._lblRecv.Text = "label1";
            this._lblRecv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _inSel
            // 
            this._inSel.BackColor = System.Drawing.Color.Transparent;
            this._inSel.IsNormal = true;
            toolItem9.Image = null;
            toolItem9.Tag = null;
            toolItem9.Text = "本地输入";
            toolItem10.Image = null;
            toolItem10.Tag = null;
            toolItem10.Text = "Dante输入";
            this._inSel.Items.Add(toolItem9);
            this._inSel.Items.Add(toolItem10);
            this._inSel.ItemSize = new System.Drawing.Size(80, 20);
            this._inSel.ItemSpace = 5;
            this._inSel.Location = new System.Drawing.Point(36, 342);
            this._inSel.Name = "_inSel";
            this._inSel.SelColor = System.Drawing.Color.FromArgb(51, 202, 111);
            this._inSel.Size = new System.Drawing.Size(168, 20);
            this._inSel.StringAngle = 0F;
            this._inSel.TabIndex = 78;
            this._inSel.Text = "toolBar1";
            // 
            // _outSel
            // 
            this._outSel.BackColor = System.Drawing.Color.Transparent;
            this._outSel.IsNormal = false;
            toolItem11.Image = null;
            toolItem11.Tag = null;
            toolItem11.Text = "本地输出";
            toolItem12.Image = null;
            toolItem12.Tag = null;
            toolItem12.Text = "Dante输出";
            this._outSel.Items.Add(toolItem11);
            this._outSel.Items.Add(toolItem12);
            this._outSel.ItemSize = new System.Drawing.Size(20, 100);
            this._outSel.ItemSpace = 5;
            this._outSel.Location = new System.Drawing.Point(6, 117);
            this._outSel.Name = "_outSel";
            this._outSel.SelColor = System.Drawing.Color.FromArgb(51, 202, 111);
            this._outSel.Size = new System.Drawing.Size(20, 208);
            this._outSel.StringAngle = 270F;
            this._outSel.TabIndex = 78;
            this._outSel.Text = "toolBar1";
            // 
            // MatrixMixerView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(9, 23, 38);
            this.Controls.Add(this._dtRecvPnl);
            this.Controls.Add(this._inSel);
            this.Controls.Add(this._inTooBar);
            this.Controls.Add(this._pnlUd);
            this.Controls.Add(this._pnlRl);
            this.Controls.Add(this._label2Output);
            this.Controls.Add(this._label1Input);
            this.Controls.Add(this._outSel);
            this.Controls.Add(this._outTooBar);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.IsShowTitle = true;
            this.Name = "MatrixMixerView";
            this.Size = new System.Drawing.Size(951, 365);
            this.Title = "输出混音";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_MouseDown);
            this._pnlRl.ResumeLayout(false);
            this._pnlUd.ResumeLayout(false);
            this._dtRecvPnl.ResumeLayout(false);
            this._dtRecvPnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 增益值更改，调整表示条的状态。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LevelTrackBarValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            for (int i = 0; i < _inRow; i++)
            {
                var iIndex = System.Array.IndexOf(_allMixerData.Gain[i], sender);
                if (iIndex >= 0)
                {
                    var val = (short)_levelTrackBars[i, iIndex].Value.Value;
                    float f = val / 100f;
                    _checkedButton[i, iIndex].MyText = f.ToString();
                    break;
                }
            }
        }

        /// <summary>
        /// 更新了，模块状态。
        /// </summary>
        private void UpdateMixerStatus()
        {
            for (int j = 0; j < _outCol; j++)
            {
                for (int i = 0; i < _inRow; i++)
                {
                    var bHaveEff = new System.Collections.Generic.List<System.Drawing.Color>();

                    var preInchnnIndex = CurMatrixParm.CurInIndex < (CurMatrixParm.TotalInNum - 1) / 16
                                        ? CurMatrixParm.CurInIndex * _outCol + j
                                        : CurMatrixParm.CurInIndex * _outCol + j
                                        - (_outCol - (CurMatrixParm.TotalInNum % _outCol)) % _outCol;
                    var preOutchnnIndex = CurMatrixParm.CurOutIndex < (CurMatrixParm.TotalOutnum - 1) / 16
                                        ? CurMatrixParm.CurOutIndex * _inRow + i
                                        : CurMatrixParm.CurOutIndex * _inRow + i
                                        - (_inRow - (CurMatrixParm.TotalOutnum % _inRow)) % _inRow;

                    var inchnnOby1 = preInchnnIndex < 16 ? preInchnnIndex : preInchnnIndex - 7;
                    var inchnnOby2 = inchnnOby1 < 16 ? inchnnOby1 : inchnnOby1 + 2;
                    var outchnnOby = preOutchnnIndex < 16 ? preOutchnnIndex : preOutchnnIndex;

                    //当哪里都不要置灰与闪烁情况下，功放的状态
                    if (preInchnnIndex >= 16 && preInchnnIndex < 23)
                    {
                        _checkedButton[i, j].Enabled = true;
                        continue;
                    }

                    //需要置灰或者闪烁的条件
                    if ((_allMixerData.ExtMixer[0][16].Value && _allMixerData.MixMatrixValues[16, outchnnOby].Value)
                        || (_allMixerData.ExtMixer[1][16].Value && _allMixerData.MixMatrixValues[17, outchnnOby].Value)
                        || (_allMixerData.ExtMixer[2][16].Value && _allMixerData.MixMatrixValues[18, outchnnOby].Value))
                    {
                        if (_allMixerData.ExtMixer[3][inchnnOby1].Value) bHaveEff.Add(System.Drawing.Color.FromArgb(231, 217, 144));
                    }
                    if (_allMixerData.MixMatrixValues[19, outchnnOby].Value
                        && _allMixerData.ExtMixer[3][inchnnOby1].Value)
                    {
                        bHaveEff.Add(System.Drawing.Color.FromArgb(231, 217, 144));
                    }
                    if (_allMixerData.MixMatrixValues[16, outchnnOby].Value
                        && _allMixerData.ExtMixer[0][inchnnOby2].Value)
                    {
                        bHaveEff.Add(System.Drawing.Color.FromArgb(11, 234, 206));
                    }
                    if (_allMixerData.MixMatrixValues[18, outchnnOby].Value
                        && _allMixerData.ExtMixer[2][inchnnOby2].Value)
                    {
                        bHaveEff.Add(System.Drawing.Color.FromArgb(255, 128, 128));
                    }
                    if (_allMixerData.MixMatrixValues[17, outchnnOby].Value
                        && _allMixerData.ExtMixer[1][inchnnOby2].Value)
                    {
                        bHaveEff.Add(System.Drawing.Color.FromArgb(162, 239, 125));
                    }

                    var bStatus = _checkedButton[i, j].Enabled;
                    _checkedButton[i, j].Enabled = !(_allMixerData.MixMatrixValues[19, outchnnOby].Value && _allMixerData.ExtMixer[3][inchnnOby1].Value
                        || _allMixerData.MixMatrixValues[16, outchnnOby].Value && _allMixerData.ExtMixer[0][inchnnOby2].Value
                        || _allMixerData.MixMatrixValues[17, outchnnOby].Value && _allMixerData.ExtMixer[1][inchnnOby2].Value
                        || _allMixerData.MixMatrixValues[18, outchnnOby].Value && _allMixerData.ExtMixer[2][inchnnOby2].Value
                        || (_allMixerData.ExtMixer[0][16].Value && _allMixerData.MixMatrixValues[16, outchnnOby].Value && _allMixerData.ExtMixer[3][inchnnOby1].Value)
                        || (_allMixerData.ExtMixer[1][16].Value && _allMixerData.MixMatrixValues[17, outchnnOby].Value && _allMixerData.ExtMixer[3][inchnnOby1].Value)
                        || _allMixerData.ExtMixer[2][16].Value && _allMixerData.MixMatrixValues[18, outchnnOby].Value && _allMixerData.ExtMixer[3][inchnnOby1].Value);

                    //更改状态的条件
                    if (bStatus && !_checkedButton[i, j].Enabled)
                    {
                        _saveStatus[preInchnnIndex, preOutchnnIndex] = _allMixerData.MixMatrixValues[preInchnnIndex, preOutchnnIndex].Value;
                        _allMixerData.MixMatrixValues[preInchnnIndex, preOutchnnIndex].Value = false;
                    }
                    if (!bStatus && _checkedButton[i, j].Enabled)
                    {
                        _allMixerData.MixMatrixValues[preInchnnIndex, preOutchnnIndex].Value = _saveStatus[preInchnnIndex, preOutchnnIndex];
                    }
                    _checkedButton[i, j].UnEnabledColors = bHaveEff;
                }
            }
        }

        /// <summary>
        /// 回收资源。
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            Dispose();
        }

        private void InBtnStatus()
        {
            _inLeft.Enabled = CurMatrixParm.CurInIndex != 0;
            _inRight.Enabled = CurMatrixParm.CurInIndex < (CurMatrixParm.TotalInNum - 1) / 16;
        }

        private void OutBtnStatus()
        {
            _outDown.Enabled = CurMatrixParm.CurOutIndex < (CurMatrixParm.TotalOutnum - 1) / 16;
            _outUp.Enabled = CurMatrixParm.CurOutIndex != 0;
        }

        /// <summary> 输出向上按键事件。 </summary>
        private void checkedButton1_Click(object sender, System.EventArgs e)
        {
            CurMatrixParm.CurOutIndex = (CurMatrixParm.CurOutIndex <= 0) ? CurMatrixParm.CurOutIndex : CurMatrixParm.CurOutIndex - 1;
            OutBtnStatus();
            Service.ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm, CurViList);
            UpdateMixerStatus();
        }

        /// <summary> 下按键事件。 </summary>
        private void checkedButton2_Click(object sender, System.EventArgs e)
        {
            CurMatrixParm.CurOutIndex = (CurMatrixParm.CurOutIndex >= (CurMatrixParm.TotalOutnum - 1) / 16)
                ? CurMatrixParm.CurOutIndex : CurMatrixParm.CurOutIndex + 1;
            OutBtnStatus();
            Service.ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm, CurViList);
            UpdateMixerStatus();
        }

        /// <summary> 左按键事件。 </summary>
        private void left_Click(object sender, System.EventArgs e)
        {
            CurMatrixParm.CurInIndex = (CurMatrixParm.CurInIndex <= 0) ? CurMatrixParm.CurInIndex : CurMatrixParm.CurInIndex - 1;
            InBtnStatus();
            Service.ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm, CurViList);
            UpdateMixerStatus();
        }

        /// <summary> 右按键事件。 </summary>
        private void checkedButton3_Click(object sender, System.EventArgs e)
        {
            CurMatrixParm.CurInIndex = (CurMatrixParm.CurInIndex >= (CurMatrixParm.TotalInNum - 1) / 16)
                ? CurMatrixParm.CurInIndex : CurMatrixParm.CurInIndex + 1;
            InBtnStatus();
            Service.ViewCollection.UpdateViewData(typeof(MatrixMixerView), CurMatrixParm, CurViList);
            UpdateMixerStatus();
        }

        /// <summary>
        /// 显示选择通道的名字。
        /// </summary>
        /// <param name="chnIndex">横轴通道。</param>
        public void ShowSelChnName(int chnIndex)
        {
            if (_danteBoxTrees.Count > chnIndex)
            {
                var dtbox = _danteBoxTrees[chnIndex];
                if (Presenters.DantePresenters.DanteRxChn != null &&
                    Presenters.DantePresenters.DanteRxChn.Count > chnIndex &&
                    Presenters.DantePresenters.DanteRxChn[chnIndex].SubDevice != null)
                {
                    string t = System.Text.Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(
                        Presenters.DantePresenters.DanteRxChn[chnIndex].SubDevice)) + _splitString
                        + System.Text.Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(Presenters.DantePresenters.DanteRxChn[chnIndex].SubChannel));
                    if (t == _splitString)
                    {
                        dtbox.Text = dtbox.Nodes[0].Text;
                    }
                    else
                    {
                        dtbox.Text = t;
                    }
                }
            }

        }

        /// <summary>
        /// 添加 Dante 的标签。
        /// </summary>
        /// <param name="dname">设备名字。</param>
        /// <param name="chnName">物理通道的名字。</param>
        /// <param name="defname">默认名字。</param>
        /// <param name="id">通道的 ID。</param>
        public void AddDanteLable(string dname, string chnName, string defname, int id)
        {
            foreach (var dtbox in _danteBoxTrees)
            {
                if (dtbox.Nodes.ContainsKey(dname))
                {
                    //通道数少了多加几个
                    if (dtbox.Nodes[dname].Nodes.Count >= id)
                    {
                        dtbox.Nodes[dname].Nodes[id - 1].Text = chnName;
                        dtbox.Nodes[dname].Nodes[id - 1].Name = chnName;
                    }
                    else
                    {
                        int i = dtbox.Nodes[dname].Nodes.Count;
                        for (int j = 0; j < (id - i); j++)
                        {
                            System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode { Text = string.Empty };
                            dtbox.Nodes[dname].Nodes.Add(node);
                        }

                        if (dtbox.Nodes[dname].Nodes.Count >= id)
                        {
                            dtbox.Nodes[dname].Nodes[id - 1].Text = chnName;
                            dtbox.Nodes[dname].Nodes[id - 1].Name = chnName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 添加 Dante 通道。
        /// </summary>
        /// <param name="dname">设备名字。</param>
        /// <param name="chnName">物理通道的名字。</param>
        /// <param name="defname">默认名字。</param>
        /// <param name="id">通道的 ID。</param>
        public void AddDanteChn(string dname, string chnName, string defname, int id)
        {
            foreach (var dtbox in _danteBoxTrees)
            {
                if (dtbox.Nodes.ContainsKey(dname))
                {
                    //通道数少了多加几个
                    if (dtbox.Nodes[dname].Nodes.Count >= id)
                    {
                        //名字不重复
                        if (dtbox.Nodes[dname].Nodes[id - 1].Text != string.Empty)
                        {
                            dtbox.Nodes[dname].Nodes[id - 1].Text = defname;
                            dtbox.Nodes[dname].Nodes[id - 1].Name = defname;
                        }
                    }
                    else
                    {
                        int i = dtbox.Nodes[dname].Nodes.Count;
                        for (int j = 0; j < (id - i); j++)
                        {
                            System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode { Text = defname };
                            dtbox.Nodes[dname].Nodes.Add(node);
                        }

                        if (dtbox.Nodes[dname].Nodes.Count >= id)
                        {
                            dtbox.Nodes[dname].Nodes[id - 1].Text = defname;
                            dtbox.Nodes[dname].Nodes[id - 1].Name = defname;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// 删除 Dante 通道。
        /// </summary>
        /// <param name="dname">设备名字。</param>
        /// <param name="chnName">物理通道的名字。</param>
        /// <param name="defname">默认名字。</param>
        /// <param name="id">通道的 ID。</param>
        public void RemoveDanteChn(string dname, string chnName, string defname, int id)
        {
            foreach (var dtbox in _danteBoxTrees)
            {
                if (dtbox.Nodes.ContainsKey(dname) && dtbox.Nodes[dname].Nodes.Count >= id)
                {
                    dtbox.Nodes[dname].Nodes[id - 1].Text = defname;
                    dtbox.Nodes[dname].Nodes[id - 1].Name = defname;
                }
            }
        }

        /// <summary>
        /// 添加 Dante 设备名。
        /// </summary>
        /// <param name="dname">添加的设备名字。</param>
        public void AddDanteDevname(string dname)
        {
            foreach (var dtbox in _danteBoxTrees)
            {
                if (!dtbox.Nodes.ContainsKey(dname))
                {
                    System.Windows.Forms.TreeNode nodedev = new System.Windows.Forms.TreeNode { Text = dname, Name = dname };
                    dtbox.Nodes.Add(nodedev);
                }
            }
        }

        /// <summary>
        /// 删除 Dante 设备。
        /// </summary>
        /// <param name="dname">删除的设备名字。</param>
        public void RemoveDanteDev(string dname)
        {
            foreach (var dtbox in _danteBoxTrees)
            {
                if (dtbox.Nodes.ContainsKey(dname))
                {
                    dtbox.Nodes.RemoveByKey(dname);
                }
            }
        }

        /// <summary>
        /// 添加 Dante 设备。
        /// </summary>
        /// <param name="dname">设备名字。</param>
        /// <param name="danteDev">Dante 设备信息类。</param>
        public void AddDanteDev(string dname, Tiger.bas.Core.Protocal.DanteDevice danteDev)
        {
            foreach (var dtbox in _danteBoxTrees)
            {
                System.Windows.Forms.TreeNode nodedev = new System.Windows.Forms.TreeNode
                {
                    Text = System.Text.Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(danteDev.DevName)),
                    Name = System.Text.Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(danteDev.DevName))
                };
                if (!dtbox.Nodes.ContainsKey(dname))
                {
                    //接收通道数如果超过 64，置为 64（64 以上没含义）
                    if (danteDev.Nchannels > 64)
                    {
                        danteDev.Nchannels = 64;
                    }

                    //增加子节点
                    for (int k = 0; k < danteDev.Nchannels; k++)
                    {
                        Tiger.bas.Core.Protocal.DanteOtherTxChannel stchn = danteDev.TxChannel[k];

                        System.Windows.Forms.TreeNode nodechn =
                                new System.Windows.Forms.TreeNode
                                {
                                    Text = System.Text.Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(stchn.ChannelName))
                                };
                        nodedev.Nodes.Add(nodechn);
                    }

                    dtbox.Nodes.Add(nodedev);
                }
            }
        }

        /// <summary>
        /// 右键按下样式。
        /// </summary>
        /// <param name="sender">对象。</param>
        /// <param name="e">参数。</param>
        private void Checkbtn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var par = sender as Tiger.gui.UserControls.CheckedButton;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                par.Capture = false;
                _isRightMouseDown = true;
            }
        }

        /// <summary>
        /// 右键弹起样式。
        /// </summary>
        /// <param name="sender">对象。</param>
        /// <param name="e">参数。</param>
        private void Checkbtn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                _isRightMouseDown = false;
            }
        }

        /// <summary>
        /// 鼠标进入触摸按键。
        /// </summary>
        /// <param name="sender">触摸按键。</param>
        /// <param name="e">参数。</param>
        private void Checkbtn_MouseEnter(object sender, System.EventArgs e)
        {
            var par = sender as Tiger.gui.UserControls.CheckedButton;

            for (int i = 0; i < _outCol; i++)
            {
                if (_checkedButton[par.ControlId / _outCol, i] != par)
                {
                    if (_checkedButton[par.ControlId / _outCol, i].Enabled)
                    {
                        _checkedButton[par.ControlId / _outCol, i].UnCheckedColor = System.Drawing.Color.FromArgb(140, 255, 255, 255);
                        _checkedButton[par.ControlId / _outCol, i].CheckedColor = System.Drawing.Color.FromArgb(140, 51, 202, 111);
                    }
                    else
                    {
                        for (int k = 0; k < _checkedButton[par.ControlId / _outCol, i].UnEnabledColors.Count; k++)
                        {
                            var tmpColor = _checkedButton[par.ControlId / _outCol, i].UnEnabledColors[k];
                            _checkedButton[par.ControlId / _outCol, i].UnEnabledColors[k] =
                                System.Drawing.Color.FromArgb(140, tmpColor.R, tmpColor.G, tmpColor.B);
                        }
                    }
                    _checkedButton[par.ControlId / _outCol, i].Invalidate();
                }
            }

            for (int i = 0; i < _inRow; i++)
            {
                if (_checkedButton[i, par.ControlId % _outCol] != par)
                {
                    if (_checkedButton[i, par.ControlId % _outCol].Enabled)
                    {
                        _checkedButton[i, par.ControlId % _outCol].UnCheckedColor = System.Drawing.Color.FromArgb(140, 255, 255, 255);
                        _checkedButton[i, par.ControlId % _outCol].CheckedColor = System.Drawing.Color.FromArgb(140, 51, 202, 111);
                    }
                    else
                    {
                        for (int k = 0; k < _checkedButton[i, par.ControlId % _outCol].UnEnabledColors.Count; k++)
                        {
                            var tmpColor = _checkedButton[i, par.ControlId % _outCol].UnEnabledColors[k];
                            _checkedButton[i, par.ControlId % _outCol].UnEnabledColors[k] =
                                System.Drawing.Color.FromArgb(140, tmpColor.R, tmpColor.G, tmpColor.B);
                        }
                    }
                    _checkedButton[i, par.ControlId % _outCol].Invalidate();
                }
            }
        }

        /// <summary>
        /// 鼠标离开触摸按键。
        /// </summary>
        /// <param name="sender">触摸按键。</param>
        /// <param name="e">参数。</param>
        private void Checkbtn_MouseLeave(object sender, System.EventArgs e)
        {
            var par = sender as Tiger.gui.UserControls.CheckedButton;
            for (int i = 0; i < _outCol; i++)
            {
                if (_checkedButton[par.ControlId / _outCol, i].Enabled)
                {
                    _checkedButton[par.ControlId / _outCol, i].UnCheckedColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    _checkedButton[par.ControlId / _outCol, i].CheckedColor = System.Drawing.Color.FromArgb(51, 202, 111);
                }
                else
                {
                    for (int k = 0; k < _checkedButton[par.ControlId / _outCol, i].UnEnabledColors.Count; k++)
                    {
                        var tmpColor = _checkedButton[par.ControlId / _outCol, i].UnEnabledColors[k];
                        _checkedButton[par.ControlId / _outCol, i].UnEnabledColors[k] =
                            System.Drawing.Color.FromArgb(255, tmpColor.R, tmpColor.G, tmpColor.B);
                    }
                }
                _checkedButton[par.ControlId / _outCol, i].Invalidate();
            }
            for (int i = 0; i < _inRow; i++)
            {
                if (_checkedButton[i, par.ControlId % _outCol].Enabled)
                {
                    _checkedButton[i, par.ControlId % _outCol].UnCheckedColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    _checkedButton[i, par.ControlId % _outCol].CheckedColor = System.Drawing.Color.FromArgb(51, 202, 111);
                }
                else
                {
                    for (int k = 0; k < _checkedButton[i, par.ControlId % _outCol].UnEnabledColors.Count; k++)
                    {
                        var tmpColor = _checkedButton[i, par.ControlId % _outCol].UnEnabledColors[k];
                        _checkedButton[i, par.ControlId % _outCol].UnEnabledColors[k] =
                            System.Drawing.Color.FromArgb(255, tmpColor.R, tmpColor.G, tmpColor.B);
                    }
                }

                _checkedButton[i, par.ControlId % _outCol].Invalidate();
            }
        }

        /// <summary>
        /// 按键按下样式。
        /// </summary>
        /// <param name="sender">按键 Lable。</param>
        /// <param name="e">参数。</param>
        private void lbl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var par = sender as System.Windows.Forms.Label;
            int clickIndex = _lblOut.Count;
            if (par != null)
            {
                for (int k = 0; k < _lblOut.Count; k++)
                {
                    if (par.Parent.Equals(_lblOut[k]))
                    {
                        clickIndex = k;
                        break;
                    }
                }
            }

            for (int i = 0; i < _inRow; i++)
            {
                if (i == clickIndex)
                {
                    _lblOut[i].BackColor = !_levelTrackBars[clickIndex, 0].Visible
                                                  ? System.Drawing.Color.FromArgb(231, 217, 144)
                                                  : System.Drawing.Color.Gray;
                }
                else
                {
                    _lblOut[i].BackColor = System.Drawing.Color.Gray;
                }
                for (int j = 0; j < _outCol; j++)
                {
                    if (i == clickIndex && _checkedButton[i, j].Visible)
                    {
                        _levelTrackBars[i, j].Visible = !_levelTrackBars[i, j].Visible;
                        _myTextBoxs[i, j].Visible = !_myTextBoxs[i, j].Visible;
                        _myTextBoxs[i, j].Refresh();
                    }
                    else
                    {
                        _levelTrackBars[i, j].Visible = false;
                        _myTextBoxs[i, j].Visible = false;
                    }
                }

            }
        }

        /// <summary>
        /// 鼠标进入 Text 按键。
        /// </summary>
        /// <param name="sender">触摸按键。</param>
        /// <param name="e">参数。</param>
        private void lbl_MouseEnter(object sender, System.EventArgs e)
        {
            (sender as System.Windows.Forms.Label).Cursor = System.Windows.Forms.Cursors.Hand;
        }

        /// <summary>
        /// 鼠标离开 Text 按键。
        /// </summary>
        /// <param name="sender">触摸按键。</param>
        /// <param name="e">参数。</param>
        private void lbl_MouseLeave(object sender, System.EventArgs e)
        {
            (sender as System.Windows.Forms.Label).Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// 按键的使能状态改变。
        /// </summary>
        /// <param name="sender">按键。</param>
        /// <param name="e">参数。</param>
        private void btn_EnabledChanged(object sender, System.EventArgs e)
        {
            for (int i = 0; i < _inRow; i++)
            {
                for (int j = 0; j < _outCol; j++)
                {
                    if (_checkedButton[i, j].Equals(sender))
                    {
                        _myTextBoxs[i, j].Enabled = _checkedButton[i, j].Enabled;
                        _levelTrackBars[i, j].Enabled = _checkedButton[i, j].Enabled;
                    }
                }
            }
        }

    }
}
