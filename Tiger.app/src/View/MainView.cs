/*
 * Builds and runs a horizontally scrollable signal-flow page. A wide pnlFlow panel holds one
 * placeholder Panel per configured view class, plus host panels for TelView, PlayListView and
 * USBRecView, and btnPanel below holds a matching UPanel button per class with arrow UPanels
 * between them. Buttons and placeholders are paired only by equal Text strings, and a placeholder
 * counts as closed while its Size equals its 10x10 BackgroundImage. pnlFlow_Click fills and sizes
 * a placeholder with BaseView instances and their data, AutoLayout packs the visible placeholders
 * left to right, and BtnAutoLayout sizes the buttons. Dragging, the mouse wheel and two edge
 * buttons (shown by a 300 ms cursor poll) scroll pnlFlow, and during a drag a bitmap snapshot is
 * painted in its place. The constructor parses configuration before it creates any panel, and
 * several methods rely on the creation order in which button i sits at btnPanel index 2i.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.app.View.SimpleView;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;




namespace Tiger.app.View
{
    /// <summary>
    /// Placeholder i in btnControls and the button at btnPanel index 2i describe the same flow
    /// step. Button 0 has no arrow before it, so arrows sit at the odd indices between buttons.
    /// </summary>
    [ToolboxItem(true)]
    public class MainView : BaseView
    {
        /// <summary>
        /// Ordered view class names, one per flow step. An entry can join several class names with
        /// '_' so that they share one placeholder. Configured entries of the form "Name-N" lose
        /// their suffix here, and N is stored in ViewCollection.InOrOutDic.
        /// </summary>
        private string[] viewCls;
        /// <summary>
        /// Button captions, parallel to viewCls. The constructor sizes this array from the colour
        /// list, so the colour setting needs at least as many entries as viewCls.
        /// </summary>
        private string[] viewClsTitle;
        /// <summary>
        /// Button colours parallel to viewCls, parsed from the "r,g,b" strings in viewColor.
        /// </summary>
        private Color[] viewClsColor;
        /// <summary>
        /// Raw "r,g,b" colour strings, one per flow step.
        /// </summary>
        private string[] viewColor;
        /// <summary>
        /// Background for views whose InOrOut is 0, and for views whose data type falls to the
        /// default case in pnlFlow_Click.
        /// </summary>
        private Color inViewColor;
        /// <summary>
        /// Background for views whose InOrOutDic value is anything other than 0.
        /// </summary>
        private Color outViewColor;
        private Dictionary<string, string> cConfig = new Dictionary<string, string>();
        /// <summary>
        /// Text of the host panel for TelView. It doubles as the key that AutoLayout and
        /// OpenView/CloseView match against.
        /// </summary>
        private string[] telView = new string[] { "TelView" };
        /// <summary>
        /// Texts of the two USB host panels: index 0 is the recorder view and index 1 is the play
        /// list view.
        /// </summary>
        private string[] UsbView = new string[] { "USBRecView", "PlayListView" };
        /// <summary>
        /// Localized captions. They are indexed through textOrder, not directly by key, and their
        /// order (EQ at 2, COMP at 3) differs from viewTitleKey.
        /// </summary>
        private string[] viewTitleRes = new string[] { Resources.MainView_Input, 
            Resources.MainView_Exp,
            Resources.MainView_EQ, 
            Resources.MainView_COMP, 
            Resources.MainView_AGC, 
            Resources.MainView_AM,
            Resources.MainView_AFCAECANS, 
            Resources.MainView_MIX,
            Resources.MainView_Delay, 
            Resources.MainView_XOVER, 
            Resources.MainView_EQ,
            Resources.MainView_LIM,
            Resources.MainView_Output,
            Resources.MainView_GATE,
          };
        /// <summary>
        /// Caption keys. Key i maps to viewTitleRes[textOrder[i]] in viewTitleTextDic, and
        /// ViewClsTitle entries must be among these keys.
        /// </summary>
        private string[] viewTitleKey = new string[] { "Input", "Exp", "EQ", "COMP", "AGC", "AM", "AFCAECANS", "MIX", "Delay", "XOVER", "GEQ", "LIM", "Output" };
        /// <summary>
        /// Remap table for captions, identity by default. A "ChangeText=3=2" entry read by
        /// CustConfigInit sets textOrder[3] = 2, so key "COMP" then shows the caption stored at
        /// index 2.
        /// </summary>
        private int[] textOrder = new int[] { 0,1,2, 3,4,5,6,7,8,9,10,11,12};
        /// <summary>
        /// Caption key to localized text. It is rebuilt by the constructor and by ChangeLanguage.
        /// </summary>
        private Dictionary<string, string> viewTitleTextDic = new Dictionary<string, string>();

        /// <summary>
        /// Enabled colours for placeholders 13 to 15 (the three added by AddView), which
        /// isEnablePanel reads as newViewColor[i - 13].
        /// </summary>
        private Color[] newViewColor = new Color[] { Color.DarkOrange, Color.Green, Color.Gainsboro };
        /// <summary>
        /// When true, btnPanel paints rounded group backgrounds behind the buttons (see
        /// DrawPanelBtn).
        /// </summary>
        private bool isShowBtnColor = false;
        /// <summary>
        /// Set while an OpenAll* method opens many placeholders, so that pnlFlow_Click skips its
        /// per-call AutoLayout and layout runs once at the end.
        /// </summary>
        private bool OpenMultiView;

        /// <summary>
        /// Class names matched inside composite placeholder texts by UpdateAllData. The constructor
        /// switches four of them to their "L" variants when IsDante64 is set.
        /// </summary>
        string amx_vs = "AutoMixerView";
        string spl_vs = "ANCView";
        string ducker_vs = "DuckerView";
        string aec_vs = "AECView";
        string afc_vs = "InAFCMixerView";
        string ans_vs = "InANSMixerView";
        /// <summary>
        /// Placeholder panels inside pnlFlow, in viewCls order, with any AddView additions appended
        /// at the end.
        /// </summary>
        private List<Panel> btnControls = new List<Panel>();
        /// <summary>
        /// The first inputNum placeholders form the input side for IsClosedInput, CloseAllInputForm
        /// and OpenAllInputForm.
        /// </summary>
        private int inputNum = 7;
        /// <summary>
        /// Page-scroll buttons, shown and hidden by procTimertick and handled by
        /// Derictbutton_Click.
        /// </summary>
        private Control leftbutton = new Control();
        private Control rightbutton = new Control();

        private System.ComponentModel.IContainer components = null;
        private SmartPanel pnlFlow;
        private Panel btnPanel;
        private Label label1;

        #region 获得Dpi
        /// <summary>
        /// Used by procTimertick to read the screen cursor position, which is then converted to
        /// client coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetCursorPos")]
        public extern static void GetCursorPos(out Point pt);
        /// <summary>
        /// Queried once in the constructor on this control's device context to fill DpiSize.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Gdi32.dll", EntryPoint = "GetDeviceCaps")]
        public static extern int GetDeviceCaps(IntPtr hdc, int Index);
        #endregion

        /// <summary>
        /// 翻转控件的Z序， 
        /// </summary>
        public static void InvertZOrderOfControls(System.Windows.Forms.Control.ControlCollection ControlList)
        {
            // Reverses the z-order of non-docked children level by level, then recurses. Docked
            // children keep their index because dock layout follows z-order.
            if (ControlList.Count == 0)
                return;

            if (!ControlList.IsReadOnly)
            {
                // Keyed by current child index, so the values come out in z-order. Indices are
                // unique, so Add never meets a duplicate key.
                SortedList<int, Control> ControlSortedList = new SortedList<int, Control>();
                foreach (Control ChildControl in ControlList)
                {
                    if (ChildControl.Dock != DockStyle.None)
                        continue;

                    ControlSortedList.Add(ControlList.GetChildIndex(ChildControl), ChildControl);
                }

                // Swaps pairs from both ends inward. With children A,B,C,D,E at 0..4, A and E swap
                // first, then B and D, and C stays in the middle.
                for (int i = 0; i < ControlSortedList.Count / 2; i++)
                {
                    Control tt1 = ControlSortedList.Values[i];
                    Control tt2 = ControlSortedList.Values[ControlSortedList.Count - 1 - i];

                    // Indices are re-read each round because SetChildIndex shifts its neighbours.
                    // For example, moving A from 0 to 4 gives B,C,D,E,A, and moving E to 0 then
                    // gives E,B,C,D,A.
                    int index1 = ControlList.GetChildIndex(tt1);
                    int index2 = ControlList.GetChildIndex(tt2);

                    ControlList.SetChildIndex(tt1, index2);
                    ControlList.SetChildIndex(tt2, index1);
                }
            }

            // Recurses into every child, docked ones included. An exception from one subtree is
            // swallowed so the remaining children are still processed.
            foreach (Control mychild in ControlList)
            {
                try
                {
                    InvertZOrderOfControls(mychild.Controls);

                }
                catch { }
            }

        }

        /// <summary>
        /// Drag state shared by the pnlFlow mouse handlers and OnPaint. This field is the screen
        /// cursor position at the moment of the press.
        /// </summary>
        Point panel_startPoint = Point.Empty;
        /// <summary>
        /// pnlFlow location at the press. The drag offset is measured from it.
        /// </summary>
        Point panel_locationPoint = Point.Empty;
        bool panel_IsMouseDown = false;
        /// <summary>
        /// Becomes true on the first move of a press. Panel_MouseUp uses it to tell a drag from a
        /// plain click.
        /// </summary>
        bool panel_IsMouseMove = false;
        /// <summary>
        /// Image of the whole pnlFlow taken at press. OnPaint draws it while pnlFlow is hidden
        /// during a drag.
        /// </summary>
        Bitmap panel_snapShot = null;
        /// <summary>
        /// Horizontal scroll offset into the snapshot, which is the negated pnlFlow.Location.X. For
        /// example, pnlFlow at X = -300 gives 300.
        /// </summary>
        int panel_x = 0;

        #region 鼠标事件
        public void Panel_MouseDown(object sender, MouseEventArgs e)
        {
            BaseView myview = sender as BaseView;
            // Ignores non-left buttons and presses inside the square of side TitleHeight at the
            // top-right of a BaseView title bar. Presses there belong to the close handling in
            // BaseView_MouseDown.
            if (e.Button != MouseButtons.Left || myview != null && myview.RectangleToScreen(new Rectangle(myview.Width - myview.TitleHeight, 0, myview.TitleHeight, myview.TitleHeight)).Contains(Cursor.Position))
                return;

            // Focuses pnlFlow so that later wheel events reach panel_MouseWheel.
            this.pnlFlow.Focus();
            panel_IsMouseDown = true;
            panel_startPoint = Cursor.Position;
            panel_locationPoint = this.pnlFlow.Location;
            panel_x = -panel_locationPoint.X;

            // The bitmap covers all of pnlFlow, which can be many times wider than this view, so
            // its memory grows with the number of open placeholders.
            panel_snapShot = new Bitmap(pnlFlow.Width, pnlFlow.Height);    //整个panel边界处的Rectangle可能会有问题
            pnlFlow.DrawToBitmap(panel_snapShot, new Rectangle(new Point(), pnlFlow.Size));
        }

        public void Panel_MouseMove(object sender, MouseEventArgs e)
        {
            if (panel_IsMouseDown == true)
            {
                // Offset equals the drag distance plus the starting offset. Pressing at screen X
                // 800 with pnlFlow at -300 and moving to 700 gives 800 - 700 + 300 = 400, so
                // dragging left scrolls further right.
                panel_x = panel_startPoint.X - Cursor.Position.X - panel_locationPoint.X;
                // Clamps the offset to 0..pnlFlow.Width - Width. AutoLayout keeps pnlFlow at least
                // as wide as this view, so the upper bound is not negative.
                if (panel_x > this.pnlFlow.Width - this.Width)
                {
                    panel_x = this.pnlFlow.Width - this.Width;
                }
                else if (panel_x < 0)
                {
                    panel_x = 0;
                }

                // Hiding pnlFlow switches OnPaint to drawing the snapshot slice, so the child
                // views are not moved or relaid while dragging. Invalidate triggers that repaint.
                this.pnlFlow.Visible = false;  //隐藏panel
                panel_IsMouseMove = true;
                this.Invalidate();
            }

        }

        public void panel_MouseWheel(object sender, MouseEventArgs e)
        {
            // Moves half the wheel delta: one notch of 120 shifts pnlFlow 60 pixels, and scrolling
            // up (positive delta) moves the content right toward its start.
            int tempx = this.pnlFlow.Location.X + e.Delta * 5 / 10;
            // Clamps X between Width - pnlFlow.Width (right edges aligned) and 0 (left edges
            // aligned).
            if (tempx < this.Width - this.pnlFlow.Width)
            {
                tempx = this.Width - this.pnlFlow.Width;
            }
            else if (tempx > 0)
            {
                tempx = 0;
            }
            this.pnlFlow.Location = new Point(tempx, this.pnlFlow.Location.Y);
        }

        public void Panel_MouseUp(object sender, MouseEventArgs e)
        {
            // The stored offset is applied only after a real drag, so a plain click leaves the
            // scroll position alone.
            if (panel_IsMouseMove == true)
            {
                this.pnlFlow.Location = new Point(-panel_x, this.pnlFlow.Location.Y);
            }

            // Showing pnlFlow switches OnPaint back to normal painting.
            this.pnlFlow.Visible = true;
            panel_IsMouseDown = false;
            panel_IsMouseMove = false;
            // Drops the snapshot and forces a collection so the possibly very large bitmap is
            // reclaimed at once.
            panel_snapShot = null;
            GC.Collect();  //进行当前应用程序的垃圾回收
            this.pnlFlow.Focus();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // During a drag pnlFlow is hidden, so only the visible window of the snapshot is
            // drawn, starting at source X panel_x and sized to this view.
            if (this.pnlFlow.Visible)
            {
                base.OnPaint(e);
            }
            else
            {
                if (panel_snapShot != null)
                {
                    e.Graphics.DrawImage(panel_snapShot, new Rectangle(0, 0, this.Width, this.Height), new Rectangle(panel_x, 0, this.Width, this.Height), GraphicsUnit.Pixel);
                }
            }
        } 
        #endregion

        /// <summary>
        /// Screen DPI, 96 until the constructor reads the device value. ChangeFontSize scales fonts
        /// by 96 / DpiSize, so at 120 DPI a 10 pt font becomes 8 pt.
        /// </summary>
        int DpiSize = 96;

        /// <summary>
        /// Host panels for TelView, USBRecView and PlayListView. They sit in pnlFlow but outside
        /// btnControls, so they open and close by Visible alone.
        /// </summary>
        private Panel telpnl = new Panel();
        private Panel usbRecPnl = new Panel();
        private Panel usbPlayPnl = new Panel();
        private void ChangeFontSize(Control parent)
        {
            // Depth-first: descendants are rescaled before the control itself. Every control gets
            // a new Font object built from its current size in points.
            if (parent.Controls != null)
            {
                foreach (Control c in parent.Controls)
                {
                    if (c.Controls.Count > 0)
                    {
                        ChangeFontSize(c);
                    }
                    c.Font = new Font(c.Font.FontFamily, c.Font.SizeInPoints * 96 / DpiSize, c.Font.Style);
                }
            }
        }

        /// <summary>
        /// Polls the cursor to decide whether the page-scroll buttons are shown.
        /// </summary>
        Timer procTimer = new Timer();
        public MainView()
        {
            //改变窗体时重绘
            this.DoubleBuffered = true;//设置本窗体 
            // User painting with double buffering lets OnPaint swap between normal painting and
            // the drag snapshot without flicker.
            this.SetStyle(ControlStyles.UserPaint |
                    ControlStyles.ResizeRedraw |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.DoubleBuffer, true);//设置本窗体 
            this.UpdateStyles();
            InitializeComponent();
            // Must run before the caption loops below, because it can rewrite textOrder and
            // isShowBtnColor.
            CustConfigInit();

            // The default list has 13 steps. A configured list is comma separated, and positions 5
            // and 6 hold '_'-joined groups.
            viewCls = DeviceConfig.SysConfig.ViewCls == null ? new string[] { "InputSourceView", "ExpanderView", "CompressView", "GEQView", "AGCView", "AutoMixerView_ANCView_DuckerView", "InAFCMixerView_AECView_InANSMixerView", "AllMixerView", "DelayView", "XOVERView", "EQView", "LimiterView", "OutputSensitivityView" } : DeviceConfig.SysConfig.ViewCls.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for(int i=0; i<viewCls.Length; i++)
            {
                // For example "EQView-1" becomes "EQView" with InOrOutDic["EQView"] = 1.
                // pnlFlow_Click later uses that value to pick data and background colour. A
                // repeated name makes Add throw.
                if (viewCls[i].Contains("-"))
                {
                    string[] s =  viewCls[i].Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                    viewCls[i] = s[0];
                    ViewCollection.InOrOutDic.Add(viewCls[i], Convert.ToInt32(s[1]));
                }
            }

            // Colours are separated by '|' because each colour is itself "r,g,b".
            viewColor = DeviceConfig.SysConfig.ViewColor == null ? new string[] { "12,80,116", 
                "234,123,111", 
                "189,121,121", 
                "11,234,206",
                "253,182,147",
                "80,141,29",
                "11,244,157",
                "63,169,71",
                "203,254,246",
                "175,183,136",
                "11,234,206",
                "241,125,75",
                "12,80,116" } : DeviceConfig.SysConfig.ViewColor.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);


            // Both arrays are sized by the colour count, and the placeholder loop reads them at
            // every viewCls index.
            viewClsColor = new Color[viewColor.Length];
            viewClsTitle = new string[viewColor.Length];

            for (int i = 0; i < viewColor.Length; i++)
            {
                string[] cv = viewColor[i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (cv.Length >= 2)
                {
                    viewClsColor[i] = Color.FromArgb(Convert.ToInt32(cv[0]), Convert.ToInt32(cv[1]), Convert.ToInt32(cv[2]));
                }
            }
            // The colours for input views, output views, the button bar and the background come
            // from "r,g,b" settings. A value with fewer than three parts is skipped.
            string[] colorconfig = DeviceConfig.SysConfig.InViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (colorconfig.Length >= 3)
            {
                inViewColor = Color.FromArgb(Convert.ToInt32(colorconfig[0]), Convert.ToInt32(colorconfig[1]), Convert.ToInt32(colorconfig[2]));
            }
            colorconfig = DeviceConfig.SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (colorconfig.Length >= 3)
            {
                outViewColor = Color.FromArgb(Convert.ToInt32(colorconfig[0]), Convert.ToInt32(colorconfig[1]), Convert.ToInt32(colorconfig[2]));
            }
            colorconfig = DeviceConfig.SysConfig.FlowViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (colorconfig.Length >= 3)
            {
                // Background of the button bar.
                this.btnPanel.BackColor = Color.FromArgb(Convert.ToInt32(colorconfig[0]), Convert.ToInt32(colorconfig[1]), Convert.ToInt32(colorconfig[2]));
            }
            colorconfig = DeviceConfig.SysConfig.MainViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (colorconfig.Length >= 3)
            {
                // The same colour goes on this view and on pnlFlow, so any area pnlFlow does not
                // cover matches it.
                this.BackColor = Color.FromArgb(Convert.ToInt32(colorconfig[0]), Convert.ToInt32(colorconfig[1]), Convert.ToInt32(colorconfig[2]));
                this.pnlFlow.BackColor = Color.FromArgb(Convert.ToInt32(colorconfig[0]), Convert.ToInt32(colorconfig[1]), Convert.ToInt32(colorconfig[2]));
            }

            // With the identity textOrder, key "EQ" maps to viewTitleRes[2]. A remapped
            // textOrder[i] swaps which resource text a key gets.
            viewTitleTextDic.Clear();
            for (int i = 0; i < viewTitleKey.Length; i++)
            {
                viewTitleTextDic.Add(this.viewTitleKey[i], viewTitleRes[textOrder[i]]);
            }

            // ViewClsTitle names the caption key for each position, and position i takes the key
            // at colorCls[textOrder[i]]. A key missing from viewTitleTextDic throws
            // KeyNotFoundException.
            string[] colorCls = DeviceConfig.SysConfig.ViewClsTitle == null ? new string[] { "Input", "Exp", "COMP", "EQ", "AGC", "AM", "AFCAECANS", "MIX", "Delay", "XOVER", "GEQ", "LIM", "Output" } : DeviceConfig.SysConfig.ViewClsTitle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < this.viewClsTitle.Length; i++)
            {
                this.viewClsTitle[i] = viewTitleTextDic[colorCls[textOrder[i]]];
            }

            // Buckets 0 and 1 collect the views opened as input and as output. pnlFlow_Click adds
            // each view once to its bucket.
            ViewCollection.MainViewDic.Add(0, new List<BaseView>());
            ViewCollection.MainViewDic.Add(1, new List<BaseView>());

            // Reads the device DPI through this control's handle, so the handle is created here.
            Graphics g = System.Drawing.Graphics.FromHwnd(Handle);//获取图形
            IntPtr dc = g.GetHdc();
            DpiSize = GetDeviceCaps(dc, 90); //获取DPI
            // An image file in the Config folder replaces the idle logo. Without it the label
            // shows a large text banner, and AutoLayout shows the label only while nothing is
            // open.
            string loadpath = Path.Combine(Application.StartupPath, "Config\\mainshow.png");
            if (File.Exists(loadpath))
            {
                this.label1.Text = "";
                this.label1.Image = new Bitmap(loadpath);
            }
            else
            {
                this.label1.Font = new Font("宋体", 36, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))); 
                this.label1.ForeColor = Color.LightGray;
                this.label1.Location = new Point(416, 168);
                this.label1.Size = new Size(577, 52);
                this.label1.Text = "DIGITAL AUDIO PROCESSOR";
                this.label1.Visible = true;
                this.label1.Image = null;
            }
            btnPanel.Visible = true;
            // The same drag and wheel handlers are attached to every hosted view later, so
            // dragging over a view scrolls pnlFlow as well.
            this.pnlFlow.MouseDown += Panel_MouseDown;
            this.pnlFlow.MouseMove += Panel_MouseMove;
            this.pnlFlow.MouseUp += Panel_MouseUp;
            this.pnlFlow.MouseWheel += panel_MouseWheel;

            // Replaces the classes at positions 0, 5, 6 and 7 and the composite names with "L"
            // variants. The positions assume the default step order.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                viewCls[0] = BasicConfig.ModuleConfig.ModuleInfo.IsDante64 ? "InputSourceViewL" : "InputSourceView";
                viewCls[7] = BasicConfig.ModuleConfig.ModuleInfo.IsDante64 ? "AllMixerViewL" : "AllMixerView";
                viewCls[6] = BasicConfig.ModuleConfig.ModuleInfo.IsDante64 ? "InAFCMixerViewL_AECViewL_InANSMixerViewL" : "InAFCMixerView_AECView_InANSMixerView";
                viewCls[5] = BasicConfig.ModuleConfig.ModuleInfo.IsDante64 ? "AutoMixerViewL" : "AutoMixerView";
                amx_vs = BasicConfig.ModuleConfig.ModuleInfo.IsDante64 ? "AutoMixerViewL" : "AutoMixerView";
                aec_vs = BasicConfig.ModuleConfig.ModuleInfo.IsDante64 ? "AECViewL" : "AECView";
                afc_vs = BasicConfig.ModuleConfig.ModuleInfo.IsDante64 ? "InAFCMixerViewL" : "InAFCMixerView";
                ans_vs = BasicConfig.ModuleConfig.ModuleInfo.IsDante64 ? "InANSMixerViewL" : "InANSMixerView";
            }
            
                // Each step gets a hidden placeholder whose 10x10 BackgroundImage size marks it
                // closed, and a button whose Text equals the placeholder Text.
                for (int i = 0; i < viewCls.Length; i++)
            {
                Panel p1 = new Panel();
                p1.Text = viewCls[i];
                p1.Click += pnlFlow_Click;

                btnControls.Add(p1);
                this.pnlFlow.Controls.Add(p1);

                p1.Visible = false;
                p1.BackgroundImage = new Bitmap(10, 10);
                p1.Size = p1.BackgroundImage.Size;
                UPanel p = new UPanel();
                // Only steps after the first get an arrow before their button, so button i ends up
                // at btnPanel index 2i and its arrow at 2i - 1.
                if (i != 0)
                {
                    p.selectedSetting = true;
                    p.BackgroundImage = Resources.main_arrow;
                    p.Size = p.BackgroundImage.Size;
                    btnPanel.Controls.Add(p);
                }
                p.BackColor = Color.Transparent;
                // The caption and colour come from the parallel arrays at the same index.
                p = new UPanel(viewClsTitle[i], Color.Black, viewClsColor[i], 1);
                // Starts as a square a little smaller than the bar. BtnAutoLayout sets the final
                // width.
                p.Size = new Size(btnPanel.Height - 8, btnPanel.Height - 8);
                p.selectedSetting = true;
                p.Text = viewCls[i];
                // A single click scrolls an open step into view, and a double click opens or
                // closes it.
                p.Click += pnlSmallFlow_Click;
                p.DoubleClick += pnlSmallFlow_DoubleClick;
                btnPanel.Controls.Add(p);
                p.BackColor = Color.Transparent;
            }
            WaitForm.ShowMessageImp(30, "");
            // Fetches the primary input, mixer and echo views from ViewCollection and assigns
            // their data before any placeholder is opened.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                AllMixerViewL ax = ViewCollection.GetView<AllMixerViewL>("AllMixerViewL");
                InputSourceViewL iv = ViewCollection.GetView<InputSourceViewL>("InputSourceViewL");
                iv.ViewData = ViewDataService.GetViewData(typeof(InputSourceViewL));
                ax.ViewData = ViewDataService.GetViewData(typeof(AllMixerViewL),0,0);

                AECViewL aex = ViewCollection.GetView<AECViewL>("AECViewL");
                Console.WriteLine("AllMixerViewL");
                aex.ViewData = ViewDataService.GetViewData(typeof(AECViewLData));


            }
            else
            {
                InputSourceView iv = ViewCollection.GetView<InputSourceView>("InputSourceView");
                iv.ViewData = ViewDataService.GetViewData(typeof(InputSourceView));
                AllMixerView ax = ViewCollection.GetView<AllMixerView>("AllMixerView");
                // Overrides position 7 with "AllMixerView" in this branch, whatever the
                // configuration held there.
                viewCls[7] = "AllMixerView";
                AECView aex = ViewCollection.GetView<AECView>("AECView");
            aex.ViewData = ViewDataService.GetViewData(typeof(AECViewData));
            }

            // The host panel Text equals the view name, so CloseView/OpenView and AutoLayout can
            // find it.
            telpnl.Text = telView[0];
            Tiger.app.View.SimpleView.TelView telview = ViewCollection.GetView<TelView>("TelView");
            telpnl.Size = telview.Size;
            telpnl.Location = new Point(0, 0);
            this.pnlFlow.Controls.Add(this.telpnl);
            telpnl.Controls.Add(telview);
            telview.MouseDown += Panel_MouseDown;
            telview.MouseMove += Panel_MouseMove;
            telview.MouseUp += Panel_MouseUp;
            telview.MouseWheel += panel_MouseWheel;
            // Tel_MouseDown adds the close gesture, which hides the whole host panel.
            telview.MouseDown += Tel_MouseDown;
            // The list keeps growing, so the second and third Binding calls include all views
            // added so far (the last binds TelView, PlayListView and USBRecView).
            List<BaseView> viewlist = new List<BaseView>();
            viewlist.Add(telview);
            SelectedBinding.Binding("Details", viewlist.ToArray());
            // Hidden until OpenView shows it.
            telpnl.Visible = false;

            usbPlayPnl.Text = UsbView[1];
            PlayListView playview = ViewCollection.GetView<PlayListView>(UsbView[1]);
            usbPlayPnl.Size = playview.Size;
            usbPlayPnl.Location = new Point(0, 0);
            this.pnlFlow.Controls.Add(this.usbPlayPnl);
            usbPlayPnl.Controls.Add(playview);
            playview.MouseDown += Panel_MouseDown;
            playview.MouseMove += Panel_MouseMove;
            playview.MouseUp += Panel_MouseUp;
            playview.MouseWheel += panel_MouseWheel;
            playview.MouseDown += Tel_MouseDown;
            viewlist.Add(playview);
            SelectedBinding.Binding("Details", viewlist.ToArray());
            usbPlayPnl.Visible = false;

            usbRecPnl.Text = UsbView[0];
            USBRecView usbview = ViewCollection.GetView<USBRecView>(UsbView[0]);
            usbRecPnl.Size = usbview.Size;
            usbRecPnl.Location = new Point(0, 0);
            this.pnlFlow.Controls.Add(this.usbRecPnl);
            usbRecPnl.Controls.Add(usbview);
            usbview.MouseDown += Panel_MouseDown;
            usbview.MouseMove += Panel_MouseMove;
            usbview.MouseUp += Panel_MouseUp;
            usbview.MouseWheel += panel_MouseWheel;
            usbview.MouseDown += Tel_MouseDown;
            viewlist.Add(usbview);
            SelectedBinding.Binding("Details", viewlist.ToArray());
            usbRecPnl.Visible = false;

            // The right button is anchored right so it stays at the right edge when this view
            // resizes.
            this.leftbutton.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.rightbutton.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));

            Controls.Add(this.leftbutton);
            Controls.Add(this.rightbutton);

            this.leftbutton.BackColor = Color.Black;
            this.rightbutton.BackColor = Color.Black;
            this.leftbutton.BackgroundImageLayout = ImageLayout.Center;
            this.rightbutton.BackgroundImageLayout = ImageLayout.Center;
            this.leftbutton.BackgroundImage = Properties.Resources.main_left;
            this.rightbutton.BackgroundImage = Properties.Resources.main_right;

            this.leftbutton.Size = leftbutton.BackgroundImage.Size;
            this.rightbutton.Size = rightbutton.BackgroundImage.Size;

            this.leftbutton.Location = new Point(0, 170);
            // Both buttons sit 170 pixels from the top. The right one is placed flush with the
            // right edge.
            this.rightbutton.Location = new Point(this.Width - leftbutton.Width, 170);

            // Keeps the buttons above pnlFlow, which covers the same area.
            this.leftbutton.BringToFront();
            this.rightbutton.BringToFront();

            this.leftbutton.Click += Derictbutton_Click;
            this.rightbutton.Click += Derictbutton_Click;

            procTimer.Tick += procTimertick;
            procTimer.Interval = 300;
            procTimer.Start();

            // After a device login, the Tel and USB hosts are closed when the module lacks those
            // features.
            DevManager.DeviceLogined += DevLoginedHandle;
            this.btnPanel.Paint += Panel1_OnPaint;
        }

        private void Panel1_OnPaint(object sender, PaintEventArgs e)
        {
            // Group backgrounds are painted only when enabled by configuration or by
            // IsShowBtnColor.
            if (this.isShowBtnColor)
            {
                DrawPanelBtn(e);
            }
        }
        private void CustConfigInit()
        {
            // Reads the first view-config entry as comma-separated key=value items, for example
            // "isShowBtnColor=true,ChangeText=3=2". Items without '=' are skipped, and unknown
            // keys are ignored.
            if (ViewConfig.sViewConfig.vInfos.Count > 0 && ViewConfig.sViewConfig.vInfos[0].MainViewInfo != null)
            {
                string[] strConfig = ViewConfig.sViewConfig.vInfos[0].MainViewInfo.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in strConfig)
                {
                    string[] cs = s.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                    if (cs.Length < 2)
                    {
                        continue;
                    }
                    switch (cs[0])
                    {
                        case "isShowBtnColor":
                            // Only the exact lowercase text "true" turns the group backgrounds on.
                            this.isShowBtnColor = cs[1] == "true";
                            break;
                        case "ChangeText":
                            // The item "ChangeText=i=j" splits into three parts and sets
                            // textOrder[i] = j.
                            int index = Convert.ToInt32(cs[1]);
                            this.textOrder[index] = Convert.ToInt32(cs[2]);
                            break;
                    }
                }
            }
        }

        private void DevLoginedHandle(object sender, NetEventArgs e)
        {
            // Closing a host panel only hides it. Missing features never remove anything here.
            if (!BasicConfig.ModuleInfo.IsHaveTEL)
            {
                this.CloseView("TelView");
            }
            if (!BasicConfig.ModuleInfo.IsHaveUSB)
            {
                this.CloseView("PlayListView");
                this.CloseView("USBRecView");
            }
        }

        public override void ChangeLanguage()
        {
            // Layout is suspended while many captions change, then resumed at the end.
            this.SuspendLayout();
            base.ChangeLanguage();

            // Rebuilds the caption map from resources in the current UI language, using the same
            // textOrder remap as the constructor.
            viewTitleTextDic.Clear();
            viewTitleRes[0] = Resources.MainView_Input;
            viewTitleRes[1] = Resources.MainView_Exp;
            viewTitleRes[2] = Resources.MainView_EQ;
            viewTitleRes[3] = Resources.MainView_COMP;
            viewTitleRes[4] = Resources.MainView_AGC;
            viewTitleRes[5] = Resources.MainView_AM;
            viewTitleRes[7] = Resources.MainView_MIX;
            viewTitleRes[8] = Resources.MainView_Delay;
            viewTitleRes[9] = Resources.MainView_XOVER;
            viewTitleRes[10] = Resources.MainView_EQ;
            viewTitleRes[11] = Resources.MainView_LIM;
            viewTitleRes[12] = Resources.MainView_Output;
            viewTitleRes[13] = Resources.MainView_GATE;
            for (int i = 0; i < this.viewTitleKey.Length; i++)
            {
                viewTitleTextDic.Add(this.viewTitleKey[i], viewTitleRes[textOrder[i]]);
            }

            // The two USB views take their titles straight from resources.
            USBRecView usbview = ViewCollection.GetView<USBRecView>("USBRecView");
            usbview.Title = Resources.RECTitle;
            PlayListView playview = ViewCollection.GetView<PlayListView>("PlayListView");
            playview.Title = Resources.PLAYTitle;

            // Walks two levels, pnlFlow children and then their children, so each hosted BaseView
            // refreshes its context-menu text.
            foreach (Control p in this.pnlFlow.Controls)
            {
                foreach (Control p1 in p.Controls)
                {
                    if (p1 is BaseView)
                    {
                        (p1 as BaseView).SetRightMenuText();
                    }
                }
            }


            // Recomputes the position captions exactly as the constructor does, then overrides
            // positions 5 and 6 below.
            string[] colorCls = DeviceConfig.SysConfig.ViewClsTitle == null ? new string[] { "Input", "Exp", "COMP", "EQ", "AGC", "AM", "AFCAECANS", "MIX", "Delay", "XOVER", "GEQ", "LIM", "Output" } : DeviceConfig.SysConfig.ViewClsTitle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < this.viewClsTitle.Length; i++)
            {
                this.viewClsTitle[i] = viewTitleTextDic[colorCls[textOrder[i]]];
            }

            // Position 6 shows the enabled features joined by '/'. With only AFC and ANS present
            // it becomes the AFC text, '/', then the ANS text, and with none it is empty.
            string str = "";
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC)
            {
                str = Resources.MainView_AFC;
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC)
            {
                str += str == "" ? Resources.MainView_AEC : "/" + Resources.MainView_AEC;
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS)
            {
                str += str == "" ? Resources.MainView_ANS : "/" + Resources.MainView_ANS;
            }
            this.viewClsTitle[6] = str;
            // Position 5 is built the same way from AutoMixer, SPL and Ducker.
            str = "";
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer)
            {
                str = Resources.MainView_AutoMixer;
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveSPL)
            {
                str += str == "" ? Resources.MainView_SPL : "/" + Resources.MainView_SPL;
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuck)
            {
                str += str == "" ? Resources.MainView_Ducker : "/" + Resources.MainView_Ducker;
            }
            this.viewClsTitle[5] = str;

            // Every btnPanel control is a UPanel, arrows included. Arrows match none of the tests
            // below.
            for (int i = 0; i < this.btnPanel.Controls.Count; i++)
            {
                UPanel btnctrl = (UPanel)this.btnPanel.Controls[i];
                if (btnctrl.Text.Contains("AFC") || btnctrl.Text.Contains("AFC") || btnctrl.Text.Contains("AFC"))
                {
                    // A button with Text exactly "AFCView" comes from AddView and gets the single
                    // AFC caption. Any other AFC-related button gets the combined caption and
                    // skips the generic match below.
                    if (btnctrl.Text == "AFCView")
                    {
                        btnctrl.ShowText = Resources.MainView_AFC;
                    }
                    else
                    {
                        btnctrl.ShowText = this.viewClsTitle[6];
                        btnctrl.Invalidate();
                        continue;
                    }
                }

                // Names used by the three buttons that ModeSelect adds.
                if (btnctrl.Text == "AECMixerView")
                {
                    btnctrl.ShowText = Resources.MainView_AEC;
                }
                if (btnctrl.Text == "ANSView")
                {
                    btnctrl.ShowText = Resources.MainView_ANS;
                }

                if (btnctrl.Text.Contains("AutoMixer") || btnctrl.Text.Contains("ANC") || btnctrl.Text.Contains("Ducker"))
                {
                    // Likewise, exact "AutoMixer" gets the single caption, and any other
                    // AutoMixer/ANC/Ducker button gets the combined caption from position 5.
                    if (btnctrl.Text == "AutoMixer")
                    {
                        btnctrl.ShowText = Resources.MainView_AutoMixer;
                    }
                    else
                    {
                        btnctrl.ShowText = this.viewClsTitle[5];
                        btnctrl.Invalidate();
                        continue;
                    }
                }

                // Any remaining button takes the caption of the viewCls position whose name equals
                // its Text.
                for (int j = 0; j < this.viewCls.Length; j++)
                {
                    if (btnctrl.Text == this.viewCls[j])
                    {
                        btnctrl.ShowText = this.viewClsTitle[j];
                        btnctrl.Invalidate();
                        break;
                    }
                }
            }

            this.ResumeLayout();
        }

        private void RemoveView(string viewName)
        {
            // Removes the last three placeholders and the last six bar controls, which undoes the
            // three AddView calls made by ModeSelect mode 1 (each adds one placeholder, one arrow
            // and one button).
            for (int i = 0; i < 3; i++)
            {
                pnlFlow.Controls.RemoveAt(pnlFlow.Controls.Count - 1);
                this.btnControls.RemoveAt(btnControls.Count - 1);
            }
            for (int i = 0; i < 6; i++)
            {
                this.btnPanel.Controls.RemoveAt(this.btnPanel.Controls.Count - 1);
            }
        }

        private void AddView(string viewName, string showtext, Color viewColor)
        {
            // Builds the placeholder the same way as the constructor loop: hidden, with a 10x10
            // image size meaning closed.
            Panel p1 = new Panel();
            p1.Text = viewName;
            p1.Click += pnlFlow_Click;

            this.btnControls.Add(p1);
            this.pnlFlow.Controls.Add(p1);

            p1.Visible = false;
            p1.BackgroundImage = new Bitmap(10, 10);
            p1.Size = p1.BackgroundImage.Size;
            // An arrow always precedes the new button, keeping the arrow-button pairing in
            // btnPanel.
            UPanel p = new UPanel();
            p.selectedSetting = true;
            p.BackgroundImage = Resources.main_arrow;
            p.Size = p.BackgroundImage.Size;
            btnPanel.Controls.Add(p);
            p = new UPanel(showtext, Color.Black, viewColor, 1);
            p.Size = new Size(btnPanel.Height - 8, btnPanel.Height - 8);
            p.selectedSetting = true;
            p.Text = viewName;
            p.Click += pnlSmallFlow_Click;
            p.DoubleClick += pnlSmallFlow_DoubleClick;
            btnPanel.Controls.Add(p);
            // Temporary position just right of the first button. BtnAutoLayout later moves it by
            // index order.
            p.Location = new Point(btnPanel.Controls[0].Location.X + btnPanel.Controls[0].Width + 20, btnPanel.Controls[0].Location.Y);
        }

        private void LayoutOrder(ref bool NoControlVisible, ref int x, int start, int end)
        {
            // Every placeholder in [start, end) is vertically centred at the current x. Only
            // visible ones advance x by their width plus 4, so hidden ones pile up at the next
            // free x.
            int margin = 4;
            for (int i = start; i < end; i++)
            {
                btnControls[i].Location = new Point(x, (this.pnlFlow.Height - btnControls[i].Height) / 2);
                if (btnControls[i].Visible)
                {
                    NoControlVisible = false;
                    x = x + btnControls[i].Width + margin;
                }
            }
        }

        private void AutoLayout()
        {
            int margin = 0;
            // Converts the size-based closed marker into Visible and button state first, so the
            // packing below sees current visibility.
            this.updateSmallpanelOpenOrClose();

            margin = 2;
            int x = 2;
            bool NoControlVisible = true;

            // Visible host panels are packed first from the left with a 2 pixel gap, in pnlFlow
            // child order.
            foreach (Control c in pnlFlow.Controls)
            {
                if (c.Text == "TelView" && c.Visible)
                {
                    c.Location = new Point(x, (pnlFlow.Height - c.Height) / 2);
                    NoControlVisible = false;
                    x = x + c.Width + margin;
                }
                if (c.Text == "PlayListView" && c.Visible)
                {
                    c.Location = new Point(x, (pnlFlow.Height - c.Height) / 2);
                    NoControlVisible = false;
                    x = x + c.Width + margin;
                }
                if (c.Text == "USBRecView" && c.Visible)
                {
                    c.Location = new Point(x, (pnlFlow.Height - c.Height) / 2);
                    NoControlVisible = false;
                    x = x + c.Width + margin;
                }
            }
            // With 16 placeholders (13 plus three from AddView) the order is 0-5, then 13-15, then
            // 6-12, so the added steps appear right after step 5.
            if (btnControls.Count == 16)
            {
                LayoutOrder(ref NoControlVisible, ref x, 0, 6);
                LayoutOrder(ref NoControlVisible, ref x, 13, 16);
                LayoutOrder(ref NoControlVisible, ref x, 6, 13);
            }
            else
            {
                foreach (Panel ctrl in btnControls)
                {
                    ctrl.Location = new Point(x, (this.pnlFlow.Height - ctrl.Height) / 2);
                    if (ctrl.Visible)
                    {
                        NoControlVisible = false;
                        x = x + ctrl.Width + margin;
                    }
                }
            }
            

            // The idle label shows only when no host panel or placeholder is visible.
            this.label1.Visible = NoControlVisible;
            // pnlFlow is never narrower than this view, which keeps every scroll clamp range
            // non-negative.
            this.pnlFlow.Width = Math.Max(x, this.Width);
            // After shrinking, this pulls the content back so its right edge meets this view's
            // right edge. With Width 1000, pnlFlow width 1500 at X -800, the right edge is at 700,
            // so X becomes -500.
            if (this.pnlFlow.Location.X + this.pnlFlow.Width < this.Width)
            {
                if (this.Width - this.pnlFlow.Width <= 0)
                {
                    this.pnlFlow.Location = new Point(this.Width - this.pnlFlow.Width, 0);
                }
                else
                {
                    this.pnlFlow.Location = new Point(0, 0);
                }
            }
        }

        private void updateSmallpanelOpenOrClose()
        {
            foreach (Panel c in this.btnControls)
            {
                // Placeholders with empty Text are skipped. Each remaining placeholder is matched
                // against every button with the same Text.
                if (c.Text != "")
                {
                    foreach (UPanel c1 in this.btnPanel.Controls)
                    {
                        if (c1.Text == c.Text)
                        {
                            // A placeholder is open exactly when its size differs from its 10x10
                            // image. The button's open sign follows it, and closing also clears
                            // the button's selection.
                            c.Visible = c.Size == c.BackgroundImage.Size ? false : true;
                            c1.IsOpenSign = c.Visible ? true : false;
                            if (!c.Visible)
                            {
                                c1.Selected = false;
                            }
                        }
                    }
                }
            }
        }

        private void BaseView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            BaseView closingview = sender as BaseView;
            // The close box is the square of side TitleHeight at the top-right of the title bar. A
            // press there closes the view only when the view shows its close box.
            Rectangle closingRect = new Rectangle(closingview.Width - closingview.TitleHeight, 0,
                closingview.TitleHeight, closingview.TitleHeight);
            if (!closingRect.Contains(e.Location) || !closingview.isShowColseBox)
            {
                // Outside the close box, a double click on the rest of the title bar also closes.
                // The handler is attached to both MouseDown and MouseDoubleClick.
                if (e.Clicks != 2)
                    return;
                closingRect = new Rectangle(0, 0,
                    closingview.Width - closingview.TitleHeight, closingview.TitleHeight);
                if (!closingRect.Contains(e.Location))
                    return;
            }
            for (int i = 0; i < this.btnControls.Count; i++)
            {
                // Finds the placeholder named by the view's type, or a '_'-joined placeholder that
                // contains it. All its views are hidden and deselected, and its size is reset to
                // the closed marker.
                if (this.btnControls[i].Text.Equals(closingview.GetType().Name) || (this.btnControls[i].Text.Contains(closingview.GetType().Name) && this.btnControls[i].Text.Contains("_")))
                {
                    foreach (Control c1 in this.btnControls[i].Controls)
                    {
                        c1.Visible = false;
                        (c1 as BaseView).IsSelected = false;
                    }
                    this.btnControls[i].Size = this.btnControls[i].BackgroundImage.Size;
                    break;
                }
            }
            // AutoLayout then hides the now-closed placeholder and repacks the rest.
            this.AutoLayout();
        }

        private void USBView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            BaseView closingview = sender as BaseView;
            Rectangle closingRect = new Rectangle(closingview.Width - closingview.TitleHeight, 0,
                closingview.TitleHeight, closingview.TitleHeight);
            // The gesture here does not check isShowColseBox.
            if (!closingRect.Contains(e.Location))
            {
                if (e.Clicks != 2)
                    return;
                closingRect = new Rectangle(0, 0,
                    closingview.Width - closingview.TitleHeight, closingview.TitleHeight);
                if (!closingRect.Contains(e.Location))
                    return;
            }
            // Whichever view raised the event, the placeholder closed is the one with Text
            // "OutputSensitivityView".
            for (int i = 0; i < this.btnControls.Count; i++)
            {
                if (this.btnControls[i].Text == "OutputSensitivityView")
                {
                    foreach (Control c1 in this.btnControls[i].Controls)
                    {
                        c1.Visible = false;
                        (c1 as BaseView).IsSelected = false;
                    }
                    this.btnControls[i].Size = this.btnControls[i].BackgroundImage.Size;
                    break;
                }
            }
            this.AutoLayout();
        }

        private void Tel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            BaseView closingview = sender as BaseView;
            Rectangle closingRect = new Rectangle(closingview.Width - closingview.TitleHeight, 0,
                closingview.TitleHeight, closingview.TitleHeight);
            if (!closingRect.Contains(e.Location))
            {
                if (e.Clicks != 2)
                    return;
                closingRect = new Rectangle(0, 0,
                    closingview.Width - closingview.TitleHeight, closingview.TitleHeight);
                if (!closingRect.Contains(e.Location))
                    return;
            }
            // Host panels are chosen by the view's Name and only hidden. AutoLayout skips
            // invisible hosts, and they stay in pnlFlow for OpenView.
            switch (closingview.Name)
            {
                case "TelView":
                    this.telpnl.Visible = false;
                    break;
                case "USBRecView":
                    this.usbRecPnl.Visible = false;
                    break;
                case "PlayListView":
                    this.usbPlayPnl.Visible = false;
                    break;
            }
            this.AutoLayout();
        }

        private void USBPlayView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            BaseView closingview = sender as BaseView;
            Rectangle closingRect = new Rectangle(closingview.Width - closingview.TitleHeight, 0,
                closingview.TitleHeight, closingview.TitleHeight);
            if (!closingRect.Contains(e.Location))
            {
                if (e.Clicks != 2)
                    return;
                closingRect = new Rectangle(0, 0,
                    closingview.Width - closingview.TitleHeight, closingview.TitleHeight);
                if (!closingRect.Contains(e.Location))
                    return;
            }
            // Whichever view raised the event, the placeholder closed is the one with Text
            // "InputSourceView".
            for (int i = 0; i < this.btnControls.Count; i++)
            {
                if (this.btnControls[i].Text == "InputSourceView")
                {
                    foreach (Control c1 in this.btnControls[i].Controls)
                    {
                        c1.Visible = false;
                        (c1 as BaseView).IsSelected = false;
                    }
                    this.btnControls[i].Size = this.btnControls[i].BackgroundImage.Size;
                    break;
                }
            }
            this.AutoLayout();
        }

        private void pnlSmallFlow_DoubleClick(object sender, EventArgs e)
        {
            UPanel c = sender as UPanel;
            foreach (Control p1 in this.pnlFlow.Controls)
            {
                if (p1 is Panel && (p1 as Panel).Text == c.Text)
                {
                    // A closed placeholder is made visible before pnlFlow_Click, because that
                    // method ignores hidden placeholders. Then its first view is selected.
                    if ((p1 as Panel).Size == (p1 as Panel).BackgroundImage.Size)
                    {
                        (p1 as Panel).Visible = true;
                        this.pnlFlow_Click(p1, e);
                        if ((p1 as Panel).Controls.Count > 0)
                        {
                            ((p1 as Panel).Controls[0] as BaseView).IsSelected = true;
                        }
                    }
                    else
                    {
                        // An open placeholder is closed by hiding its views, hiding it and
                        // restoring the closed-marker size before relayout.
                        foreach (Control p2 in (p1 as Panel).Controls)
                        {
                            p2.Visible = false;
                        }
                        (p1 as Panel).Visible = false;
                        (p1 as Panel).Size = (p1 as Panel).BackgroundImage.Size;
                        if ((p1 as Panel).Controls.Count > 0)
                        {
                            ((p1 as Panel).Controls[0] as BaseView).IsSelected = false;
                        }
                        this.AutoLayout();
                    }
                    break;
                }
            }
        }

        private void pnlSmallFlow_Click(object sender, EventArgs e)
        {
            UPanel c = sender as UPanel;
            MouseEventArgs me = e as MouseEventArgs;
            foreach (Control p1 in this.pnlFlow.Controls)
            {
                if (p1 is Panel && (p1 as Panel).Text == c.Text)
                {
                    // Only open placeholders react. The content scrolls just enough to show the
                    // whole placeholder, for example a placeholder at 2000 wide 400 with pnlFlow
                    // at -1000 in a 1200-wide view gives 1400 > 1200, so X becomes -1200.
                    if ((p1 as Panel).Visible)
                    {
                        if (p1.Location.X + this.pnlFlow.Location.X < 0)
                        {
                            this.pnlFlow.Location = new Point(-p1.Location.X, this.pnlFlow.Location.Y);
                        }
                        else if (p1.Location.X + this.pnlFlow.Location.X + p1.Width > this.Width)
                        {
                            this.pnlFlow.Location = new Point(this.Width - p1.Location.X - p1.Width, this.pnlFlow.Location.Y);
                        }
                        this.AutoLayout();
                        if ((p1 as Panel).Controls.Count > 0)
                        {
                            ((p1 as Panel).Controls[0] as BaseView).IsSelected = true;
                        }
                    }

                    break;
                }
            }
        }

        void baseview_SelectedChanged(object sender, SelectedChangedEventArgs e)
        {
            BaseView bv = sender as BaseView;
            // The view's parent is its placeholder. The button with the same Text is marked
            // selected only while that placeholder is visible and the view is selected.
            Panel vp = (Panel)bv.Parent;
            foreach (UPanel p in this.btnPanel.Controls)
            {
                if (vp != null && vp.Text == p.Text)
                {
                    p.Selected = vp.Visible && bv.IsSelected;
                    break;
                }
            }
        }

        private void pnlFlow_Click(object sender, EventArgs e)
        {
            Panel pnl = sender as Panel;
            // Hidden or untitled placeholders are ignored, which is why callers make a placeholder
            // visible first.
            if (!pnl.Visible || pnl.Text == "")
            {
                return;
            }
            pnl.BackColor = Color.Transparent;
            BaseView sdview = null;
            List<BaseView> shareview = new List<BaseView>();
            // A '_'-joined Text yields one item per view class to host side by side.
            string[] items = pnl.Text.Split(new char[] { '_' });
            Size newSize = new Size(0, 0);
            // Removes hosted views whose type name no longer occurs in the Text, for example after
            // UpdateAllData renames "A_B_C" to "A_C". The loop runs backwards because removal
            // shifts indices.
            for (int i = pnl.Controls.Count - 1; i >= 0; i--)
            {
                Control c = pnl.Controls[i];
                if (!pnl.Text.Contains(c.GetType().Name) || !pnl.Visible)
                {
                    c.Hide();
                    pnl.Controls.Remove(c);
                }
            }
            if (shareview.Count != 0 && items.Length != pnl.Controls.Count)
            {
                foreach (string item in items)
                {
                    foreach (Control c in pnl.Controls)
                    {
                        if (c.GetType().Name == item)
                        {
                            break;
                        }
                    }
                }
            }
            foreach (string item in items)
            {
                if (shareview.Count == 0)
                {
                    // Gets the view instance by class name through ViewCollection, so the same
                    // instance is reused across openings.
                    sdview = GetView(item);
                    // Views listed in InOrOutDic take their input/output role, background colour
                    // and view mode from it, and are registered once in the matching MainViewDic
                    // bucket.
                    if (ViewCollection.InOrOutDic.ContainsKey(item))
                    {
                        sdview.InOrOut = ViewCollection.InOrOutDic[item];
                        sdview.BackColor = sdview.InOrOut == 0 ? inViewColor : outViewColor;
                        sdview.SetView(sdview.InOrOut);
                        if (ViewCollection.MainViewDic.ContainsKey(ViewCollection.InOrOutDic[item]) &&
                            !ViewCollection.MainViewDic[ViewCollection.InOrOutDic[item]].Contains(sdview))
                        {
                            ViewCollection.MainViewDic[ViewCollection.InOrOutDic[item]].Add(sdview);
                        }
                    }
                    List<BaseView> viewlist = new List<BaseView>();
                    viewlist.Add(sdview);

                    SelectedBinding.Binding("Details", viewlist.ToArray());
                    // Only input (0) and output (1) views allow copying.
                    sdview.CanCopy = (sdview.InOrOut == 0 || sdview.InOrOut == 1);
                    // Hosted views forward drag and wheel input to the scroll handlers and get the
                    // close gesture and selection sync. These subscriptions are added on each pass
                    // through this branch.
                    sdview.MouseDown += Panel_MouseDown;
                    sdview.MouseMove += Panel_MouseMove;
                    sdview.MouseUp += Panel_MouseUp;
                    sdview.MouseWheel += panel_MouseWheel;
                    sdview.MouseDoubleClick += BaseView_MouseDown;
                    sdview.MouseDown += BaseView_MouseDown;
                    sdview.SelectedChanged += baseview_SelectedChanged;
                }
                else
                {
                    sdview = shareview[0];
                }

                // The data type is found by convention as this namespace plus the view class name
                // plus "Data", for example EQView to EQViewData. It is null when no such type
                // exists.
                Type vdt = Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + "." + sdview.GetType().Name + "Data", false);
                // 0 loads the current input channel and 1 the current output channel, 8, 9 and 10
                // load fixed data types, 4 uses the mixer's current in/out selection, and anything
                // else loads parameterless data with the input background.
                switch (sdview.InOrOut) //输入则显示输入目前类型
                {
                    case 0:
                        sdview.ViewData = ViewDataService.GetViewData(vdt, CurrentIOView.CurrentInNumber, 0, 0);
                        break;
                    case 1:
                        sdview.ViewData = ViewDataService.GetViewData(vdt, CurrentIOView.CurrentOutNumber, 1, 0);
                        break;
                    case 8:
                        sdview.ViewData = ViewDataService.GetViewData(typeof(InAFCMixerViewData));
                        break;
                    case 9:
                        sdview.ViewData = ViewDataService.GetViewData(typeof(InANSMixerViewData));
                        break;
                    case 10:
                        sdview.ViewData = ViewDataService.GetViewData(typeof(AECViewData));
                        break;
                    case 4:
                        sdview.ViewData = ViewDataService.GetViewData(vdt, AllMixerViewL.CurInSel, AllMixerViewL.CurOutSel);
                        break;
                    default:
                        sdview.ViewData = ViewDataService.GetViewData(vdt);
                        sdview.BackColor = inViewColor;
                        break;
                }
                // New views show their title and channel number with the close box off. After the
                // loop only the last view gets the close box.
                if (shareview.Count == 0)
                {
                    pnl.Controls.Add(sdview);
                    sdview.isShowColseBox = false;
                    sdview.IsShowTitle = true;
                    sdview.showchannelnum = true;
                }
                else
                {
                    shareview.RemoveAt(0);
                }
                // Views are laid side by side. The placeholder takes the sum of their widths and
                // the last view's height, so views 300 and 450 wide give 750.
                sdview.Location = new Point(newSize.Width, 0);
                newSize.Height = sdview.Height;
                newSize.Width = newSize.Width + sdview.Width;
                sdview.Visible = true;
            }
            sdview.isShowColseBox = true;
            pnl.Size = newSize;
            // Scrolls so the placeholder's left edge, or failing that its right edge, is inside
            // the view, as in pnlSmallFlow_Click.
            if (pnl.Location.X + this.pnlFlow.Location.X < 0)
            {
                this.pnlFlow.Location = new Point(-pnl.Location.X, this.pnlFlow.Location.Y);
            }
            else if (pnl.Location.X + this.pnlFlow.Location.X + pnl.Width > this.Width)
            {
                this.pnlFlow.Location = new Point(this.Width - pnl.Location.X - pnl.Width, this.pnlFlow.Location.Y);
            }
            // Bulk opens skip layout here and call AutoLayout once at the end.
            if (!OpenMultiView)
            {
                this.AutoLayout();
            }
        }

        private GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int cornerRadius)
        {
            // Traces clockwise from the top-left corner. Each corner is an arc of diameter 2 *
            // cornerRadius, joined by straight edges, and the figure is closed at the end.
            GraphicsPath path = new GraphicsPath();
            path.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);
            path.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);
            path.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);
            path.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);
            path.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);
            path.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);
            path.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
            path.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);
            path.CloseFigure();
            return path;
        }

        private void DrawPanelBtn(PaintEventArgs e)
        {
            int margin = 2;
            // Needs the default 25 bar controls (13 buttons, 12 arrows). The first rounded box
            // spans button 0 up to the left edge of control 9 (the arrow before button 5), and the
            // second spans button 8 (control 16) to the right edge of button 12 (control 24).
            if (btnPanel.Controls.Count >= 25)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.DimGray), new Rectangle(0, 0, this.btnPanel.Width, this.btnPanel.Height));
                int width1 = this.btnPanel.Controls[9].Location.X - btnPanel.Controls[0].Location.X + 2 * margin;
                int height1 = this.btnPanel.Controls[0].Height + 2 * margin;
                e.Graphics.FillPath(new SolidBrush(Color.FromArgb(9, 23, 38)), CreateRoundedRectanglePath(new Rectangle(btnPanel.Controls[0].Location.X - margin, btnPanel.Controls[0].Location.Y - margin, width1 - 1, height1 - 1), 6));

                int width2 = this.btnPanel.Controls[24].Location.X - btnPanel.Controls[16].Location.X + 2 * margin + btnPanel.Controls[24].Width;
                int height2 = this.btnPanel.Controls[0].Height + 2 * margin;
                e.Graphics.FillPath(new SolidBrush(Color.FromArgb(45, 74, 104)), CreateRoundedRectanglePath(new Rectangle(btnPanel.Controls[16].Location.X - margin, btnPanel.Controls[16].Location.Y - margin, width2 - 1, height2 - 1), 6));
            }
        }



        /// <summary>
        /// Setting this does not repaint. The next btnPanel paint uses the new value.
        /// </summary>
        public bool IsShowBtnColor
        {
            get
            {
                return this.isShowBtnColor;
            }
            set
            {
                this.isShowBtnColor = value;
            }
        }

        public void UpdateAllData()
        {
            // The composite echo/feedback button and the control after it (the next arrow) are
            // shown when any of the three features is present.
            for (int i = 0; i < btnPanel.Controls.Count; i++)
            {
                UPanel btnctrl = (UPanel)btnPanel.Controls[i];

                if (btnctrl.Text.Contains(afc_vs) || btnctrl.Text.Contains(aec_vs) || btnctrl.Text.Contains(ans_vs))
                {
                    btnctrl.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC ||
                        BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC ||
                        BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
                    btnPanel.Controls[i + 1].Visible = btnctrl.Visible;

                }
            }
            foreach (Panel p in this.btnControls)
            {
                Size newSize = new Size(0, p.Height);
                string oldtext = p.Text;
                string newText = "";
                string newShowText = "";
                // Renames the composite placeholder to only the enabled classes joined by '_',
                // with captions joined by '/'. With AEC and ANS only it becomes the AEC and ANS
                // names, and with none it keeps all three names. Buttons carrying the old Text are
                // renamed with it.
                if (p.Text.Contains(afc_vs) || p.Text.Contains(aec_vs) || p.Text.Contains(ans_vs))
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC)
                    {
                        newText = afc_vs;
                        newShowText = Resources.MainView_AFC;
                    }
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC)
                    {
                        newText += newText == "" ? aec_vs : "_" + aec_vs;
                        newShowText += newShowText == "" ? Resources.MainView_AEC : "/" + Resources.MainView_AEC;
                    }
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS)
                    {
                        newText += newText == "" ? ans_vs : "_" + ans_vs;
                        newShowText += newShowText == "" ? Resources.MainView_ANS : "/" + Resources.MainView_ANS;
                    }
                    if (newText == "")
                    {
                        newText = afc_vs + "_" + aec_vs + "_" + ans_vs;
                    }
                    p.Text = newText;
                    for (int i = 0; i < btnPanel.Controls.Count; i++)
                    {
                        UPanel btnctrl = (UPanel)btnPanel.Controls[i];
                        if (btnctrl.Text == oldtext)
                        {
                            btnctrl.Text = newText;
                            btnctrl.ShowText = newShowText;
                        }
                    }
                }

                newText = "";
                newShowText = "";
                // The same renaming for the AutoMixer/SPL/Ducker group. Both groups compare
                // buttons against the Text held before any rename.
                if (p.Text.Contains(amx_vs) || p.Text.Contains(spl_vs) || p.Text.Contains(ducker_vs))
                {
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        newText = amx_vs;
                        newShowText = Resources.MainView_AutoMixer ;
                    }
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveSPL)
                    {
                        newText += newText == "" ? spl_vs : "_" + spl_vs;
                        newShowText += newShowText == "" ? Resources.MainView_SPL : "/" + Resources.MainView_SPL;
                    }
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveDuck)
                    {
                        newText += newText == "" ? ducker_vs : "_" + ducker_vs;
                        newShowText += newShowText == "" ? Resources.MainView_Ducker : "/" + Resources.MainView_Ducker;
                    }
                    if (newText == "")
                    {
                        newText = amx_vs + "_" + spl_vs + "_" + ducker_vs;
                    }
                    p.Text = newText;
                    for (int i = 0; i < btnPanel.Controls.Count; i++)
                    {
                        UPanel btnctrl = (UPanel)btnPanel.Controls[i];
                        if (btnctrl.Text == oldtext)
                        {
                            btnctrl.Text = newText;
                            btnctrl.ShowText = newShowText;
                        }
                    }
                }


                // A renamed placeholder that is open is rebuilt by pnlFlow_Click, which drops
                // views whose class is no longer listed and adds the new ones.
                if (oldtext != p.Text && p.Size != p.BackgroundImage.Size)
                {
                    this.pnlFlow_Click(p, null);
                    continue;
                }
                // Otherwise each hosted view's data is refreshed by InOrOut as in pnlFlow_Click,
                // with cases 0, 1 and default going through ViewCollection.UpdateViewData.
                foreach (Control c in p.Controls)
                {
                    BaseView bv = c as BaseView;
                    switch (bv.InOrOut)
                    {
                        case 0:
                            ViewCollection.UpdateViewData(bv.GetType(), CurrentIOView.CurrentInNumber, 0, 0);
                            break;
                        case 1:
                            ViewCollection.UpdateViewData(bv.GetType(), CurrentIOView.CurrentOutNumber, 1, 0);
                            break;
                        case 8:
                            bv.ViewData = ViewDataService.GetViewData(typeof(InAFCMixerViewData));
                            break;
                        case 9:
                            bv.ViewData = ViewDataService.GetViewData(typeof(InANSMixerViewData));
                            break;
                        case 10:
                            bv.ViewData = ViewDataService.GetViewData(typeof(AECViewData));
                            break;
                        case 4:
                            bv.ViewData = ViewDataService.GetViewData(bv.GetType(), AllMixerViewL.CurInSel, AllMixerViewL.CurOutSel);
                            break;
                        default:
                            ViewCollection.UpdateViewData(bv.GetType());
                            break;
                    }
                    if (bv.Visible)
                    {
                        newSize.Width = newSize.Width + bv.Width;
                        newSize.Height = bv.Height;
                    }
                }
                // The size is the sum of visible view widths. A placeholder with no visible views
                // keeps its size, so a closed marker stays closed.
                if (newSize.Width != 0)
                {
                    p.Size = newSize;
                }
            }
            // Buttons may have been shown, hidden or renamed, so the bar is relaid before the
            // flow.
            this.BtnAutoLayout();
            AutoLayout();
        }

        public void OpenView(string viewName)
        {
            // Matches any pnlFlow child by Text, host panels included. The matched control must
            // hold at least one child view.
            foreach (Control c in this.pnlFlow.Controls)
            {
                if (c.Text == viewName)
                {
                    c.Visible = true;
                    (c.Controls[0] as BaseView).IsSelected = true;
                    break;
                }
            }
            AutoLayout();
        }

        public void CloseView(string viewName)
        {
            // Only hides the matched control. Its hosted views and size are left unchanged.
            foreach (Control c in this.pnlFlow.Controls)
            {
                if (c.Text == viewName)
                {
                    c.Visible = false;
                    break;
                }
            }
            AutoLayout();
        }

        private BaseView GetView(string viewName)
        {
            // Builds the full type name from this class's namespace and calls the parameterless
            // generic ViewCollection.GetView<T> through reflection, so viewName must name a type
            // in that namespace.
            string typename = this.GetType().Namespace + "." + viewName;
            Type t = Assembly.GetExecutingAssembly().GetType(typename, false);
            MethodInfo method = typeof(ViewCollection).GetMethod("GetView", Type.EmptyTypes);
            MethodInfo g = method.MakeGenericMethod(t);
            return g.Invoke(null, null) as BaseView;
        }

        public bool IsClosedAll()
        {
            // Checks only the views inside placeholders. The host panels for Tel and USB are not
            // examined.
            foreach (Panel p in this.btnControls)
            {
                foreach (Control c in p.Controls)
                {
                    if (c.Visible)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public bool IsClosedInput()
        {
            // The input side is placeholders 0 through inputNum - 1.
            for (int i = 0; i < inputNum; i++)
            {
                foreach (Control c in this.btnControls[i].Controls)
                {
                    if (c.Visible)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public bool IsClosedOutput()
        {
            // The output side is placeholders 8 through 12.
            for (int i = 8; i < 13; i++)
            {
                foreach (Control c in this.btnControls[i].Controls)
                {
                    if (c.Visible)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public void CloseAllForm(object sender, EventArgs e)
        {
            // Hides every hosted view, resets each placeholder to the closed marker, then hides
            // every pnlFlow child. AutoLayout afterward decides the label's visibility.
            foreach (Panel p in this.btnControls)
            {
                foreach (Control c in p.Controls)
                {
                    c.Visible = false;
                }
                p.Size = p.BackgroundImage.Size;
            }
            foreach (Control c in pnlFlow.Controls)
            {
                c.Visible = false;
            }
            this.AutoLayout();
        }

        public void CloseAllInputForm(object sender, EventArgs e)
        {
            // Closes placeholders 0 through inputNum - 1 without hiding them directly. AutoLayout
            // hides them through the size marker.
            for (int i = 0; i < inputNum; i++)
            {
                foreach (Control c in this.btnControls[i].Controls)
                {
                    c.Visible = false;

                }
                this.btnControls[i].Size = this.btnControls[i].BackgroundImage.Size;
            }
            this.AutoLayout();
        }

        public void CloseAllOutputForm(object sender, EventArgs e)
        {
            // Closes placeholders 8 through 12 in the same way.
            for (int i = 8; i < 13; i++)
            {
                foreach (Control c in this.btnControls[i].Controls)
                {
                    c.Visible = false;
                }
                this.btnControls[i].Size = this.btnControls[i].BackgroundImage.Size;
            }
            this.AutoLayout();
        }

        public void OpenOutputForm(object sender, EventArgs e)
        {
            for (int i = 0; i < this.btnControls.Count; i++)
            {
                // Resets to the closed size, makes the placeholder visible, then lets
                // pnlFlow_Click rebuild its views and set the real size.
                if (this.btnControls[i].Text == "OutputSensitivityView")
                {
                    foreach (Control c1 in this.btnControls[i].Controls)
                    {
                        c1.Visible = true;
                        (c1 as BaseView).IsSelected = true;
                    }
                    this.btnControls[i].Size = this.btnControls[i].BackgroundImage.Size;
                    this.btnControls[i].Visible = true;
                    pnlFlow_Click(this.btnControls[i], null);
                    break;
                }
            }
            this.AutoLayout();
        }

        public void OpenInputForm(object sender, EventArgs e)
        {
            for (int i = 0; i < this.btnControls.Count; i++)
            {
                // Same sequence as OpenOutputForm for the placeholder with Text "InputSourceView".
                if (this.btnControls[i].Text == "InputSourceView")
                {
                    foreach (Control c1 in this.btnControls[i].Controls)
                    {
                        c1.Visible = true;
                        (c1 as BaseView).IsSelected = true;

                    }
                    this.btnControls[i].Size = this.btnControls[i].BackgroundImage.Size;
                    this.btnControls[i].Visible = true;
                    pnlFlow_Click(this.btnControls[i], null);
                    break;
                }
            }
            this.AutoLayout();
        }

        private void isEnablePanel(int i, bool isEnable)
        {
            // Placeholder i's button is at index 2i. Enabling restores its colour from
            // viewClsColor for i below 13 or from newViewColor[i - 13], and disabling greys it and
            // closes placeholder i.
            if (i * 2 < btnPanel.Controls.Count)
            {
                btnPanel.Controls[i * 2].Enabled = isEnable;
                if (isEnable)
                {
                    ((btnPanel.Controls[i * 2] as UPanel)).TBackColor = i < 13 ? this.viewClsColor[i] : this.newViewColor[i - 13];
                }
                else
                {
                    (btnPanel.Controls[i * 2] as UPanel).TBackColor = Color.DimGray;
                    foreach (Control c in this.btnControls[i].Controls)
                    {
                        c.Visible = false;
                        (c as BaseView).IsSelected = false;
                    }
                    this.btnControls[i].Size = this.btnControls[i].BackgroundImage.Size;
                }
            }
        }

        public void IsEnableBtn(int whichPart, bool isEnable)
        {
            // 0 covers step 0, 1 covers steps 1 to 6 plus 13 to 15 in simple mode, 2 covers steps
            // 8 to 11, and 3 covers step 12. Step 7 is never toggled here.
            switch (whichPart)
            {
                case 0:
                    isEnablePanel(0, isEnable);
                    break;
                case 1:
                    for (int i = 1; i < 7; i++)
                    {
                        isEnablePanel(i, isEnable);
                    }
                 if (DeviceConfig.SysConfig.IsSimpleMode)
                      {
                        for (int i = 13; i < 16; i++)
                        {
                            isEnablePanel(i, isEnable);
                        }
                     }
                    
                   
                    break;
                case 2:
                    for (int i = 8; i < 12; i++)
                    {
                        isEnablePanel(i, isEnable);
                    }
                    break;
                case 3:
                    isEnablePanel(12, isEnable);
                    break;
            }
            this.AutoLayout();
        }

        public void OpenAllForm(object sender, EventArgs e)
        {
            this.OpenMultiView = true;
            foreach (Panel p in this.btnControls)
            {

                foreach (UPanel p1 in this.btnPanel.Controls)
                {
                    // A placeholder is made visible only if a visible, enabled button shares its
                    // Text. pnlFlow_Click then fills it, and returns early for placeholders left
                    // hidden.
                    if (p.Text == p1.Text && p1.Text != "" && p1.Visible == true && p1.Enabled == true)
                    {
                        p.Visible = true;
                        break;
                    }
                }
                pnlFlow_Click(p, null);
            }
            this.OpenMultiView = false;
            this.AutoLayout();
        }

        public void OpenAllInputForm(object sender, EventArgs e)
        {
            this.OpenMultiView = true;
            for (int i = 0; i < inputNum; i++)
            {
                // The same rule applied to the input placeholders 0 through inputNum - 1.
                foreach (Control c1 in this.btnPanel.Controls)
                {
                    if (this.btnControls[i].Text == c1.Text && c1.Text != "" && c1.Visible == true&& c1.Enabled==true)
                    {
                        this.btnControls[i].Visible = true;
                        break;
                    }
                }
                pnlFlow_Click(this.btnControls[i], null);
            }
            this.OpenMultiView = false;
            this.AutoLayout();
        }

        public void OpenAllOutputForm(object sender, EventArgs e)
        {
            this.OpenMultiView = true;
            for (int i = 8; i < 13; i++)
            {
                // The same rule applied to output placeholders 8 through 12.
                foreach (Control c1 in this.btnPanel.Controls)
                {
                    if (this.btnControls[i].Text == c1.Text && c1.Text != "" && c1.Visible == true && c1.Enabled == true)
                    {
                        this.btnControls[i].Visible = true;
                        break;
                    }
                }
                pnlFlow_Click(this.btnControls[i], null);
            }
            this.OpenMultiView = false;
            this.AutoLayout();
        }

        public void BtnAutoLayout()
        {
            int maxallWidth = 0;
            int visibleCount = 0;
            // Beyond 25 controls, after AddView, the bar is walked in a remapped order: index 0,
            // then 25 to 30 for i 1 to 6, then i - 6. With 31 controls the three added pairs land
            // right after button 0.
            if (btnPanel.Controls.Count > 25)
            {
                for (int i = 0; i < btnPanel.Controls.Count; i++)
                {
                    int g = i;
                    if (i <= 0)
                    {
                        g = i;
                    }
                    else if (i > 0 && i < 7)
                    {
                        g = i + 24;
                    }
                    else
                    {
                        g = i - 6;
                    }
                    UPanel p = (UPanel)this.btnPanel.Controls[g];
                    if (p.Visible && p.Text != null && p.Text != "")
                    {
                        maxallWidth += p.maxWidth;
                        visibleCount += 1;
                    }
                }
                // bl is the scale that makes button widths fill the bar after the arrows. A bar
                // 1458 wide with 12 arrows 20 wide and maxWidth totalling 1000 gives (1458 - 240)
                // / 1000 = 1.218.
                float bl = ((float)btnPanel.Width - (visibleCount - 1) * Resources.main_arrow.Width) / maxallWidth;

                // sy is true when natural widths overflow the bar. Each button then takes
                // min(maxWidth * bl, maxWidth), so buttons only shrink; otherwise they stretch by
                // bl.
                bool sy = ((maxallWidth + (visibleCount - 1) * Resources.main_arrow.Width - 5) > btnPanel.Width);
                // Reused as the running x position, starting 3 pixels in.
                maxallWidth = 3;

                for (int i = 0; i < btnPanel.Controls.Count; i++)
                {

                    int s = i;
                    if (i <= 0)
                    {
                        s = i;
                    }
                    else if (i > 0 && i < 7)
                    {
                        s = i + 24;
                    }
                    else
                    {
                        s = i - 6;
                    }
                    UPanel p = (UPanel)this.btnPanel.Controls[s];
                    if (p.Visible)
                    {
                        if (p.Text != null && p.Text != "")
                        {
                            int width = (int)(p.maxWidth * bl);
                            if (sy)
                            {
                                width = p.maxWidth > width ? width : p.maxWidth;
                            }
                            p.Width = width;
                        }
                        // Every visible control, arrows included, is placed at the running x and
                        // vertically centred. Only controls with Text are resized.
                        p.Location = new Point(maxallWidth, (btnPanel.Height - p.Height) / 2);
                        maxallWidth += p.Width;
                    }
                }
            }
            else
            {
                // Same sizing in plain child order when the bar has 25 controls or fewer.
                foreach (UPanel p in this.btnPanel.Controls)
                {
                    if (p.Visible && p.Text != null && p.Text != "")
                    {
                        maxallWidth += p.maxWidth;
                        visibleCount += 1;
                    }
                }
                float bl = ((float)btnPanel.Width - (visibleCount - 1) * Resources.main_arrow.Width) / maxallWidth;

                bool sy = ((maxallWidth + (visibleCount - 1) * Resources.main_arrow.Width - 5) > btnPanel.Width);
                maxallWidth = 3;
                foreach (UPanel p in this.btnPanel.Controls)
                {
                    if (p.Visible)
                    {
                        if (p.Text != null && p.Text != "")
                        {
                            int width = (int)(p.maxWidth * bl);
                            if (sy)
                            {
                                width = p.maxWidth > width ? width : p.maxWidth;
                            }
                            p.Width = width;
                        }
                        p.Location = new Point(maxallWidth, (btnPanel.Height - p.Height) / 2);
                        maxallWidth += p.Width;
                    }
                }
            }
        }

        private void MainView_Resize(object sender, EventArgs e)
        {
            // Keeps the idle label horizontally centred, then relays the flow and the bar for the
            // new width.
            this.label1.Left = (this.Width - this.label1.Width) / 2;
            this.AutoLayout();
            BtnAutoLayout();
        }

        private void procTimertick(object sender, EventArgs e)
        {
            Point pt;
            GetCursorPos(out pt);// 获取鼠标指针位置  
            pt = this.PointToClient(pt);
            // The left button appears when the cursor is in the left third and content is scrolled
            // past the left edge. The right button appears in the right third when content extends
            // past the right edge. In a 1458-wide view the thirds are 486 wide.
            Rectangle leftrec = new Rectangle(0, 0,
                this.Width / 3, this.Height);
            Rectangle rightrec = new Rectangle(this.Width*2 / 3, 0,
                this.Width /3, this.Height);

            leftbutton.Visible = (leftrec.Contains(pt) && this.pnlFlow.Location.X < 0);
            rightbutton.Visible = (rightrec.Contains(pt) && this.pnlFlow.Right > this.Width);
        }

        private void Derictbutton_Click(object sender, EventArgs e)
        {
            Point newLocation = this.pnlFlow.Location;
            if (sender.Equals(this.leftbutton))
            {
                // Each click pages by one view width. With Width 1000 and pnlFlow 3000 wide at X
                // -1500, a right click gives -2500, clamped to -2000.
                newLocation.X = newLocation.X + this.Width;
            }
            else if(sender.Equals(this.rightbutton))
            {
                newLocation.X = newLocation.X - this.Width;
            }
            if (newLocation.X > 0)
            {
                newLocation.X = 0;
            }
            else if (newLocation.X < this.Width - this.pnlFlow.Width)
            {
                newLocation.X = this.Width - this.pnlFlow.Width;
            }
            this.pnlFlow.Location = newLocation;

        }

        private void isVisiblePanel (int i, bool isVisible)
        {
            // Sets Enabled on the bar control at raw index i, not at the 2i button index.
            btnPanel.Controls[i].Enabled= isVisible;
        }

        public void ModeSelect(int mode)
        {
            switch (mode)
            {
                // With the default 25 controls this leaves button 0, button 7 (index 14), button
                // 10 (index 20) and button 12 (index 24), plus their arrows at 13, 19 and 23
                // visible, then appends three new steps.
                case 1:
                    for (int i = 1; i < 13; i++)
                    {
                        btnPanel.Controls[i].Visible = false;
                    }
                    for (int i = 15; i < 19; i++)
                    {
                        btnPanel.Controls[i].Visible = false;
                    }
                    for (int i = 21; i < 23; i++)
                    {
                        btnPanel.Controls[i].Visible = false;
                    }
                    AddView("AFCView", Resources.MainView_AFC, Color.DarkOrange);
                    AddView("AECMixerView", Resources.MainView_AEC, Color.Green);
                    AddView("ANSView", Resources.MainView_ANS, Color.Gainsboro);
                    break;
                case 2:
                    // Shows every bar control again, then removes the three appended steps through
                    // RemoveView.
                    for (int i = 0; i < btnPanel.Controls.Count; i++)
                    {
                        btnPanel.Controls[i].Visible = true;
                    }
                    RemoveView("AFCView");
                    break;
            }
            BtnAutoLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Everything else goes through the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlFlow fills the top and stretches with the view, btnPanel is pinned to the bottom
        /// edge, and the idle label lives inside pnlFlow so it scrolls and hides with the flow.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPanel = new System.Windows.Forms.Panel();
            this.pnlFlow = new Tiger.gui.UserControls.SmartPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlFlow.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPanel
            // 
            this.btnPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnPanel.BackColor = System.Drawing.Color.DimGray;
            this.btnPanel.Location = new System.Drawing.Point(0, 372);
            this.btnPanel.Name = "btnPanel";
            this.btnPanel.Size = new System.Drawing.Size(1458, 47);
            this.btnPanel.TabIndex = 1;
            // 
            // pnlFlow
            // 
            this.pnlFlow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlFlow.BackColor = System.Drawing.Color.FromArgb(32, 46, 59);
            this.pnlFlow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlFlow.Controls.Add(this.label1);
            this.pnlFlow.Location = new System.Drawing.Point(0, 0);
            this.pnlFlow.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFlow.Name = "pnlFlow";
            this.pnlFlow.Size = new System.Drawing.Size(1458, 370);
            this.pnlFlow.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Image = Resources.mainLogin;
            this.label1.Location = new System.Drawing.Point(425, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(630, 340);
            this.label1.TabIndex = 1;
            this.label1.TabStop = false;
            // 
            // MainView
            // 
            this.Controls.Add(this.btnPanel);
            this.Controls.Add(this.pnlFlow);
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
