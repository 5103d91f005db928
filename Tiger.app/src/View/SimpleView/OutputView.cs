/*
 * Shows one output channel strip: name box, gain fader and text box, level meter, mute and bypass
 * buttons, and a grid of mix buttons, all bound to an OutputViewData assigned through
 * OutpViewData. The constructor sets up the look from DeviceConfig and builds the right-click DCA
 * and group menus. Init then creates the mix buttons and the meter range, and must run before data
 * is assigned, because UpdateParam reads _divis and DevManager_DeviceLogined reads MixBtn.
 * Assigning data binds the controls, hooks change handlers and recomputes the effective gain from
 * the channel gain and every DCA or group view bound through BindDcaView. Clicking the strip makes
 * it the current output, and ViewDispose detaches the static event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tiger.app.View.SimpleView.CollectionView;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using Tiger.gui;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.bas.NetData;
using System.IO;
using Tiger.app.Service;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.bas.Configuration;


namespace Tiger.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class OutputView : BaseView
    {
        /// <summary>
        /// 当前输出电平刷新时间（ms）
        /// </summary>
        private int _tickCount = 0;

        /// <summary>
        /// Default background, replaced by DeviceConfig.SysConfig.OutViewColor in InitUi when that
        /// setting has at least three parts; SetInitBackColor restores whichever value ends up
        /// here.
        /// </summary>
        private Color _iBackColor = Color.FromArgb(45, 74, 104);

        /// <summary>
        /// Backing field for OutpViewData; stays null until data is assigned, and most handlers
        /// below read it without a null check.
        /// </summary>
        private OutputViewData _outpViewData;
        /// <summary>
        /// Inclusive upper bound of the GroupId range that shows the Dante logo in DisDanteView.
        /// </summary>
        readonly int _danteEndIndex = 15;
        readonly int _danteStartIndex = 8;

        /// <summary>
        /// Meter scale marks from GetMeterRange; the first and last entries become the meter's min
        /// and max in UpdateParam.
        /// </summary>
        private float[] _divis;

        /// <summary>
        /// Sixteen mix buttons created in Init and laid out as two rows of eight; their visibility
        /// and bound values are refreshed in DevManager_DeviceLogined.
        /// </summary>
        public CheckedButton[] MixBtn = new CheckedButton[16];
        public CheckedButton MixInBtn;

        /// <summary>
        /// DCA and group views whose gain affects this channel; ChanGain_PropertyChanged walks this
        /// list to compute the effective gain.
        /// </summary>
        private List<DcaView> _outputDcaViewList = new List<DcaView>();

        /// <summary>
        /// Cached result of CopyViewDataList; it is rebuilt only when empty or when its first entry
        /// belongs to another channel.
        /// </summary>
        private readonly List<IViewData> _copyViewDataListlist = new List<IViewData>();
        public OutputView()
        {
            // The designer builds the controls first, since every step below reads or moves them.
            InitializeComponent();
            // Subscribes to static events; UnBindValue removes these handlers again, so
            // ViewDispose must run for the view to be released.
            DevManager.DeviceLogined += DevLoginedHandle;

            CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;
            // Only the MIX button's visibility depends on IsShowOutputMixer; the constructor does
            // not change its value.
            radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowOutputMixer;
            //输入输出设置去掉后，界面整体下移，要不然会靠上面
            if (!DeviceConfig.SysConfig.IsShowInputMixer && !DeviceConfig.SysConfig.IsShowOutputMixer)
            {
                // Shifts every designer control 3 pixels down. Controls added later in Init are
                // not moved, because they do not exist yet.
                foreach (Control ctrl in this.Controls)
                {
                    ctrl.Top += 3;
                }
            }
            // InitUi must run before any later reset to _iBackColor, because it loads the
            // configured background color.
            InitUi();
            RightMenuInit();

            #region  是否隐藏D X V 三个按钮,QIC
            // One setting drives the mute button and the five bypass buttons together.
            IsShowQicBtn();
            #endregion
        }
        /// <summary>
        /// 是否隐藏D X V 三个按钮
        /// </summary>
        private void IsShowQicBtn()
        {
            // When IsNotShowQicBtn is true, all six buttons are hidden. When it is false, they are
            // all shown.
            radioCheckButton_M.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton1.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;

            radioCheckButton2.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton3.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;

            radioCheckButton4.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
            radioCheckButton5.Visible = !DeviceConfig.SysConfig.IsNotShowQicBtn;
        }


        /// <summary>
        /// 设备登入后的回调函数
        /// </summary>
        private void DevLoginedHandle(object sender, NetEventArgs e)
        {
            // The Dante logo depends on the module info, which is read again each time a device
            // logs in.
            DisDanteView();
        }
        #region Post Dsp增加DSP显示共功能函数

        /// <summary>
        /// 显示Dante
        /// </summary>
        public void DisDanteView()
        {
            // The logo is shown only on single-DSP modules that have Dante, and only for channels
            // whose GroupId is 8 to 15. For example, GroupId 9 shows it and GroupId 7 hides it.
            if (BasicConfig.ModuleInfo.IsHaveDante && !BasicConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                if (GroupId >= _danteStartIndex && GroupId <= _danteEndIndex)
                {
                    dantePic.Visible = true;
                }
                else
                {
                    dantePic.Visible = false;
                }
            }
            else
            {
                dantePic.Visible = false;
            }
        }
        /// <summary>
        /// 显示通道的功放标签
        /// </summary>
        public void DisPowerView()
        {
            // Only channels with GroupId 0 and 1 get an amplifier label, reading "CH A" and "CH
            // B". When the module has no power amplifier, the label is hidden.
            if (BasicConfig.ModuleInfo.IsHavePower)
            {
                if (GroupId < 2)
                {
                    LblAmp.MyText = GroupId == 0 ? "CH A" : "CH B";
                    LblAmp.Visible = true;
                    return;
                }
            }
            else
            {
                LblAmp.Visible = false;
            }
        }



        #endregion

        /// <summary>
        /// Runs when the current input or output channel changes, so that the MIX button shows this
        /// output's mix flag for the newly selected input.
        /// </summary>
        public void UpdateAllMixerData(object sender, EventArgs e)
        {
            //20131118 如果是dsp的输入是不一样的 需要做下判断 这个选中的input要对应dsp内部的输出 由于是虚的 所以小于16个通道
            if (CurrentIoView.CurrentInNumber < 16)
            {
                // Input numbers 16 and above leave the button's value unchanged.
                radioCheckButton6.Value = _outpViewData.Mix[CurrentIoView.CurrentInNumber];
            }
        }

        #region Init Ui

        /// <summary>
        /// Lays out the mix buttons under the gain box. With the designer sizes the width is 56 / 8
        /// - 2 = 5 pixels, the step is 7 pixels, startLeft is 4 and startTop is 199 + 15 + 4 = 218.
        /// So button 9 (row 1, column 1) lands at (11, 225).
        /// </summary>
        public override void Init()
        {
            base.Init();
            int startTop = myTextBox_Gain.Bottom + 4;
            int startLeft = myTextBox_Gain.Left + 1;
            int width = (myTextBox_Gain.Width) / 8 - 2;
            int height = width;
            Color unCheckedColor = Color.Red;
            // Checked mix buttons draw in red, and unchecked ones use the color radioCheckButton2
            // shows when unchecked.
            Color checkedColor = radioCheckButton2.UnCheckedColor;
            //初始化混音按钮（默认设置为16路的,最终在新无线状态同步的时候更改）
            for (int i = 0; i < MixBtn.Length; i++)
            {
                MixBtn[i] = new CheckedButton() { Width = width, Height = height };
                // The index is split with i % 8 for the column and i / 8 for the row, giving two
                // rows of eight.
                MixBtn[i].Location = new Point(startLeft + (i % 8) * (width + 2), startTop + (i / 8) * (height + 2));
                MixBtn[i].CheckedColor = unCheckedColor;
                MixBtn[i].UnCheckedColor = checkedColor;

                MixBtn[i].LabelStyle = true;

                MixBtn[i].Visible = true;
                this.Controls.Add(MixBtn[i]);
            }
            // The MixInBtn button is hidden here; DevManager_DeviceLogined later shows it
            // according to IsShowMixOut.
            MixInBtn = new CheckedButton()
                           {
                               Width = myTextBox_Gain.Width,
                               Height = myTextBox_Gain.Height,
                               Location =
                                   new Point(myTextBox_Gain.Left,myTextBox_Gain.Bottom + 2),
                               CheckedColor = unCheckedColor,
                               UnCheckedColor = checkedColor,
                               Visible = false
                           };
            //设备登入后再显示出来
            this.Controls.Add(MixInBtn);
            // The same handler serves login and logoff, so mix button visibility is re-synced both
            // times.
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLogoff += DevManager_DeviceLogined;

            // _divis must be set before OutpViewData is assigned, because UpdateParam reads its
            // first and last entries.
            _divis = GetMeterRange();
            levelDisplay_Meter.DividedPoints = _divis;
            // Fader marks are whole products such as -720 * 10 = -7200, up to 120 * 10 = 1200.
            levelTrackBar_Gain.DividedPoints = new int[] { Convert.ToInt32(-720 * 10), Convert.ToInt32(-360 * 10), Convert.ToInt32(-120 * 10), Convert.ToInt32(-80 * 10), Convert.ToInt32(-40 * 10), 0, 40 * 10, 80 * 10, 120 * 10 };
            this.Refresh();
        }

        /// <summary>
        /// Reads a comma-separated list such as "-48,-24,0" into floats. Empty parts are kept by
        /// Split, so each part must parse with Convert.ToSingle, or it throws. When no setting
        /// exists, ten fixed marks from -72 to 36 are returned.
        /// </summary>
        private float[] GetMeterRange()
        {
            if (DeviceConfig.SysConfig.OutMeterConf != null)
            {
                string[] str = DeviceConfig.SysConfig.OutMeterConf.Split(',');
                float[] data = new float[str.Length];
                for (int i = 0; i < str.Length; i++)
                {
                    data[i] = Convert.ToSingle(str[i]);
                }
                return data;
            }

            // -72~12
            return new float[] { -72, -60, -48, -36, -24, -12, 0, 12, 24, 36 };
        }

        #endregion
        #region 获取输入输出颜色并设置当前输出view的背景颜色
        /// <summary>
        /// Makes this strip the current output channel. It then reloads every output main view with
        /// this channel's data, closes other views, refreshes the context menu and repaints the
        /// collection backgrounds.
        /// </summary>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            Focus();
            // Clicking the MIX button toggles the mix flag only; it does not change the selected
            // channel.
            if (sender == radioCheckButton6)
                return;

            // The previous output number is kept because a value of 16 triggers OpenOutputForm
            // below.
            int num = CurrentIoView.CurrentOutNumber;
            CurrentIoView.CurrentOutNumber = OutpViewData.ChanNumber;

            foreach (BaseView bv in ViewCollection.BaseMainViewDic.Values)
            {
                if (bv.InOrOut == EViewType.OUTPUT)
                {
                    // Every main view of output type is reloaded for this channel number, so they
                    // all follow the selection.
                    ViewCollection.UpdateViewData(bv.GetType(), OutpViewData.ChanNumber, EViewType.OUTPUT);
                }
            }

            MainView mainView = ViewCollection.GetView<MainView>();
            if (num == 16)
            {
                mainView.OpenOutputForm();
            }

            mainView.SetBtnPanel("Output", true);
            //关闭所有
            mainView.CloseViews();
            // Menu entries depend on this channel's DCA and group membership, so they are
            // recomputed for each click.
            RightMenuDis();
            OutputCollectionView iov = ViewCollection.GetView<OutputCollectionView>();
            iov.SetViewBackColor();
            base.OnControlAndChild_MouseDown(sender, e);
        }
        #endregion

        /// <summary>
        /// The base teardown runs first. The static handlers are then removed, and the control is
        /// disposed last.
        /// </summary>
        public override void ViewDispose()
        {
            //组件销毁时 解除绑定的事件
            base.ViewDispose();
            UnBindValue();
            this.Dispose();
        }
        #region 增益对应的电平提示
        
        /// <summary>
        /// While ShowTip is on, ShowTip_PropertyChanged keeps the tip panel shown, so hover and
        /// leave leave it alone. Otherwise the tip shows the meter value rounded by N0; for
        /// example, -47.6 shows as "-48".
        /// </summary>
        private void levelDisplay_Meter_MouseHover(object sender, EventArgs e)
        {
            if (_outpViewData.ShowTip.Value)
            {
                return;
            }

            panel_levelTipBg.Visible = true;
            label_level.Text = String.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
        }

        private void levelDisplay_Meter_MouseLeave(object sender, EventArgs e)
        {
            if (_outpViewData.ShowTip.Value)
            {
                return;
            }
            panel_levelTipBg.Visible = false;
        }

        /// <summary>
        /// Hooks the meter value so the tip label follows every change. UpdateParam calls
        /// UnRegistEvent first, so re-binding the same value keeps a single subscription.
        /// </summary>
        private void RegistEvent()
        {
            levelDisplay_Meter.Value.PropertyChanged += Value_PropertyChanged;
        }

        private void UnRegistEvent()
        {
            levelDisplay_Meter.Value.PropertyChanged -= Value_PropertyChanged;
        }

        /// <summary>
        /// Stores the time of this update in _tickCount. The label is updated through BeginInvoke,
        /// so the change is posted to the control's thread.
        /// </summary>
        void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int tick = (Environment.TickCount - _tickCount);
            _tickCount = Environment.TickCount;
            this.BeginInvoke(new Action(() => label_level.Text = String.Format("{0:N0}", levelDisplay_Meter.CurrentValue)));
        }
        #endregion
        /// <summary>
        /// An optional fader knob image in the startup folder's image directory overrides the
        /// designer image. The tip panel starts hidden.
        /// </summary>
        private void InitUi()
        {
            string imgPath = Path.Combine(Application.StartupPath, "image\\OUT_Track.png");
            if (File.Exists(imgPath))
            {
                levelTrackBar_Gain.ButtonImage = Image.FromFile(imgPath);
            }



            panel_levelTipBg.Visible = false;
            #region 界面颜色
            //设置默认Color颜色
            string[] values = DeviceConfig.SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Fewer than three parts keep the default color, and parts after the third are
            // ignored. Each part must parse as an int from 0 to 255, or FromArgb or Convert
            // throws.
            if (values.Length >= 3)
            {
                _iBackColor = Color.FromArgb(Convert.ToInt32(values[0]), Convert.ToInt32(values[1]), Convert.ToInt32(values[2]));
            }
            BackColor = _iBackColor;
            #endregion
        }

        /// <summary>
        /// view背景设置成初始的颜色
        /// </summary>
        public void SetInitBackColor()
        {
            BackColor = _iBackColor;
        }

        #region DcaView与GroupView的绑定


        /// <summary>
        /// First detaches and then attaches the gain handler on every listed DCA, so repeated calls
        /// leave exactly one subscription per DCA. It then updates the group marker on the fader
        /// and recomputes the effective gain.
        /// </summary>
        public void ReBindGroupAndDca()
        {
            for (int i = 0; i < OutputDcaViewList.Count; i++)
            {
                _outputDcaViewList[i].DViewData.DCAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }
            for (int i = 0; i < OutputDcaViewList.Count; i++)
            {
                _outputDcaViewList[i].DViewData.DCAerParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
            }
            if (OutputDcaViewList.Count > 0)
            {
                levelTrackBar_Gain.IsShowGroupPoint = true;
            }
            else
            {
                levelTrackBar_Gain.IsShowGroupPoint = false;
            }
            // Called directly so the effective gain reflects the current list at once, without
            // waiting for a gain change.
            ChanGain_PropertyChanged(this, null);
        }
        #endregion
        #region 右键菜单

        /// <summary>
        /// Builds a four-entry "AddToDcaInput" submenu with the same Tag scheme as RightMenuInit.
        /// </summary>
        private void AddMenuItem()
        {
            ToolStripItem[] items = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                UToolStripMenuItem item = new UToolStripMenuItem((i + 1).ToString(), null, DcaInadd_Click) { Tag = i + 21 };
                item.Name = (i + 21).ToString();
                items[i] = item;
            }
            UToolStripMenuItem ToolStripMenuItem = new UToolStripMenuItem(Tiger.app.Properties.Resources.MouseMeun_DcaSet, null, items) { Name = "AddToDcaInput" }; ;
            RightMenu.Items.Add(ToolStripMenuItem);
        }


        /// <summary>
        /// Each named item must exist in RightMenu; the string indexer returns null for a missing
        /// key, and setting Text on it would throw.
        /// </summary>
        public override void ChangeLanguage()
        {
            (RightMenu.Items["AddToDcaInput"]).Text = Tiger.app.Properties.Resources.MouseMeun_DcaSet;
            (RightMenu.Items["AddToGroupInput"]).Text = Tiger.app.Properties.Resources.MouseMeun_GroupSet;
            (RightMenu.Items["DelFromDcaInput"]).Text = Tiger.app.Properties.Resources.MouseMeun_DcaCancel;
            (RightMenu.Items["DelFromGroupInput"]).Text = Tiger.app.Properties.Resources.MouseMeun_GroupCancel;
            (RightMenu.Items["Copy"]).Text = Tiger.app.Properties.Resources.MouseMeun_Copy;
            (RightMenu.Items["Paste"]).Text = Tiger.app.Properties.Resources.MouseMeun_Paste;
            base.ChangeLanguage();
        }
        /// <summary>
        /// Builds four submenus of eight entries each. Every entry's Tag and Name are its index
        /// plus 21, so entry "3" carries Tag 23 and maps to DcaViewList[2] in the click handlers.
        /// RightMenuDis finds entries by that same Name.
        /// </summary>
        private void RightMenuInit()
        {
            ToolStripItem[] items = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                UToolStripMenuItem item = new UToolStripMenuItem((i + 1).ToString(), null, DcaInadd_Click) { Tag = i + 21 };
                item.Name = (i + 21).ToString();
                items[i] = item;
            }
            UToolStripMenuItem ToolStripMenuItem = new UToolStripMenuItem(Resources.MouseMeun_DcaSet, null, items) { Name = "AddToDcaInput" }; ;
            RightMenu.Items.Add(ToolStripMenuItem);

            ToolStripItem[] groupitems = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                UToolStripMenuItem item = new UToolStripMenuItem((i + 1).ToString(), null, GroupInadd_Click) { Tag = i + 21 };
                item.Name = (i + 21).ToString();
                groupitems[i] = item;
            }
            UToolStripMenuItem GroupToolStripMenuItem = new UToolStripMenuItem(Resources.MouseMeun_GroupSet, null, groupitems) { Name = "AddToGroupInput" };
            RightMenu.Items.Add(GroupToolStripMenuItem);

            ToolStripItem[] Delitems = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                UToolStripMenuItem item = new UToolStripMenuItem((i + 1).ToString(), null, DcaIndel_Click) { Tag = i + 21 };
                item.Name = (i + 21).ToString();
                Delitems[i] = item;
            }
            UToolStripMenuItem DelToolStripMenuItem = new UToolStripMenuItem(Resources.MouseMeun_DcaCancel, null, Delitems) { Name = "DelFromDcaInput" };
            RightMenu.Items.Add(DelToolStripMenuItem);

            ToolStripItem[] GroupDelitems = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                UToolStripMenuItem item = new UToolStripMenuItem((i + 1).ToString(), null, GroupIndel_Click) { Tag = i + 21 };
                item.Name = (i + 21).ToString();
                GroupDelitems[i] = item;
            }
            UToolStripMenuItem GroupDelToolStripMenuItem = new UToolStripMenuItem(Resources.MouseMeun_GroupCancel, null, GroupDelitems) { Name = "DelFromGroupInput" };
            RightMenu.Items.Add(GroupDelToolStripMenuItem);
        }

        /// <summary>
        /// Null and duplicate views are ignored. Only a real change triggers ReBindGroupAndDca.
        /// </summary>
        public void BindDcaView(DcaView dcaview)
        {
            if (dcaview != null && !_outputDcaViewList.Contains(dcaview))
            {
                _outputDcaViewList.Add(dcaview);
                ReBindGroupAndDca();
            }
        }

        /// <summary>
        /// Removes the view if it is listed and then recomputes through ReBindGroupAndDca; a null
        /// view or one not in the list is ignored.
        /// </summary>
        public void UnBindDcaView(DcaView dcaview)
        {
            if (dcaview != null && _outputDcaViewList.Contains(dcaview))
            {
                _outputDcaViewList.Remove(dcaview);
                ReBindGroupAndDca();
            }
        }

        /// <summary>
        /// Empties the list. The recomputation then falls back to the plain channel gain.
        /// </summary>
        public void ClearDcaView()
        {
            _outputDcaViewList.Clear();
            ReBindGroupAndDca();
        }

        /// <summary>
        /// Clears membership in the chosen group for every selected view, using each view's GroupId
        /// as the index into ChanValueList. ChanType is left as it is.
        /// </summary>
        void GroupIndel_Click(object sender, EventArgs e)
        {
            UToolStripMenuItem ToolStripMenuItem = sender as UToolStripMenuItem;
            // Tag is i + 21, so subtracting 21 gives the DCA index from 0 to 7.
            int index = (int)(sender as UToolStripMenuItem).Tag;
            foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[index - 21].DViewData.DCAerParam.ChanValueList[view.GroupId].Value = false;
            }

        }

        /// <summary>
        /// Clears membership in the chosen DCA for every selected view, iterating over a copy of
        /// the selection. ChanType is not changed.
        /// </summary>
        void DcaIndel_Click(object sender, EventArgs e)
        {
            UToolStripMenuItem ToolStripMenuItem = sender as UToolStripMenuItem;
            int index = (int)(sender as UToolStripMenuItem).Tag;
            foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[index - 21].DViewData.DCAerParam.ChanValueList[view.GroupId].Value = false;
            }

        }

        /// <summary>
        /// Setting ChanType to 3 marks the entry as a group; every selected view is then added as a
        /// member.
        /// </summary>
        void GroupInadd_Click(object sender, EventArgs e)
        {
            UToolStripMenuItem ToolStripMenuItem = sender as UToolStripMenuItem;
            int index = (int)(sender as UToolStripMenuItem).Tag;
            OutputCollectionView ovp = ViewCollection.GetView<OutputCollectionView>();

            ViewCollection.DcaViewList[index - 21].DViewData.DCAerParam.ChanType.Value = 3;
            foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[index - 21].DViewData.DCAerParam.ChanValueList[view.GroupId].Value = true;
            }

        }

        /// <summary>
        /// Setting ChanType to 1 marks the entry as a DCA; every selected view is then added as a
        /// member.
        /// </summary>
        void DcaInadd_Click(object sender, EventArgs e)
        {
            UToolStripMenuItem ToolStripMenuItem = sender as UToolStripMenuItem;
            int index = (int)(sender as UToolStripMenuItem).Tag;
            OutputCollectionView ovp = ViewCollection.GetView<OutputCollectionView>();
            ViewCollection.DcaViewList[index - 21].DViewData.DCAerParam.ChanType.Value = 1;
            foreach (BaseView view in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[index - 21].DViewData.DCAerParam.ChanValueList[view.GroupId].Value = true;
            }

        }

        /// <summary>
        /// For each of the eight entries, an add item shows when this channel is not a member and
        /// the type matches (1 for DCA, 3 for group), or when the entry is not in use. A remove
        /// item shows only for a member of the matching type. For example, a type-3 entry with this
        /// channel as member shows only "remove from group".
        /// </summary>
        private void RightMenuDis()
        {
            OutputCollectionView iov = ViewCollection.GetView<OutputCollectionView>();

            RightMenu.Items["AddToDcaInput"].Enabled = true;
            RightMenu.Items["AddToGroupInput"].Enabled = true;
            RightMenu.Items["DelFromDcaInput"].Enabled = true;
            RightMenu.Items["DelFromGroupInput"].Enabled = true;
            for (int i = 0; i < 8; i++)
            {
                bool ischeck;
                bool showRemove;
                ischeck = (!ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[this.GroupId].Value && (ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 1))
                                        || (!ViewCollection.DcaViewList[i].IsDcaUse());
                showRemove = (ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[this.GroupId].Value) && (ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 1);

                (((RightMenu.Items["AddToDcaInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()]) as UToolStripMenuItem).Visible = ischeck;
                (((RightMenu.Items["DelFromDcaInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()]) as UToolStripMenuItem).Visible = showRemove;
                ischeck = (!ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[this.GroupId].Value && (ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 3))
                      || (!ViewCollection.DcaViewList[i].IsDcaUse());
                showRemove = (ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[this.GroupId].Value) && (ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 3);

                (((RightMenu.Items["AddToGroupInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()]) as UToolStripMenuItem).Visible = ischeck;
                (((RightMenu.Items["DelFromGroupInput"] as UToolStripMenuItem).DropDownItems[(i + 21).ToString()]) as UToolStripMenuItem).Visible = showRemove;
            }
        }
        #endregion
       
        /// <summary>
        /// Computes the fader's effective gain. Type 0 or 1 entries multiply a percentage that
        /// starts at 100, and other types add their gain. For example, with Min -720 and Value
        /// -100, gain is 620; a group of 50 and a DCA of 80 give ngain = 670 * 20 / 100 = 134, so
        /// the result is -100 + 50 - 134 = -184. With no entries, ngain is 0 and the result equals
        /// the channel gain.
        /// </summary>
        private void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int sumvalue = 0;
            int prsvaluve = 100;
            for (int i = 0; i < OutputDcaViewList.Count; i++)
            {
                if (OutputDcaViewList[i].DViewData.DCAerParam.ChanType.Value <= 1)
                {
                    // Integer arithmetic truncates at each step; for example, 100 * 33 / 100 = 33
                    // and then 33 * 50 / 100 = 16.
                    prsvaluve = prsvaluve * OutputDcaViewList[i].DViewData.DCAerParam.Gain.Value / 100;
                }
                else
                {
                    sumvalue = sumvalue + OutputDcaViewList[i].DViewData.DCAerParam.Gain.Value;
                }
            }
            int gain = _outpViewData.chanGain.Value - (int)_outpViewData.chanGain.Min;
            int ngain = 0;
            if (gain + sumvalue > 0)
            {
                ngain = gain + sumvalue;
                ngain = ngain * (100 - prsvaluve) / 100;
                levelTrackBar_Gain.CurrentValidValue = _outpViewData.chanGain.Value + sumvalue - ngain;
            }
            else
            {
                // When the summed offset drives the gain to or below the minimum, the result is
                // clamped to Min.
                levelTrackBar_Gain.CurrentValidValue = (int)_outpViewData.chanGain.Min;
            }
            // The result is also written back to the data, so other views can read the effective
            // gain.
            _outpViewData.ValidChanGain.Value = levelTrackBar_Gain.CurrentValidValue;
        }

        #region 属性
        public OutputViewData OutpViewData
        {
            get { return _outpViewData; }
            // Each assignment re-binds every control through UpdateParam. Assigning null stores
            // null but changes nothing else.
            set
            {
                _outpViewData = value;
                UpdateParam();
            }
        }



        public override IViewData ViewData
        {
            get
            {
                return OutpViewData;
            }
            set
            {
                // The explicit cast throws InvalidCastException for any IViewData that is not an
                // OutputViewData.
                OutpViewData = (OutputViewData)value;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Removes exactly the four static-event subscriptions made by the constructor and Init.
        /// </summary>
        void UnBindValue()
        {
            DevManager.DeviceLogined -= DevLoginedHandle;
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.DeviceLogoff -= DevManager_DeviceLogined;
            CurrentIoView.InOrOutChannelChange -= UpdateAllMixerData;
        }

        /// <summary>
        /// Binds every control to the current data, sets the meter range from _divis and sets
        /// GroupId from ChanNumber. It then hooks the change handlers, using -= before += so
        /// repeated calls keep one subscription each. Finally it re-syncs the mix buttons; _divis
        /// and MixBtn must already exist from Init.
        /// </summary>
        public void UpdateParam()
        {
            if (_outpViewData != null)
            {
                #region 绑定控件显示
                myTextBox_ChnnName.Value = _outpViewData.ChanName;
                levelTrackBar_Gain.Value = _outpViewData.ChanGain;
                radioCheckButton_Pre.Value = _outpViewData.IsPreMeter;
                radioCheckButton_M.Value = _outpViewData.Mute;

                _outpViewData.MeterValue.min = _divis[0];
                _outpViewData.MeterValue.max = _divis[_divis.Length - 1];
                levelDisplay_Meter.Value = _outpViewData.MeterValue;
                myTextBox_Gain.Value = _outpViewData.ChanGain;
                // GroupId is used as the channel index by the Dante check, the context menu and
                // the DCA membership lists.
                GroupId = _outpViewData.ChanNumber;
                radioCheckButton1.Value = _outpViewData.Delay_bypass;
                radioCheckButton2.Value = _outpViewData.Xover_bypass;
                radioCheckButton3.Value = _outpViewData.Equalizer_bypass;
                radioCheckButton4.Value = _outpViewData.Invert_disable;
                radioCheckButton5.Value = _outpViewData.Limit_bypass;
                // Unlike UpdateAllMixerData, this line indexes Mix directly with the current input
                // number.
                radioCheckButton6.Value = _outpViewData.Mix[CurrentIoView.CurrentInNumber];
                panel_levelTipBg.Visible = _outpViewData.ShowTip.Value;
                _outpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                _outpViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;
                ReBindGroupAndDca();
                _outpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                _outpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
                UnRegistEvent();
                RegistEvent();
                #endregion
                // Called directly to apply the mix button state for the new data without waiting
                // for a login event.
                DevManager_DeviceLogined(null, null);
            }



        }

        /// <summary>
        /// The sender is the bool value raised by ShowTip, so the tip panel simply follows it.
        /// </summary>
        void ShowTip_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<bool> newvalue = sender as NotifyValue<bool>;
            panel_levelTipBg.Visible = newvalue.Value;
        }

        /// <summary>
        /// Handles both login and logoff. Mix buttons show only for input channels below InChnnNum
        /// when IsShowMixInout is set, and each binds to Mix[i].
        /// </summary>
        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            ////根据路数设置界面打开时设置混插按钮
            for (int i = 0; i < 16; i++)
            {
                MixBtn[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum && DeviceConfig.SysConfig.IsShowMixInout;
                MixBtn[i].Value = _outpViewData.Mix[i];
            }
            MixInBtn.Visible = DeviceConfig.SysConfig.IsShowMixOut;

            //在-当前用户不存在时，系统状态改变/关机/断线重连/开机/重启/分配用户设备/用户设备开机重启关机后都已经将设备当前用户造成null，
            //所以需要判断用户是否为空，否则报错
            if (DevManager.CurrentDevice == null)
            {
                // With no current device, the admin flag and fader lock are left as they were.
                return;
            }
            // A super user sets the global admin flag. Any other user clears it and sets
            // IgnoreLock on the fader.
            if (DevManager.CurrentUser.UserType == SubDevice.eUserType.Super)
            {
                Win32.IsAdmin = true;
            }
            else
            {
                Win32.IsAdmin = false;
                levelTrackBar_Gain.IgnoreLock = true;
            }
        }

        /// <summary>
        /// The list starts with this channel's data. For channel numbers of 0 or above it then
        /// adds, for each output main view, the data type found by appending "Data" to the view's
        /// full type name. For example, Tiger.app.View.SimpleView.OutputView becomes
        /// Tiger.app.View.SimpleView.OutputViewData.
        /// </summary>
        public override List<IViewData> CopyViewDataList
        {
            get
            {
                // The cache is rebuilt only when it is empty or when its first entry belongs to a
                // different channel.
                if (_copyViewDataListlist.Count == 0 || (_copyViewDataListlist[0] as OutputViewData).ChanNumber != _outpViewData.ChanNumber)
                {
                    _copyViewDataListlist.Clear();
                    _copyViewDataListlist.Add(_outpViewData);
                    if (_outpViewData.ChanNumber >= 0)
                    {
                        foreach (BaseView bv in ViewCollection.BaseMainViewDic.Values)
                        {
                            if (bv.InOrOut == EViewType.OUTPUT)
                            {
                                Type type = Assembly.GetExecutingAssembly().GetType(bv.GetType().Namespace + "."
                                                                                                + bv.GetType().Name + "Data", false);
                                _copyViewDataListlist.Add(ViewDataService.GetViewData(type, _outpViewData.ChanNumber, EViewType.OUTPUT));
                            }
                        }
                    }
                }
                return _copyViewDataListlist;
            }
        }

        public List<DcaView> OutputDcaViewList
        {
            get
            {
                return _outputDcaViewList;
            }
            // Replacing the list recomputes the effective gain; it does not hook the new views'
            // gain handlers, which ReBindGroupAndDca does.
            set
            {
                _outputDcaViewList = value;
                ChanGain_PropertyChanged(null, null);
            }
        }
        #endregion
    }
}
