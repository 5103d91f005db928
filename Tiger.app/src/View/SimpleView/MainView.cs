/*
 * Builds the main signal-flow screen. A configuration string is parsed into flow entries, and each
 * entry gets a button in a bottom bar and a hidden panel of views in a horizontally scrollable
 * strip above it; USB and telephone panels are added to the same strip. Clicking or
 * double-clicking a button, or calling the public Open/Close methods, shows or hides panels.
 * AutoLayout then packs the visible panels left to right, and UpdateVslPos scrolls the selected
 * one into view. View data is loaded through ViewDataService by a type name built from each view's
 * data key and the current channel. Module flags from BasicConfig decide which sub-views and
 * buttons appear, and a device login re-applies them, reloads data and refreshes the texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.bas.Configuration;
using Tiger.bas.Helper;
using Tiger.bas.Manager;
using Tiger.gui;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;


namespace Tiger.app.View.SimpleView
{
    [ToolboxItem(true)]
    public class MainView : BaseView
    {
        #region 成员变量

        #region 系统变量

        /// <summary>
        /// Set by Panel_MouseDown on a left press outside a view's close box and cleared in
        /// Panel_MouseUp; while it is true, Panel_MouseMove drags pnlFlow.
        /// </summary>
        private bool _panelIsMouseDown;

        private bool _panelIsMouseMove;

        /// <summary>
        /// Image that OnPaint draws in place of pnlFlow while the strip is hidden; Panel_MouseUp
        /// drops it.
        /// </summary>
        private Bitmap _panelSnapShot;

        /// <summary>
        /// Horizontal offset into _panelSnapShot that OnPaint uses as its source origin.
        /// </summary>
        private int _panelX;

        private Point _panelLocationPoint = Point.Empty;

        private Point _panelStartPoint = Point.Empty;

        /// <summary>
        /// Wheel movement that panel_MouseWheel gathers until it passes 40 pixels, then applies and
        /// resets to zero.
        /// </summary>
        private int _totalMove;

        private int _tickCount;

        /// <summary>
        /// Count of flow buttons visible when CreateBtns ran; FlowBtnLayOut uses this count minus
        /// one as the number of arrows between buttons.
        /// </summary>
        private int _visiableNum;


        /// <summary>
        /// Screen position of the cursor at the previous drag step; each Panel_MouseMove measures
        /// from it and then moves it forward.
        /// </summary>
        private Point _startPoint;

        private Point _endPoint;

        /// <summary>
        /// Arrow images placed between flow buttons, keyed by the index of the button they precede,
        /// as a string.
        /// </summary>
        private readonly Dictionary<string, UPanel> _arrUPanel = new Dictionary<string, UPanel>();

        /// <summary>
        /// One flow button per FlowViewDatas entry, in the same order; ChangeLanguage relies on
        /// this when it pairs them by index.
        /// </summary>
        private readonly List<UPanel> _flowUPanels = new List<UPanel>();

        /// <summary>
        /// Function panels keyed by the flow entry's Key. The matching button in btnPanel has the
        /// same Name, so btnPanel.Controls[name] finds a panel's button.
        /// </summary>
        private readonly Dictionary<string, Panel> _mainViewPnls = new Dictionary<string, Panel>();

        /// <summary>
        /// Parsed flow description filled by FlowConfigCovert and read by every builder and layout
        /// method.
        /// </summary>
        private readonly MainViewData _mViewData = new MainViewData();

        private readonly List<Panel> _telPanels = new List<Panel>();

        /// <summary>
        /// Paired by index with _telViewDtStgs: each view name is created with the data string at
        /// the same position.
        /// </summary>
        private readonly string[] _telView = { "TelView" };

        private readonly string[] _telViewDtStgs = { "TelViewData" };

        private readonly List<Panel> _usbPanels = new List<Panel>();

        /// <summary>
        /// View names for the USB panels, paired by index with _usbViewDtStgs; OpenView relies on
        /// index 0 being the play list and index 1 the recorder.
        /// </summary>
        private readonly string[] _usbView = { "PlayListView", "UsbRecView" };

        private readonly string[] _usbViewDtStgs = { "PlayListViewData", "UsbRecViewData" };

        

        private string[] _viewClsTitle = { Resources.MainView_Input, Resources.MainView_Exp, Resources.MainView_EQ, Resources.MainView_COMP, Resources.MainView_AGC, Resources.MainView_AM, Resources.MainView_AFCAECANS, Resources.AllMixerView_Text, Resources.MainView_Delay, Resources.MainView_XOVER, Resources.MainView_EQ, Resources.MainView_LIM, Resources.MainView_Output };

         /// <summary>
         /// Maps each flow entry's text key to its display label; UpdateRes rebuilds it so the
         /// labels are read again after a language switch. EQ and GEQ share one label.
         /// </summary>
         private Dictionary<string, string> _viewResDic = new Dictionary<string, string> {
            {"Input",Resources.MainView_Input},
            {"Exp", Resources.MainView_Exp},
            {"EQ", Resources.MainView_EQ},
            {"COMP", Resources.MainView_COMP},
            {"AGC", Resources.MainView_AGC},
            {"AM", Resources.MainView_AM},
            {"AFCAECANS", Resources.MainView_AFCAECANS},
            {"AllMixer",Resources.AllMixerView_Text},
            {"Delay", Resources.MainView_Delay},
            {"XOVER", Resources.MainView_XOVER},
            {"GEQ", Resources.MainView_EQ},
            {"LIM", Resources.MainView_LIM},
            {"Output", Resources.MainView_Output}
        };

        #endregion

        #region 控件

        private IContainer components;

        /// <summary>
        /// Scrollable strip holding the function panels and label1; its X position is kept between
        /// Width - pnlFlow.Width and 0.
        /// </summary>
        private SmartPanel pnlFlow;

        /// <summary>
        /// Bottom bar holding the flow buttons and the arrows between them, all of them UPanel
        /// instances.
        /// </summary>
        private Panel btnPanel;

        /// <summary>
        /// Splash shown inside pnlFlow while no panel is open; AutoLayout toggles it.
        /// </summary>
        private Label label1;

        private Control leftbutton;

        private Control rightbutton;

        /// <summary>
        /// Polls the cursor every 300 ms to show or hide the two scroll buttons.
        /// </summary>
        private System.Windows.Forms.Timer procTimer;

        #endregion

        #endregion

        [DllImport("user32.dll")]
        public static extern void GetCursorPos(out Point pt);

        /// <summary>
        /// The order of steps matters. ConfigCovert fills the flow data that CreateBtns and
        /// CreateView iterate. ChangeLanguage at the end looks up USB views that CreateView
        /// registered in ViewCollection.
        /// </summary>
        public MainView()
        {
            InitializeComponent();
            // Needs label1, so it must follow InitializeComponent.
            SetBackImg();
            // 数据转换规则
            ConfigCovert();

            // 创建几个功能按钮
            CreateBtns();

            // 创建功能视图
            CreateView();

            // Places the scroll buttons from the final Width and starts the hover timer.
            BtnInit();

            // 注册所有互相联系的事件
            RegisterEvent();

            // 颜色配置
            SetColorConfig();

            ChangeLanguage();
        }

        private void SetColorConfig()
        {
            btnPanel.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.FlowViewColor);
            BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.MainColor);
        }

        private void SetBackImg()
        {
            // An image file beside the executable replaces the caption; without it, the label
            // shows a fixed caption in a large font at a fixed place.
            var mainshow = Path.Combine(Application.StartupPath, "Config\\mainshow.png");
            if (File.Exists(mainshow))
            {
                label1.Text = "";
                label1.Image = new Bitmap(mainshow);
            }
            else
            {
                label1.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point,
                    ((byte)(134)));
                label1.ForeColor = System.Drawing.Color.LightGray;
                label1.Location = new System.Drawing.Point(416, 168);
                label1.Size = new System.Drawing.Size(577, 52);
                label1.Text = @"DIGITAL AUDIO PROCESSOR";
                label1.Visible = true;
                label1.Image = null;
            }
        }

        private void FlowConfigCovert(string configString)
        {
            // Format: comma-separated blocks, each with six dash-separated fields (view name, view
            // type number, color, text key, data key, key). For EqView-0-12:80:116-EQ-EqViewData-3
            // this gives ViewName EqView, ViewType 0, ViewTextKey EQ, ViewDataKey EqViewData and
            // Key 3. The color field goes to ConvertHelpercs.GetColor with ':' as its separator.
            string[] blockStrings = configString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var blockString in blockStrings)
            {
                // Empty parts are dropped, so a block with fewer than six non-empty fields throws
                // an index error here, and a dash inside a field shifts every later field.
                string[] propertys = blockString.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                var flowViewData = new FlowViewData
                {
                    ViewDataKey = propertys[4].Trim(),
                    ViewType = (EViewType)Convert.ToInt32(propertys[1].Trim()),
                    ViewColor = ConvertHelpercs.GetColor(propertys[2].Trim(), ':'),
                    ViewTextKey = propertys[3].Trim(),
                    ViewName = propertys[0].Trim(),
                    Key = propertys[5].Trim()
                };
                _mViewData.FlowViewDatas.Add(flowViewData);
            }
            // CreateBaseView and UpdateViewData resolve view and data types inside this namespace.
            _mViewData.ViewNameSpace = "Tiger.app.View.SimpleView";
            // Counts of the input and output entries in the flow.
            _mViewData.InNumber = _mViewData.FlowViewDatas.FindAll(d => d.ViewType == EViewType.Input).Count;
            _mViewData.OutNumber = _mViewData.FlowViewDatas.FindAll(d => d.ViewType == EViewType.Out).Count;
        }

        private void BtnInit()
        {
            leftbutton.Anchor = ((AnchorStyles.Top | AnchorStyles.Left));
            rightbutton.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            Controls.Add(leftbutton);
            Controls.Add(rightbutton);
            leftbutton.BackColor = System.Drawing.Color.Black;
            rightbutton.BackColor = System.Drawing.Color.Black;
            leftbutton.BackgroundImageLayout = ImageLayout.Center;
            rightbutton.BackgroundImageLayout = ImageLayout.Center;
            leftbutton.BackgroundImage = Resources.main_left;
            rightbutton.BackgroundImage = Resources.main_right;
            leftbutton.Size = leftbutton.BackgroundImage.Size;
            rightbutton.Size = rightbutton.BackgroundImage.Size;
            // Both buttons sit at y 170; the right one is placed from the current Width and
            // anchored right so it follows resizing.
            leftbutton.Location = new Point(0, 170);
            rightbutton.Location = new Point(this.Width - leftbutton.Width, 170);
            // Brought above pnlFlow so they draw over the scrolled views.
            leftbutton.BringToFront();
            rightbutton.BringToFront();

            leftbutton.Click += Derictbutton_Click;
            rightbutton.Click += Derictbutton_Click;

            procTimer.Tick += ProcTimertick;
            procTimer.Interval = 300;
            procTimer.Start();
        }

        private void ProcTimertick(object sender, EventArgs e)
        {
            // Cursor.Position (screen coordinates, as GetCursorPos, without user32) is converted to
            // client coordinates before testing against the bands.
            Point poi = Cursor.Position;
            poi = PointToClient(poi);
            // The view is split into thirds. Hovering in the left third shows the left button only
            // while the strip is scrolled (X < 0). Hovering in the right third shows the right
            // button only while content extends past the right edge.
            var leftRectangle = new Rectangle(0, 0, Width / 3, Height);
            var rightRectangle = new Rectangle(Width * 2 / 3, 0, Width / 3, Height);
            leftbutton.Visible = leftRectangle.Contains(poi) && ((pnlFlow)).Location.X < 0;
            rightbutton.Visible = rightRectangle.Contains(poi) && ((pnlFlow)).Right > Width;
        }


        private void RegisterEvent()
        {
            // Login is when the module information becomes known, so the layout is redone then.
            DevManager.DeviceLogined += Device_Logined;
        }

        private void Device_Logined(object sender, NetEventArgs e)
        {
            // Order: regroup the sub-views by the current module flags, reload data for the panels
            // of visible buttons, hide unsupported USB and telephone panels (which relays out),
            // then refresh texts.
            UpdateViews();
            UpdateAllViewData();
            SetUsbTelViews();
            ChangeLanguage();
        }

        /// <summary>
        /// 按照配置的流程转换流程数据
        /// </summary>
        private void ConfigCovert()
        {
            // Used when no flow is configured; each comma-separated block describes one flow
            // button and its panel. Names joined by '_' form a group whose views share one panel,
            // paired with the '_'-joined data keys.
            var configStriug = DeviceConfig.SysConfig.MainViewConfig ?? "InputSourceView-0-12:80:116-Input-InputSourceViewData-1,ExpanderView-0-12:80:116-Exp-ExpanderViewData-2,EqView-0-12:80:116-EQ-EqViewData-3,CompressView-0-12:80:116-COMP-CompressViewData-4,AgcView-0-12:80:116-AGC-AgcViewData-5,AutoMixerView_AncView_DuckerView-3-12:80:116-AM-AutoMixerViewData_AncViewData_DuckerViewData-6,InAfcMixerView_AecView_InAnsMixerView-3-12:80:116-AFCAECANS-InAfcMixerViewData_AecViewData_InAnsMixerViewData-7,MatrixMixerView-4-12:80:116-AllMixer-MatrixMixerViewData-8,DelayView-1-12:80:116-Delay-DelayViewData-9,XoverView-1-12:80:116-XOVER-XoverViewData-10,GeqView-1-12:80:116-GEQ-GeqViewData-11,LimiterView-1-12:80:116-LIM-LimiterViewData-12,OutputSensitivityView-1-12:80:116-Output-OutputSensitivityViewData-13";
            FlowConfigCovert(configStriug);
        }

        public override void ChangeLanguage()
        {
            this.SuspendLayout();
            base.ChangeLanguage();
            // These lookups assume CreateView has already registered both USB views.
            var rec = ViewCollection.GetView<UsbRecView>("UsbRecView");
            rec.Title = Resources.RECTitle;
            var pl = ViewCollection.GetView<PlayListView>("PlayListView");
            pl.Title = Resources.PLAYTitle;
            // Panels are direct children of pnlFlow and the views sit inside them, so the views
            // are grandchildren; label1 has no children and adds nothing.
            foreach (BaseView x in pnlFlow.Controls.Cast<Control>().SelectMany( // 选择控件集合里的控件
                 ctr => ctr.Controls.Cast<Control>(), // 转换ctr（Control类）为集合里的项的控件类 
                 (ctr, cctr) => cctr).OfType<BaseView>())
            {
                x.SetRightMenuText();
            }

            // Must run before the loop below so GetText returns the labels in the new language.
            UpdateRes(); // 更新界面显示
            for (int i = 0; i < _flowUPanels.Count; i++)
            {
                // For grouped entries, the label is cut down to the parts whose sub-views the
                // module supports.
                if (_mViewData.FlowViewDatas[i].ViewDataKey.Contains("_"))
                {
                    _flowUPanels[i].ShowText = UpdateText(GetText(_mViewData.FlowViewDatas[i].ViewTextKey), _mViewData.FlowViewDatas[i].ViewDataKey);
                }
                else
                {
                    _flowUPanels[i].ShowText = GetText(_mViewData.FlowViewDatas[i].ViewTextKey);
                }
            }
            this.ResumeLayout();
        }

        private void UpdateRes()
        {
             _viewResDic = new Dictionary<string, string> {
                {"Input",Resources.MainView_Input},
                {"Exp", Resources.MainView_Exp},
                {"EQ", Resources.MainView_EQ},
                {"COMP", Resources.MainView_COMP},
                {"AGC", Resources.MainView_AGC},
                {"AM", Resources.MainView_AM},
                {"AFCAECANS", Resources.MainView_AFCAECANS},
                {"AllMixer",Resources.AllMixerView_Text},
                {"Delay", Resources.MainView_Delay},
                {"XOVER", Resources.MainView_XOVER},
                {"GEQ", Resources.MainView_EQ},
                {"LIM", Resources.MainView_LIM},
                {"Output", Resources.MainView_Output}
            };
        }

        /// <summary>
        /// An unknown key yields the literal text "null" instead of throwing, so a bad text key
        /// shows up on its button.
        /// </summary>
        private string GetText(string key)
        {
            if (!_viewResDic.ContainsKey(key))
            {
                return "null";
            }
            return _viewResDic[key];
        }

        /// <summary>
        /// 更新视图显示布局
        /// </summary>
        private void UpdateViews()
        {
            // Only the three grouped panels hold sub-views that module flags can hide; other
            // panels are left as built.
            foreach (Panel p in _mainViewPnls.Values)
            {
                if ((string)(p.Tag) == "InAfcMixerViewData_AecViewData_InAnsMixerViewData")
                {
                    var tempP = p;
                    SetPanelWidth(tempP);
                }
                if ((string)(p.Tag) == "AutoMixerViewData_AncViewData_DuckerViewData")
                {
                    var tempP = p;
                    SetPanelWidth(tempP);
                }
                if ((string)(p.Tag) == "MatrixMixerViewData")
                {
                    var tempP = p;
                    SetPanelWidth(tempP);
                }
            }
        }

        /// <summary>
        /// Lays out the panel's views left to right, skipping unsupported ones, and sets the panel
        /// width to the sum of the shown widths. Every child must be a BaseView or the cast throws.
        /// Example: views 300, 250 and 200 wide with the second unsupported are placed at X 0 and
        /// 300, and the panel becomes 500 wide.
        /// </summary>
        private void SetPanelWidth(Panel p)
        {
            if (p != null)
            {
                int left = 0;
                int w = 0;
                foreach (Control c in p.Controls)
                {
                    if (IsVisiable(((BaseView)c).ViewDataString))
                    {
                        c.Location = new Point(left, 0);
                        c.Height = c.Height;
                        left = left + c.Width;
                        w = w + c.Width;
                    }
                    c.Visible = IsVisiable(((BaseView)c).ViewDataString);
                }
                p.Width = w;
            }
        }

        /// <summary>
        /// Keeps each '/'-separated part of the label whose '_'-separated data key at the same
        /// index passes IsVisiable, then rejoins the kept parts with '/'. Example: label A/B/C with
        /// keys AutoMixerViewData_AncViewData_DuckerViewData and no ducker support gives A/B. There
        /// must be at least as many keys as label parts.
        /// </summary>
        private string UpdateText(string text, string vtext)
        {
            var texts = text.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            var showkeys = vtext.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
            var showText = texts.Where((_, i) => IsVisiable(showkeys[i])).Aggregate("", (current, t) => current + t + "/");
            // Drops the trailing '/' left by Aggregate; when nothing is kept, the result stays
            // empty.
            if (showText.Length > 0)
            {
                showText = showText.Substring(0, showText.Length - 1);
            }
            return showText;
        }
        /* 创建几个功能按钮 */
        private void CreateBtns()
        {
            // The strip, every panel and every view all send wheel events to panel_MouseWheel.
            pnlFlow.MouseWheel += panel_MouseWheel;
            for (int i = 0; i < _mViewData.FlowViewDatas.Count; i++)
            {
                // Every entry except the first gets an arrow before it. A grouped entry gets one
                // only if its group is supported, so no arrow precedes a hidden button.
                if (i != 0)
                {
                    //箭头
                    var arrow = new UPanel
                       {
                           SelectedSetting = true,
                           BackgroundImage = Resources.main_arrow
                       };
                    arrow.Size = arrow.BackgroundImage.Size;
                    // An int Tag marks arrows; flow buttons get a string Tag, which lets
                    // FlowBtnLayOut resize only buttons.
                    arrow.Tag = i;
                    if (_mViewData.FlowViewDatas[i].ViewName.Contains("_"))
                    {
                        if (IsUPanlVisiable(_mViewData.FlowViewDatas[i].ViewName))
                        {
                            btnPanel.Controls.Add(arrow);
                            _arrUPanel.Add(i.ToString(), arrow);
                        }
                    }
                    else
                    {
                        btnPanel.Controls.Add(arrow);
                        _arrUPanel.Add(i.ToString(), arrow);
                    }
                }
                // The button's Name is the entry's Key, the same name CreateView gives the
                // matching panel; that shared name links the two.
                var flowBtn = new UPanel(GetText(_mViewData.FlowViewDatas[i].ViewTextKey), Color.Black,
                    _mViewData.FlowViewDatas[i].ViewColor, 1)
                {
                    Name = _mViewData.FlowViewDatas[i].Key,
                    Size = new Size(btnPanel.Height - 8, btnPanel.Height - 8),
                    SelectedSetting = true,
                    Tag = i.ToString(),
                    InOrOut = _mViewData.FlowViewDatas[i].ViewType
                };
                if (_mViewData.FlowViewDatas[i].ViewName.Contains("_"))
                {
                    flowBtn.Visible = IsUPanlVisiable(_mViewData.FlowViewDatas[i].ViewName);
                }

                flowBtn.Click += pnlSmallFlow_Click;
                flowBtn.EnabledChanged += Enabled__Changed;
                flowBtn.DoubleClick += pnlSmallFlow_DoubleClick;

                _flowUPanels.Add(flowBtn);
                btnPanel.Controls.Add(flowBtn);
            }

            // Counted after all buttons exist; FlowBtnLayOut needs it to reserve space for the
            // arrows.
            _visiableNum = _flowUPanels.FindAll(d => d.Visible).Count;

            FlowBtnLayOut();
        }

        /// <summary>
        /// 创建功能视图
        /// </summary>
        private void CreateView()
        {
            // One hidden panel per flow entry, holding one view or, for grouped names, several
            // views side by side. A view whose data key IsVisiable rejects is still created, but
            // it is hidden and takes no width.
            for (int i = 0; i < _mViewData.FlowViewDatas.Count; i++)
            {
                //创建功能容器
                var eqPanel = new Panel
                {
                    Width = 0
                };
                string[] viewNames, dataKeys;
                // View names and data keys are paired by index, so a grouped entry needs equally
                // many '_' parts in both fields.
                if (_mViewData.FlowViewDatas[i].ViewName.Contains("_"))
                {
                    viewNames = _mViewData.FlowViewDatas[i].ViewName.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                    dataKeys = _mViewData.FlowViewDatas[i].ViewDataKey.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                }
                else
                {
                    viewNames = new[] { _mViewData.FlowViewDatas[i].ViewName };
                    dataKeys = new[] { _mViewData.FlowViewDatas[i].ViewDataKey };
                }
                int baseLeft = 0;
                for (int j = 0; j < viewNames.Length; j++)
                {
                    var navBaseView = CreateBaseView(viewNames[j], dataKeys[j]);
                    navBaseView.Location = new Point(baseLeft, 0);
                    // The panel takes the height of the last view added.
                    eqPanel.Height = navBaseView.Height;

                    if (IsVisiable(dataKeys[j]))
                    {
                        baseLeft += navBaseView.Width;
                    }

                    navBaseView.Visible = IsVisiable(dataKeys[j]);

                    eqPanel.Controls.Add(navBaseView);

                    navBaseView.ChangeLanguage();

                    navBaseView.SetView(_mViewData.FlowViewDatas[i].ViewType);
                    // Tracks the visible views so far, ending at the sum of their widths.
                    eqPanel.Width = baseLeft;

                    ViewCollection.AddBaseMainView(dataKeys[j], navBaseView);
                }


                const string key = "Details";

                // Re-bound on each pass under the key Details, with every view registered so far.
                SelectedBinding.Binding(key, ViewCollection.BaseMainViewDic.Values.ToArray());


                // The Tag holds the full data key, which UpdateViews compares with the grouped
                // keys.
                eqPanel.Tag = _mViewData.FlowViewDatas[i].ViewDataKey;
                eqPanel.Name = _mViewData.FlowViewDatas[i].Key;
                // Panels start hidden. Pnl_VisibleChanged keeps the button state in step, and
                // Pnl_SizeChanged relays out the strip when a panel's width changes.
                eqPanel.Visible = false;
                eqPanel.VisibleChanged += Pnl_VisibleChanged;
                eqPanel.SizeChanged += Pnl_SizeChanged;
                eqPanel.MouseWheel += panel_MouseWheel;
                pnlFlow.Controls.Add(eqPanel);
                // Add throws on a repeated Key, so every Key in the flow configuration must be
                // unique.
                _mainViewPnls.Add(eqPanel.Name, eqPanel);
            }

            // USB and telephone panels live in their own lists, not in _mainViewPnls, and
            // AutoLayout places them before the flow panels. Each is sized to its single view and
            // starts hidden.
            for (int i = 0; i < _usbView.Length; i++)
            {
                var usbPanel = new Panel
                {
                    Width = 0
                };
                var usbView = CreateBaseView(_usbView[i], _usbViewDtStgs[i]);
                usbView.Location = new Point(0, 0);
                usbPanel.Height = usbView.Height;
                usbPanel.Width = usbView.Width;
                usbPanel.Controls.Add(usbView);
                usbPanel.Name = _usbViewDtStgs[i];
                usbPanel.Visible = false;
                pnlFlow.Controls.Add(usbPanel);
                _usbPanels.Add(usbPanel);
                SelectedBinding.Binding("Details", usbView);
            }
            for (int i = 0; i < _telView.Length; i++)
            {
                var usbPanel = new Panel
                {
                    Width = 0
                };
                var usbView = CreateBaseView(_telView[i], _telViewDtStgs[i]);
                usbView.Location = new Point(0, 0);
                usbPanel.Height = usbView.Height;
                usbPanel.Width = usbView.Width;
                usbPanel.Controls.Add(usbView);
                usbPanel.Name = _telViewDtStgs[i];
                usbPanel.Visible = false;
                pnlFlow.Controls.Add(usbPanel);
                _telPanels.Add(usbPanel);
                SelectedBinding.Binding("Details", usbView);
            }
        }
        #region 容器事件

        private void Pnl_SizeChanged(object sender, EventArgs e)
        {
            // Any width change, for example from SetPanelWidth after login, repacks the strip.
            AutoLayout();
        }

        private void Pnl_VisibleChanged(object sender, EventArgs e)
        {
            var p = sender as Panel;
            // Only panels with a matching flow button are synced; USB and telephone panels have
            // none. The button shows as open while the panel is visible, and as selected only if
            // one of its views is also selected.
            if (btnPanel.Controls.ContainsKey(p.Name))
            {
                ((UPanel)btnPanel.Controls[p.Name]).IsOpenSign = p.Visible;
                bool bShowSelect = p.Controls.Cast<object>().Any(c => ((BaseView)c).IsSelected);
                ((UPanel)btnPanel.Controls[p.Name]).Selected = p.Visible && bShowSelect;    // 选中条件
            }
        }
        #endregion
        #region 注册事件
        /// <summary>
        /// 按功能导航按键的可用状态改变，改变相应功能视图可用状态
        /// </summary>
        private void Enabled__Changed(object sender, EventArgs e)
        {
            // Runs on every change of Enabled, true or false, and hides the matching panel either
            // way.
            var obj = sender as UPanel;
            CloseForm(obj.Name);
        }
        /// <summary>
        /// Input covers input, expander and mixer buttons; Output covers output buttons; All covers
        /// every button except matrix ones. Any other string does nothing. Each change reaches
        /// Enabled__Changed, which closes the panel.
        /// </summary>
        public void SetBtnPanel(string type, bool isEnabled)
        {
            switch (type)
            {
                case "Input":
                    foreach (UPanel c in _flowUPanels.Where(t => t.InOrOut == EViewType.Input || t.InOrOut == EViewType.Expander || t.InOrOut == EViewType.Mixer))
                    {
                        c.Enabled = isEnabled;
                    }
                    break;
                case "Output":
                    foreach (UPanel c in _flowUPanels.Where(t => t.InOrOut == EViewType.Out))
                    {
                        c.Enabled = isEnabled;
                    }
                    break;
                case "All":
                    foreach (UPanel c in _flowUPanels.Where(t => t.InOrOut != EViewType.Matrix))
                    {
                        c.Enabled = isEnabled;
                    }
                    break;
            }
        }

        #endregion


        /// <summary>
        /// 创建功能模块视图
        /// </summary>
        /// <param name="viewName"></param>
        /// <param name="viewStData"></param>
        /// <returns></returns>
        private BaseView CreateBaseView(string viewName, string viewStData)
        {
            //创建功能模块图
            var v = ViewCollection.GetBaseView(viewName, _mViewData.ViewNameSpace);
            // Every view shares these handlers: the Panel_ handlers drag the strip, and
            // BaseView_MouseDown handles the close box and the title double-click.
            v.SelectedChanged += Baseview_SelectedChanged;
            v.MouseDown += Panel_MouseDown;
            v.MouseDown += BaseView_MouseDown;
            v.MouseMove += Panel_MouseMove;
            v.MouseUp += Panel_MouseUp;
            v.MouseWheel += panel_MouseWheel;
            // Only input and output views may copy settings.
            v.CanCopy = (v.InOrOut == EViewType.Input || v.InOrOut == EViewType.Out);
            // Name and ViewDataString both hold the data key; UpdateViewData builds the data type
            // name from ViewDataString.
            v.Name = viewStData;
            v.ViewDataString = viewStData;
            // The strips reload the flow's input and output views from here on a channel pick.
            ViewCollection.AddBaseMainView(viewStData, v);
            // Loads data right away so the view is filled before it is first shown.
            UpdateViewData(v);
            return v;
        }


        private void Visiable_Changed(object sender, EventArgs e)
        {
            if (sender is BaseView)
            {
                var element = sender as BaseView;
                UpdateViewData(element);
            }
        }

        /// <summary>
        /// Maps a sub-view data key to the module flag that allows it; any other key, including
        /// every single-view key, is always shown.
        /// </summary>
        private static bool IsVisiable(string vString)
        {
            switch (vString)
            {
                case "AutoMixerViewData":
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
                case "AncViewData":
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveSPL;
                case "DuckerViewData":
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuck;
                case "InAfcMixerViewData":
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC;
                case "AecViewData":
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC;
                case "InAnsMixerViewData":
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
                default:
                    return true;
            }
        }

        /// <summary>
        /// A whole group is shown when at least one of its members is supported, judged by the
        /// group's first view name. Names without those view names return true.
        /// </summary>
        private static bool IsUPanlVisiable(string vString)
        {
            var texts = vString.Split(new[] { '_' });
            if (texts.Length > 0)
            {
                if (texts[0].Contains("AutoMixerView"))
                {
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer || BasicConfig.ModuleConfig.ModuleInfo.IsHaveSPL || BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuck;
                }
                if (texts[0].Contains("InAfcMixerView"))
                {
                    return BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC || BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC || BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
                }
            }
            return true;
        }
        /// <summary>
        /// 视图关闭按钮
        /// </summary>
        private void BaseView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            var v = sender as BaseView;
            // The close box is a square of side TitleHeight at the right end of the title bar. A
            // left click there closes the view when the box is shown; a double-click anywhere else
            // on the title bar closes it as well.
            var closeRectangle =  new Rectangle(v.Width - v.TitleHeight, 0, v.TitleHeight, v.TitleHeight);
            if ((closeRectangle.Contains(e.Location) && v.IsShowColseBox) || (e.Clicks == 2 && new Rectangle(0, 0, v.Width - v.TitleHeight, v.TitleHeight).Contains(e.Location)))
            {
                if (v.Parent != null)
                {
                    v.Parent.Visible = false;
                }
                // Hiding the parent panel also fires Pnl_VisibleChanged; the open sign is cleared
                // here too, and the view is deselected before the strip is repacked.
                if (_mainViewPnls.ContainsKey(v.Parent.Name))
                {
                    _mainViewPnls[v.Parent.Name].Visible = false;
                }

                if (btnPanel.Controls.ContainsKey(v.Parent.Name))
                {
                    ((UPanel)btnPanel.Controls[v.Parent.Name]).IsOpenSign = false;
                }
                v.IsSelected = false;
                AutoLayout();
            }
        }

        //视图被选中，显示其功能按钮也被选中，包括：隐藏时，功能按钮为选中状态
        private void Baseview_SelectedChanged(object sender, SelectedChangedEventArgs e)
        {
            // Finds the flow button named like the view's panel and marks it selected only while
            // that panel is visible; the loop stops at the first match.
            var bas = sender as BaseView;
            Panel p = (Panel)bas.Parent;
            foreach (UPanel up in btnPanel.Controls)
            {
                if (p != null && p.Name == up.Name)
                {
                    up.Selected = p.Visible && bas.IsSelected;
                    return;
                }
            }
        }
        public void Panel_MouseDown(object sender, MouseEventArgs e)
        {
            var baseView = sender as BaseView;
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // A press on the close box must not start a drag, so the cursor is tested against the
            // box in screen coordinates and such presses are ignored.
            if (baseView != null && baseView.RectangleToScreen(new Rectangle(baseView.Width - baseView.TitleHeight, 0, baseView.TitleHeight, baseView.TitleHeight)).Contains(Cursor.Position))
            {
                return;
            }
            // Focus moves to the strip so later wheel events reach panel_MouseWheel.
            pnlFlow.Focus();
            _panelIsMouseDown = true;
            _startPoint = Cursor.Position;
        }

        private void Panel_MouseMove(object sender, MouseEventArgs e)
        {
            if (_panelIsMouseDown)
            {
                _endPoint = Cursor.Position;
                // Moves the strip by the cursor's travel since the last event, then clamps it.
                // Example: Width 1458 and a 2000-wide strip allow X from -542 to 0, so a drag that
                // would reach -600 stops at -542.
                var x = pnlFlow.Location.X + (_endPoint.X - _startPoint.X);
                if (x < (Width - pnlFlow.Width))
                {
                    x = (Width - pnlFlow.Width);
                }
                else if (x > 0)
                {
                    x = 0;
                }
                pnlFlow.Location = new Point(x, pnlFlow.Location.Y);
                _startPoint = Cursor.Position;
            }
        }
        private void panel_MouseWheel(object sender, MouseEventArgs e)
        {
            // Half of each wheel delta is added. A standard notch of 120 gives 60, which passes
            // the 40 threshold and scrolls 60 pixels at once; smaller deltas collect until they
            // pass it. Positive deltas move the strip right, showing earlier panels.
            _totalMove += (e.Delta * 5) / 10;
            if (Math.Abs(_totalMove) > 40)
            {
                var x = pnlFlow.Location.X + _totalMove;
                if (x < (Width - pnlFlow.Width))
                {
                    x = (Width - pnlFlow.Width);
                }
                else if (x > 0)
                {
                    x = 0;
                }
                pnlFlow.Location = new Point(x, pnlFlow.Location.Y);
                _totalMove = 0;
            }
        }

        private void Panel_MouseUp(object sender, MouseEventArgs e)
        {
            if (_panelIsMouseMove)
            {
                pnlFlow.Location = new Point(-_panelX, pnlFlow.Location.Y);
            }
            // Ends any drag: the strip is shown again, the flags are cleared and the snapshot is
            // released.
            pnlFlow.Visible = true;
            _panelIsMouseDown = false;
            _panelIsMouseMove = false;
            _panelSnapShot = null;
            GC.Collect();
            pnlFlow.Focus();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // While the strip is hidden, the control draws the snapshot instead, copying a Width
            // by Height slice that starts at _panelX, one pixel to one pixel.
            if (pnlFlow.Visible)
            {
                base.OnPaint(e);
                return;
            }
            if (_panelSnapShot != null)
            {
                e.Graphics.DrawImage(_panelSnapShot, new Rectangle(0, 0, Width, Height), new Rectangle(_panelX, 0, Width, Height), GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// 自动布局功能视图
        /// </summary>
        private void AutoLayout()
        {
            // Grouped panels are resized first so their widths count in the packing below.
            UpdateViews();
            const int space = 2;
            int left = 0;
            bool sign = true;
            // Each panel is centered vertically at the running left edge. Hidden panels are
            // positioned too but take no width; each visible one adds its width plus 2 pixels. USB
            // panels come first, then telephone, then flow panels.
            foreach (Panel p in _usbPanels)
            {
                p.Location = new Point(left, (pnlFlow.Height - p.Height) / 2);
                if (p.Visible)
                {
                    sign = false;
                    left = left + p.Width + space;
                }
            }
            foreach (Panel p in _telPanels)
            {
                p.Location = new Point(left, (pnlFlow.Height - p.Height) / 2);
                if (p.Visible)
                {
                    sign = false;
                    left = left + p.Width + space;
                }
            }
            foreach (Panel p in _mainViewPnls.Values)
            {
                p.Location = new Point(left, (pnlFlow.Height - p.Height) / 2);
                if (p.Visible)
                {
                    sign = false;
                    left = left + p.Width + space;
                }
            }
            // The splash label shows only when no panel is visible.
            label1.Visible = sign;
            // The strip is never narrower than the view, so the clamp range from Width -
            // pnlFlow.Width to 0 always holds.
            pnlFlow.Width = Math.Max(left, Width);
            // When closing panels leaves a gap at the right, the strip is pulled back so its right
            // edge meets the view's. Example: Width 1458, a new strip width of 2000 and X -700
            // give a right edge at 1300, so X becomes -542.
            if (pnlFlow.Location.X + pnlFlow.Width < Width)//总长度缩短
            {
                if ((Width - pnlFlow.Width) <= 0)
                {
                    pnlFlow.Location = new Point(Width - pnlFlow.Width, 0);
                }
                else
                {
                    pnlFlow.Location = new Point(0, 0);
                }
            }
            UpdateVslPos();
        }

        /// <summary>
        /// Scrolls the first visible panel whose first view is selected fully into view. If the
        /// panel is cut off on the left, its left edge is aligned with the view's left edge; if it
        /// is cut off on the right, its right edge is aligned with a 4-pixel margin. Example: a
        /// panel at 1800, 300 wide, with the strip at 0 and Width 1458 gives X = 1458 - 1800 - 300
        /// - 4 = -646.
        /// </summary>
        private void UpdateVslPos()
        {
            foreach (Panel p in _mainViewPnls.Values)
            {
                if (p.Visible && p.Controls.Count > 0)
                {
                    var bas = (BaseView)p.Controls[0];
                    if (bas.IsSelected)
                    {
                        if ((p.Location.X + pnlFlow.Location.X) < 0)
                        {
                            pnlFlow.Location = new Point(-p.Location.X, pnlFlow.Location.Y);
                            return;
                        }
                        if ((p.Location.X + pnlFlow.Location.X + p.Width) > Width)
                        {
                            pnlFlow.Location = new Point((Width - p.Location.X - p.Width) - 4, pnlFlow.Location.Y);
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// 功能视图显示开关
        /// </summary>
        /// <param name="vName"></param>
        /// <param name="isShow"></param>
        private void ViewCtrl(string vName, bool isShow)
        {
            // Reloads the panel's view data before showing it, then sets the panel's visibility
            // and its button's open sign. A name not in _mainViewPnls only triggers a relayout.
            var fName = vName;
            if (_mainViewPnls.ContainsKey(fName))
            {
                foreach (var baseView in _mainViewPnls[fName].Controls)
                {
                    UpdateViewData((BaseView)baseView);
                }
                _mainViewPnls[fName].Visible = isShow;
                ((UPanel)btnPanel.Controls[fName]).IsOpenSign = isShow;
            }
            AutoLayout();
        }
        private void pnlSmallFlow_DoubleClick(object sender, EventArgs e)
        {
            var p = sender as UPanel;
            // A double-click toggles the panel and selects or deselects its first view to match,
            // then scrolls the selected view into sight.
            var isShow = !_mainViewPnls[p.Name].Visible;
            ViewCtrl(p.Name, isShow);
            if (_mainViewPnls[p.Name].Controls.Count > 0)
            {
                ((BaseView)_mainViewPnls[p.Name].Controls[0]).IsSelected = isShow;
            }
            UpdateVslPos();
        }

        /// <summary>
        /// 流程小按钮的事件
        /// </summary>
        private void pnlSmallFlow_Click(object sender, EventArgs e)
        {
            var p = sender as UPanel;
            var ev = e as MouseEventArgs;
            // A single click only scrolls to the panel and selects it if the panel is already
            // open; a hidden panel stays hidden.
            foreach (Control c in pnlFlow.Controls)
            {
                if (c is Panel && ((Panel)c).Name == p.Name)
                {
                    if (((Panel)c).Visible)
                    {
                        if ((c.Location.X + pnlFlow.Location.X) < 0)
                        {
                            pnlFlow.Location = new Point(-c.Location.X, pnlFlow.Location.Y);
                        }
                        else if ((c.Location.X + pnlFlow.Location.X + c.Width) > Width)
                        {
                            pnlFlow.Location = new Point((Width - c.Location.X - c.Width) - 4, pnlFlow.Location.Y);
                        }
                        if (((Panel)c).Controls.Count > 0)
                        {
                            ((BaseView)((Panel)c).Controls[0]).IsSelected = true;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 清空功能按钮
        /// </summary>
        private void UpdatePanel(Panel pnl)
        {
            pnl.Controls.Clear();
        }


        /// <summary>
        /// 计算流程图按键布局
        /// </summary>
        private void FlowBtnLayOut()
        {
            // Buttons share the bar width, minus the arrows, in proportion to their MaxWidth.
            // Example: 13 buttons, arrows 20 wide, MaxWidth total 1000 on a 1458 bar give a factor
            // of (1458 - 1 - 240) / 1000 = 1.217, so each button grows by about 22 percent.
            int minWidth = 0;
            foreach (UPanel pnl in _flowUPanels.Where(pnl => pnl.Visible))
            {
                minWidth += pnl.MaxWidth;
            }
            float zoomMultiple = (btnPanel.Width - 1 - (_visiableNum - 1) * Resources.main_arrow.Width) / ((float)minWidth);
            // When the buttons plus arrows do not fit, each width is kept at or below MaxWidth;
            // otherwise the factor may widen buttons beyond MaxWidth to fill the bar.
            bool sign = (minWidth + (_visiableNum - 1) * Resources.main_arrow.Width - 5 > btnPanel.Width);
            int left = 3;
            foreach (UPanel pnl in btnPanel.Controls)
            {
                if (pnl.Visible)
                {
                    // Only flow buttons carry a string Tag. Arrows keep their size but are still
                    // placed, so every visible item advances left by its width.
                    if (pnl.Tag.GetType() == typeof(string))
                    {
                        int w = (int)(pnl.MaxWidth * zoomMultiple);
                        if (sign)
                        {
                            w = pnl.MaxWidth > w ? w : pnl.MaxWidth;
                        }
                        pnl.Width = w;
                    }
                    pnl.Location = new Point(left, (btnPanel.Height - pnl.Height) / 2);
                    left = left + pnl.Width;
                }
            }
        }


        /// <summary>
        /// 修改数据区
        /// </summary>
        /// <param name="baseview"></param>
        private void UpdateViewData(BaseView baseview)
        {
            // Views of type HaveNothing get no data. The data class is found by name, for example
            // Tiger.app.View.SimpleView.EqViewData, and GetType with true throws if no such type
            // exists.
            if (baseview.InOrOut != EViewType.HaveNothing)
            {
                var path = _mViewData.ViewNameSpace + "." + baseview.ViewDataString;
                var classType = Assembly.GetExecutingAssembly().GetType(path, true);
                switch (baseview.InOrOut)
                {
                    case EViewType.Input:
                        // Channel data is fetched only for channel numbers below 16; otherwise the
                        // view keeps its current data. Types not listed below also keep their
                        // data.
                        if (CurrentIoView.CurrentInNumber < 16)
                        {
                            baseview.ViewData = ViewDataService.GetViewData(classType, CurrentIoView.CurrentInNumber, EViewType.Input);
                        }
                        break;
                    case EViewType.Out:
                        if (CurrentIoView.CurrentOutNumber < 16)
                        {
                            baseview.ViewData = ViewDataService.GetViewData(classType, CurrentIoView.CurrentOutNumber, EViewType.Out);
                        }
                        break;
                    case EViewType.One:
                    case EViewType.Mixer:
                    case EViewType.Other:
                        baseview.ViewData = ViewDataService.GetViewData(classType);
                        break;
                    case EViewType.Four:
                        // Matrix views get data for the current matrix parameters and channel list
                        // held by MatrixMixerView.
                        baseview.ViewData = ViewDataService.GetViewData(classType, MatrixMixerView.CurMatrixParm, MatrixMixerView.CurViList);
                        break;
                }
            }
        }

        /// <summary>
        /// Reloads every view in the panel; children that are not views are skipped.
        /// </summary>
        private void UpdatePanelData(Panel p)
        {
            foreach (BaseView element in p.Controls.OfType<BaseView>())
            {
                UpdateViewData(element);
            }
        }
        #region 可选功能

        /// <summary>
        /// 打开对应视图
        /// </summary>
        public void OpenView(string name)
        {
            // "play" opens the first USB panel, "rec" the second and "tel" the telephone panel;
            // any other name only relays out.
            switch (name)
            {
                case "play":
                    _usbPanels[0].Visible = true;
                    break;
                case "rec":
                    _usbPanels[1].Visible = true;
                    break;
                case "tel":
                    _telPanels[0].Visible = true;
                    break;
            }
            AutoLayout();
        }
        /// <summary>
        /// 关闭功能视图
        /// </summary>
        public void CloseForm(string name)
        {
            // Unknown names are ignored. Hiding a panel fires Pnl_VisibleChanged, which clears the
            // button's open and selected marks.
            if (_mainViewPnls.ContainsKey(name))
            {
                _mainViewPnls[name].Visible = false;
            }
            AutoLayout();
        }
        /// <summary>
        /// 关闭功能按钮
        /// </summary>
        public void CloseViews()
        {
            // Relays out only if at least one of the three panels was open.
            if (_usbPanels[1].Visible || _usbPanels[0].Visible
                || (_telPanels[0].Visible))
            {
                _usbPanels[1].Visible = false;
                _usbPanels[0].Visible = false;
                _telPanels[0].Visible = false;
                AutoLayout();
            }
        }
        /// <summary>
        /// 根据是否支持显示相应视图
        /// </summary>
        public void SetUsbTelViews()
        {
            // Panels are only hidden here, never shown, so supported panels keep their current
            // state.
            if (!BasicConfig.ModuleInfo.IsHaveUSB)
            {
                _usbPanels[1].Visible = false;
                _usbPanels[0].Visible = false;
            }
            if (!BasicConfig.ModuleInfo.IsHaveTEL)
            {
                _telPanels[0].Visible = false;
            }
            AutoLayout();
        }
        #endregion


        /// <summary>
        /// 更新已显示的视图数据
        /// </summary>
        public void UpdateAllViewData()
        {
            // Reloads data for the panel of every visible flow button, whether or not that panel
            // is open; ToArray iterates over a copy of the list.
            foreach (UPanel btn in _flowUPanels.ToArray())
            {
                if (btn.Visible)
                {
                    UpdatePanelData(_mainViewPnls[btn.Name]);
                }
            }
        }


        /// <summary>
        ///打开全部功能视图
        /// </summary>
        public void OpenAllForm()
        {
            foreach (var btn in _flowUPanels.ToArray())
            {
                // Hidden or disabled buttons keep their panels closed.
                if (!(btn.Visible && btn.Enabled))
                {
                    continue;
                }
                _mainViewPnls[btn.Name].Visible = true;
                UpdatePanelData(_mainViewPnls[btn.Name]);
            }
            AutoLayout();
        }

        /// <summary>
        /// 关闭全部功能视图
        /// </summary>
        public void CloseAllForm()
        {
            // Arrows have no Name that matches a panel key, so only flow buttons close panels
            // here.
            foreach (Control c in btnPanel.Controls)
            {
                if (_mainViewPnls.ContainsKey(c.Name))
                {
                    _mainViewPnls[c.Name].Visible = false;
                }
            }
            AutoLayout();
        }

        /// <summary>
        /// 打开全部输入功能视图
        /// </summary>
        public void OpenInputForm()
        {
            // Input panels are picked by the type of their first view, among visible and enabled
            // buttons whose panels hold at least one view.
            foreach (var c in _flowUPanels.ToArray().Where(c => c.Visible && c.Enabled).Where(c => _mainViewPnls[c.Name].Controls.Count > 0).Where(c => ((BaseView)_mainViewPnls[c.Name].Controls[0]).InOrOut == EViewType.Input))
            {
                _mainViewPnls[c.Name].Visible = true;
                UpdatePanelData(_mainViewPnls[c.Name]);
            }
            AutoLayout();
        }

        /// <summary>
        /// 关闭全部输入功能视图
        /// </summary>
        public void CloseInputForm()
        {
            // Same selection as OpenInputForm, but it hides the panels instead of loading data.
            foreach (var c in _flowUPanels.ToArray().Where(c => c.Visible && c.Enabled).Where(c => _mainViewPnls[c.Name].Controls.Count > 0).Where(c => ((BaseView)_mainViewPnls[c.Name].Controls[0]).InOrOut == EViewType.Input))
            {
                _mainViewPnls[c.Name].Visible = false;
            }
            AutoLayout();
        }

        /// <summary>
        /// 打开全部输出功能视图
        /// </summary>
        public void OpenOutputForm()
        {
            // Output counterpart of OpenInputForm: panels whose first view is an output view are
            // shown and reloaded.
            foreach (Control c in _flowUPanels.ToArray().Where(c => c.Visible && c.Enabled).Where(c => _mainViewPnls[c.Name].Controls.Count > 0).Where(c => ((BaseView)_mainViewPnls[c.Name].Controls[0]).InOrOut == EViewType.Out))
            {
                _mainViewPnls[c.Name].Visible = true;
                UpdatePanelData(_mainViewPnls[c.Name]);
            }
            AutoLayout();
        }

        /// <summary>
        /// 关闭全部输出功能视图
        /// </summary>
        public void CloseOutputForm()
        {
            foreach (Control c in _flowUPanels.ToArray().Where(c => c.Visible && c.Enabled).Where(c => _mainViewPnls[c.Name].Controls.Count > 0).Where(c => ((BaseView)_mainViewPnls[c.Name].Controls[0]).InOrOut == EViewType.Out))
            {
                _mainViewPnls[c.Name].Visible = false;
            }
            AutoLayout();
        }

        /// <summary>
        /// True when no flow panel is open; USB and telephone panels are not considered.
        /// </summary>
        internal bool IsClosedAll()
        {
            return _mainViewPnls.Values.All(p => !p.Visible);
        }

        /// <summary>
        /// True when no open panel starts with an output view; empty panels count as closed.
        /// </summary>
        internal bool IsClosedOutput()
        {
            return
                _mainViewPnls.Values.Where(p => p.Visible)
                    .Where(p => p.Controls.Count > 0)
                    .All(
                        p => (((BaseView)p.Controls[0]).InOrOut != EViewType.Out));
        }

        internal bool IsClosedInput()
        {
            return
                _mainViewPnls.Values.Where(p => p.Visible)
                    .Where(p => p.Controls.Count > 0)
                    .All(
                        p => (((BaseView)p.Controls[0]).InOrOut != EViewType.Input));
        }

        public void UpdateAllData()
        {
        }

        /// <summary>
        /// 改变窗口时，流程按键自动布局
        /// </summary>
        private void MainView_Resize(object sender, EventArgs e)
        {
            // Keeps the splash label centered, then refits the buttons to the new bar width and
            // repacks the strip.
            label1.Left = (Width - label1.Width) / 2;
            FlowBtnLayOut();
            AutoLayout();
        }

        //左右移动
        private void Derictbutton_Click(object sender, EventArgs e)
        {
            // Each click scrolls 40 pixels: the left button reveals earlier panels and the right
            // one later ones, clamped to the same range as dragging.
            var p = pnlFlow.Location;
            if (sender.Equals(leftbutton))
            {
                p.X += 40;
            }
            else if (sender.Equals(rightbutton))
            {
                p.X -= 40;
            }
            if (p.X > 0)
            {
                p.X = 0;
            }
            else if (p.X < (Width - pnlFlow.Width))
            {
                p.X = (Width - pnlFlow.Width);
            }
            pnlFlow.Location = p;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns procTimer, so disposing it also disposes the hover timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: pnlFlow fills the top 370 pixels and is anchored on all sides; btnPanel
        /// is the 47-pixel bar at the bottom, anchored left, right and bottom; label1 sits inside
        /// pnlFlow. Resize is wired to MainView_Resize here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.leftbutton = new System.Windows.Forms.Control();
            this.rightbutton = new System.Windows.Forms.Control();
            this.btnPanel = new System.Windows.Forms.Panel();
            this.pnlFlow = new Tiger.gui.UserControls.SmartPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.procTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlFlow.SuspendLayout();
            this.SuspendLayout();
            // 
            // leftbutton
            // 
            this.leftbutton.BackColor = System.Drawing.Color.Black;
            this.leftbutton.BackgroundImage = Resources.main_left;
            this.leftbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.leftbutton.Location = new System.Drawing.Point(0, 0);
            this.leftbutton.Name = "leftbutton";
            this.leftbutton.Size = Resources.main_left.Size;
            this.leftbutton.TabIndex = 2;
            this.leftbutton.Click += new System.EventHandler(this.Derictbutton_Click);
            // 
            // rightbutton
            // 
            this.rightbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rightbutton.BackColor = System.Drawing.Color.Black;
            this.rightbutton.BackgroundImage = Resources.main_right;
            this.rightbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rightbutton.Location = new System.Drawing.Point(0, 0);
            this.rightbutton.Name = "rightbutton";
            this.rightbutton.Size = Resources.main_right.Size;
            this.rightbutton.TabIndex = 3;
            this.rightbutton.Click += new System.EventHandler(this.Derictbutton_Click);
            // 
            // btnPanel
            // 
            this.btnPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPanel.BackColor = System.Drawing.Color.DimGray;
            this.btnPanel.Location = new System.Drawing.Point(0, 372);
            this.btnPanel.Name = "btnPanel";
            this.btnPanel.Size = new System.Drawing.Size(1458, 47);
            this.btnPanel.TabIndex = 1;
            // 
            // pnlFlow
            // 
            this.pnlFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFlow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(46)))), ((int)(((byte)(59)))));
            this.pnlFlow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlFlow.BorderWidth = 1F;
            this.pnlFlow.Controls.Add(this.label1);
            this.pnlFlow.IsGetMemoryPaint = false;
            this.pnlFlow.Location = new System.Drawing.Point(0, 0);
            this.pnlFlow.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFlow.Name = "pnlFlow";
            this.pnlFlow.ShowBorder = false;
            this.pnlFlow.Size = new System.Drawing.Size(1458, 370);
            this.pnlFlow.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(425, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(630, 340);
            this.label1.TabIndex = 1;
            // 
            // MainView
            // 
            this.Controls.Add(this.btnPanel);
            this.Controls.Add(this.pnlFlow);
            this.Controls.Add(this.leftbutton);
            this.Controls.Add(this.rightbutton);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MainView";
            this.Size = new System.Drawing.Size(1458, 422);
            this.Title = "信号流程图";
            this.Resize += new System.EventHandler(this.MainView_Resize);
            this.pnlFlow.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
