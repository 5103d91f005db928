/*
 * A WinForms strip control for one input channel: name box, gain fader and gain text box, level
 * meter with a hover tip, mute and per-stage toggle buttons, and a mix button. Assigning ViewData
 * binds an InputViewLData to the controls, sets GroupId from its channel number, subscribes to its
 * ShowTip and ChanGain notifications and rebinds the attached DCA views. ChanGain_PropertyChanged
 * folds the channel gain and the bound DCA gains into the fader's valid value and ValidChanGain. A
 * mouse-down makes this channel the current input and loads its processing views, and the
 * right-click submenus add or remove the selected channels from the DCA entries indexed by Tag -
 * 21. Init must run before ViewData is assigned, because UpdateParam sets mixInBtn.Visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Tiger.gui.UserControls;
using Tiger.bas;
using Tiger.app.Configuration;
using static Tiger.app.Configuration.DeviceConfig;
using Tiger.bas.Manager;
using Tiger.app.View.SimpleView;
using Tiger.app.View.SimpleView.DanteView;

namespace Tiger.app.View
{
    /// <summary>
    /// 输入通道的显示界面
    /// </summary>
    [ToolboxItem(false)]
    public partial class InputViewL :  BaseView
    {
        /// <summary>
        /// Created in Init, sized like myTextBox_Gain and hidden; UpdateParam shows it only when
        /// SysConfig.IsShowMixIn is set.
        /// </summary>
        public CheckedButton mixInBtn;
        #region 成员变量


        // 输入界面参数
        private InputViewLData inpViewData;

        // DCA列表
        private List<DcaView> inputDCAViewList = new List<DcaView>();

        /// <summary>
        /// 需要复制的通道参数列表
        /// </summary>
        private List<IViewData> copyViewDataListlist = new List<IViewData>();

        #endregion
        /// <summary>
        /// Environment.TickCount value recorded when a level-tip refresh was last queued;
        /// Value_PropertyChanged uses it to allow at most one refresh per 100 ms.
        /// </summary>
        private int tick_count = 0;
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public InputViewL()
        {
            InitializeComponent();
            // The handler reads inpViewData.Mix, so it relies on ViewData being assigned before
            // the current input or output changes.
            Tiger.app.Service.CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;
            // Runs before any ViewData is set, so the type label shows GroupId + 1 for whatever
            // GroupId holds at construction; ViewInit sets it again later.
            initUI();
        }


        #endregion


        #region 网络事件触发函数
        /// <summary>
        /// 网络注销触发函数
        /// </summary>
        private void DevLogoffedHandle(object sender, NetEventArgs e)
        {
        }

        /// <summary>
        /// Applies the 16-channel limit that OnControlAndChild_MouseDown also uses. For example,
        /// GroupId 20 disables buttons 2 to 5, while GroupId 3 leaves them enabled. The phantom
        /// button is always hidden.
        /// </summary>
        private void updateView()
        {
            radioCheckButton1.Visible = false;
            radioCheckButton2.Enabled = GroupId<16;
            radioCheckButton3.Enabled = GroupId < 16;
            radioCheckButton4.Enabled = GroupId < 16;
            radioCheckButton5.Enabled = GroupId < 16;
        }
        /// <summary>
        /// 网络登陆成功触发函数
        /// </summary>
        private void DevLoginedHandle(object sender, NetEventArgs e)
        {
        }

        #endregion


        #region DCA操作方法


        /// <summary>
        /// 绑定的Dcaview发生改变
        /// </summary>
        public void ReBindGroupAndDCA()
        {
            // Every handler is removed before any is added, so repeated calls keep exactly one
            // ChanGain_PropertyChanged subscription on each DCA gain still in the list.
            for (int i = 0; i < this.InputDCAViewList.Count; i++)
            {
                inputDCAViewList[i].DViewData.DCAerParam.Gain.PropertyChanged -= this.ChanGain_PropertyChanged;
            }

            for (int i = 0; i < this.InputDCAViewList.Count; i++)
            {
                inputDCAViewList[i].DViewData.DCAerParam.Gain.PropertyChanged += this.ChanGain_PropertyChanged;
            }

            // The fader marks its group point only while at least one DCA view is bound.
            if (this.InputDCAViewList.Count > 0)
            {
                this.levelTrackBar_Gain.IsShowGroupPoint = true;
            }
            else
            {
                this.levelTrackBar_Gain.IsShowGroupPoint = false;
            }

            // 刷新一次增益
            this.ChanGain_PropertyChanged(this, null);
        }

        /// <summary>
        /// Builds a four-entry DCA submenu. Its entries carry Tags 21 to 24, so the handler maps
        /// them to DcaViewList[0] through [3].
        /// </summary>
        private void AddMenuItem()
        {
            ToolStripItem[] subItems = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                uToolStripMenuItem item = new uToolStripMenuItem((i + 1).ToString(), null, DcaInadd_Click)
                { Tag = i + 21 };
                item.Name = (i + 21).ToString();
                subItems[i] = item;
            }

            uToolStripMenuItem item2 = new uToolStripMenuItem(Tiger.app.Properties.Resources.MouseMeun_DcaSet, null, subItems)
            { Name = "AddToDcaInput" };
            rightMenu.Items.Add(item2);
        }

        /// <summary>
        /// 右键菜单初始化
        /// </summary>
        private void RightMenuInit()
        {
            // Each entry's Tag and Name are i + 21. The click handlers subtract 21 to index
            // DcaViewList, and RightMenuDis and SetText find entries by the Name string, so entry
            // "21" stands for DcaViewList[0]. All three must stay in step.
            ToolStripItem[] subItems = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                uToolStripMenuItem item = new uToolStripMenuItem((i + 1).ToString(), null, DcaInadd_Click)
                { Tag = i + 21 };
                item.Name = (i + 21).ToString();
                subItems[i] = item;
            }

            uToolStripMenuItem item2 = new uToolStripMenuItem(Tiger.app.Properties.Resources.MouseMeun_DcaSet, null, subItems)
            { Name = "AddToDcaInput" };
            rightMenu.Items.Add(item2);


            // The group submenus point at the same eight DcaViewList entries with the same tags.
            // Only the ChanType written on add and checked in RightMenuDis tells a group use from
            // a DCA use.
            subItems = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                uToolStripMenuItem item = new uToolStripMenuItem((i + 1).ToString(), null, GroupInadd_Click)
                { Tag = i + 21 };
                item.Name = (i + 21).ToString();
                subItems[i] = item;
            }
            uToolStripMenuItem item3 = new uToolStripMenuItem(Tiger.app.Properties.Resources.MouseMeun_GroupSet, null, subItems)
            { Name = "AddToGroupInput" };
            rightMenu.Items.Add(item3);



            subItems = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                uToolStripMenuItem item = new uToolStripMenuItem((i + 1).ToString(), null, DcaIndel_Click)
                { Tag = i + 21 };
                item.Name = (i + 21).ToString();
                subItems[i] = item;
            }

            uToolStripMenuItem item4 = new uToolStripMenuItem(Tiger.app.Properties.Resources.MouseMeun_DcaCancel, null, subItems)
            { Name = "DelFromDcaInput" };
            rightMenu.Items.Add(item4);


            subItems = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                uToolStripMenuItem item = new uToolStripMenuItem((i + 1).ToString(), null, GroupIndel_Click)
                { Tag = i + 21 };
                item.Name = (i + 21).ToString();
                subItems[i] = item;
            }


            uToolStripMenuItem item5 = new uToolStripMenuItem(Tiger.app.Properties.Resources.MouseMeun_GroupCancel, null, subItems)
            { Name = "DelFromGroupInput" };
            rightMenu.Items.Add(item5);
        }

        /// <summary>
        /// Null and already-bound views are ignored, so the gain handlers are rebound only when the
        /// list really changes.
        /// </summary>
        public void BindDcaView(DcaView dcaview)
        {
            if (dcaview != null && !inputDCAViewList.Contains(dcaview))
            {
                inputDCAViewList.Add(dcaview);
                ReBindGroupAndDCA();
            }
        }

        /// <summary>
        /// Removing a view that is not bound does nothing.
        /// </summary>
        public void UnBindDcaView(DcaView dcaview)
        {
            if (dcaview != null && inputDCAViewList.Contains(dcaview))
            {
                inputDCAViewList.Remove(dcaview);
                ReBindGroupAndDCA();
            }
        }

        public void ClearDcaView()
        {
            // Clearing triggers a rebind, which resets the group point and recomputes the
            // effective gain with no DCA contribution.
            inputDCAViewList.Clear();
            ReBindGroupAndDCA();
        }

        /// <summary>
        /// 将选中通道移除指定分组
        /// </summary>
        private void GroupIndel_Click(object sender, System.EventArgs e)
        {
            uToolStripMenuItem tool = sender as uToolStripMenuItem;
            // The Tag is unboxed straight to int, so only menu items built with integer Tags may
            // use this handler; Tag 21 addresses DcaViewList[0].
            int i = (int)(sender as uToolStripMenuItem).Tag;
            // ToList copies the selection before the loop. Cast throws if anything selected is not
            // a BaseView.
            foreach (var view in Tiger.gui.Lib.SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                // Clears this entry for every selected view, not just this one, using each view's
                // GroupId as the index into ChanValueList.
                Tiger.app.Service.ViewCollection.DcaViewList[i - 21].DViewData.DCAerParam.ChanValueList[view.GroupId].Value = false;
            }
        }

        /// <summary>
        /// 将选中通道移除指定DCA组
        /// </summary>
        private void DcaIndel_Click(object sender, System.EventArgs e)
        {
            // Same body as GroupIndel_Click: removal clears the membership flags for all selected
            // views and leaves the entry's ChanType as it was.
            uToolStripMenuItem tool = sender as uToolStripMenuItem;
            int i = (int)(sender as uToolStripMenuItem).Tag;
            foreach (var view in Tiger.gui.Lib.SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                Tiger.app.Service.ViewCollection.DcaViewList[i - 21].DViewData.DCAerParam.ChanValueList[view.GroupId].Value = false;
            }
        }

        private void GroupInadd_Click(object sender, System.EventArgs e)
        {
            uToolStripMenuItem tool = sender as uToolStripMenuItem;
            int i = (int)(sender as uToolStripMenuItem).Tag;
            // Switches the whole DCA entry to the input-group type before flagging the selected
            // channels. This line does not clear flags already set under the other type.
            Tiger.app.Service.ViewCollection.DcaViewList[i - 21].DViewData.DCAerParam.ChanType.Value = (int)ChannelType.InputGroup;
            foreach (var view in Tiger.gui.Lib.SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                Tiger.app.Service.ViewCollection.DcaViewList[i - 21].DViewData.DCAerParam.ChanValueList[view.GroupId].Value = true;
            }

        }

        private void DcaInadd_Click(object sender, System.EventArgs e)
        {
            uToolStripMenuItem tool = sender as uToolStripMenuItem;
            int i = (int)(sender as uToolStripMenuItem).Tag;
            // Same as GroupInadd_Click, except the entry becomes the plain input type, so a DCA
            // entry holds one type at a time.
            Tiger.app.Service.ViewCollection.DcaViewList[i - 21].DViewData.DCAerParam.ChanType.Value = (int)ChannelType.Input;
            foreach (var view in Tiger.gui.Lib.SelectedBinding.SelectedList.Cast<BaseView> ().ToList())
            {
                Tiger.app.Service.ViewCollection.DcaViewList[i - 21].DViewData.DCAerParam.ChanValueList[view.GroupId].Value = true;
            }
        }

        private void RightMenuDis()
        {
            InputCollectionView ICView = Tiger.app.Service.ViewCollection.GetView<InputCollectionView>();
            // The four top-level menus are re-enabled first; only their sub-entries are shown or
            // hidden per DCA below.
            this.rightMenu.Items["AddToDcaInput"].Enabled = true;
            this.rightMenu.Items["AddToGroupInput"].Enabled = true;
            this.rightMenu.Items["DelFromDcaInput"].Enabled = true;
            this.rightMenu.Items["DelFromGroupInput"].Enabled = true;

            for (int i = 0; i < 8; i++)
            {
                // && binds tighter than ||, so an add entry shows when the channel is not yet a
                // member of an entry of the matching type, or when IsDcaUse reports the entry
                // unused. A remove entry shows only for a member of the matching type. For
                // example, if entry 0 has the Input type and flags this channel, "add to DCA" is
                // hidden, "remove from DCA" is shown, and both group entries are hidden.
                bool a = !Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[GroupId].Value && Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == (int)ChannelType.Input || !Service.ViewCollection.DcaViewList[i].IsDcaUse();
                bool b = Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[GroupId].Value && Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == (int)ChannelType.Input;
                (rightMenu.Items["AddToDcaInput"] as uToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = a;
                (rightMenu.Items["DelFromDcaInput"] as uToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = b;

                a = !Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[GroupId].Value && Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == (int)ChannelType.InputGroup || !Service.ViewCollection.DcaViewList[i].IsDcaUse();
                b = Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[GroupId].Value && Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == (int)ChannelType.InputGroup;
                (rightMenu.Items["AddToGroupInput"] as uToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = a;
                (rightMenu.Items["DelFromGroupInput"] as uToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = b;

            }
        }
        #endregion


        /// <summary>
        /// 切换语言
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
        }

        #region DCA表

        /// <summary>
        /// Labels the eight sub-entries of all four submenus with each DCA's name. The lookups
        /// expect the eight named entries that RightMenuInit creates.
        /// </summary>
        private void SetText()
        {
            for (int i = 0; i < 8; i++)
            {
                //添加DCA菜单
                (rightMenu.Items["AddToDcaInput"] as uToolStripMenuItem).DropDownItems[(i + 21).ToString()].Text = Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.DCAName.Value;
                //移除DCA菜单
                (rightMenu.Items["DelFromDcaInput"] as uToolStripMenuItem).DropDownItems[(i + 21).ToString()].Text = Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.DCAName.Value;
                //添加组DCA菜单
                (rightMenu.Items["AddToGroupInput"] as uToolStripMenuItem).DropDownItems[(i + 21).ToString()].Text = Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.DCAName.Value;
                //移除组DCA菜单
                (rightMenu.Items["DelFromGroupInput"] as uToolStripMenuItem).DropDownItems[(i + 21).ToString()].Text = Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.DCAName.Value;
            }
        }
        public void UpdateAllMixerData(object sender, EventArgs e)
        {
            // The mix button reflects the Mix flag that belongs to the output currently selected
            // in CurrentIoView.
            this.radioCheckButton6.Value = this.inpViewData.Mix[Tiger.app.Service.CurrentIoView.CurrentOutNumber];
        }
        #endregion


        #region 界面数据更新部分
        /// <summary>
        /// 界面初始化函数
        /// </summary>
        public override void Init()
        {
            base.Init();
            int top = this.myTextBox_Gain.Bottom + 4;
            int left = this.myTextBox_Gain.Left+1;
            int width = this.myTextBox_Gain.Width / 8-2;
            int heigth = width;

            // 选择颜色
            Color CheckedColor = Color.Red;
            Color UncheckedColor = this.radioCheckButton2.UnCheckedColor;

            // The mix button matches myTextBox_Gain in width and height, sits 2 px below it, is
            // checked in red, and uses radioCheckButton2's unchecked colour.
            this.mixInBtn = new CheckedButton();
            this.mixInBtn.Width = this.myTextBox_Gain.Width;
            this.mixInBtn.Height = this.myTextBox_Gain.Height;
            this.mixInBtn.Location = new Point(this.myTextBox_Gain.Left, this.myTextBox_Gain.Bottom + 2);
            this.mixInBtn.CheckedColor = CheckedColor;
            this.mixInBtn.UnCheckedColor = UncheckedColor;
            this.mixInBtn.Visible = false;
            this.Controls.Add(mixInBtn);

            //刻度轴
            this.levelDisplay_Meter.DividedPoints = new float[]{ -72,-60,-48,-36,-24,-12,0,12,24,36};
            // These mark lists replace the two-point scales set in the designer: the meter marks
            // every 12 from -72 to 36, and the fader uses values from -7200 to 1200.
            this.levelTrackBar_Gain.DividedPoints = new int[] { -7200,-3600, -1200, -800, -400, 0, 400, 800, 1200 };

            // Repaints so the new scale marks show at once.
            this.Refresh();
        }

        #endregion

        #region property
        /// <summary>
        /// 输入界面数据
        /// </summary>
        public InputViewLData InpViewData
        {
            get { return inpViewData; }
        }

        /// <summary>
        /// 界面参数
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return inpViewData;
            }
            set
            {
                // The cast throws InvalidCastException for any IViewData other than
                // InputViewLData; a null value passes and UpdateParam then does nothing.
                inpViewData = (InputViewLData)value;
                UpdateParam();
            }
        }

        /// <summary>
        /// 刷新界面参数
        /// </summary>
        private void UpdateParam()
        {
            // With no data assigned, no control is bound and no handler is attached.
            if (inpViewData != null)
            {
                this.radioCheckButton1.Value = inpViewData.Phant;
                this.radioCheckButton2.Value = inpViewData.Expander_bypass;
                this.radioCheckButton3.Value = inpViewData.Equalizer_bypass;
                this.radioCheckButton4.Value = inpViewData.Commpress_bypass;
                this.radioCheckButton5.Value = inpViewData.Agc_bypass;

                // Mix is indexed by the current output number, as in UpdateAllMixerData.
                this.radioCheckButton6.Value = inpViewData.Mix[Service.CurrentIoView.CurrentOutNumber];
                this.radioCheckButton_M.Value = inpViewData.Mute;
                this.panel_levelTipBg.Visible = inpViewData.ShowTip.Value;
                // Removing before adding keeps one ShowTip handler when the same data is assigned
                // again.
                inpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                inpViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;


                this.myTextBox_ChnnName.Value = inpViewData.ChanName;
                // The fader and the gain text box are both given the same ChanGain object.
                this.levelTrackBar_Gain.Value = inpViewData.ChanGain;
                this.myTextBox_Gain.Value = inpViewData.ChanGain;
                this.radioCheckButton_Pre.Value = inpViewData.IsPreMeter;

                this.levelDisplay_Meter.Value = inpViewData.MeterValue;

                // GroupId is set from the channel number before ReBindGroupAndDCA, because the
                // menu and button logic index by GroupId.
                this.GroupId = inpViewData.ChanNumber;



                // 设置增益，刷新数据
                this.levelTrackBar_Gain.IgnoreLock = true;
                // Needs mixInBtn, which Init creates.
                this.mixInBtn.Visible = Tiger.app.Configuration.DeviceConfig.SysConfig.IsShowMixIn;
                // Runs after GroupId is set, because the gain recompute and the menu code both
                // depend on the bound channel.
                this.ReBindGroupAndDCA();

                // 增益发生改变
                inpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                // A later change to the channel gain recomputes the effective gain through the
                // same handler the DCA gains use.
                inpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
            }
        }

        /// <summary>
        /// Both arguments are ignored, so callers pass null. DCA entries whose ChanType value is 1
        /// or less scale a percentage: for example, rates of 80 and 50 give 100*80/100 = 80, then
        /// 80*50/100 = 40, with integer division. Other entries add their Gain to totalGain. The
        /// result equals Min + (diff + totalGain) * dcaRate / 100, apart from truncation. Example:
        /// Min -7200, gain -1200, one rate of 50 gives diff 6000, reduce 3000 and valid -4200.
        /// </summary>
        private void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int totalGain = 0;
            int dcaRate = 100;
            for (int i = 0; i < this.InputDCAViewList.Count; i++)
            {
                if (inputDCAViewList[i].DViewData.DCAerParam.ChanType.Value <= 1)
                {
                    dcaRate = dcaRate * inputDCAViewList[i].DViewData.DCAerParam.Gain.Value / 100;
                }
                else
                {
                    totalGain += inputDCAViewList[i].DViewData.DCAerParam.Gain.Value;
                }

            }

            // 计算原始增益
            int diff = this.inpViewData.chanGain.Value - (int)this.inpViewData.chanGain.Min;

            // 分组增益
            int reduceGain = 0;
            // When the gain plus the added DCA offsets reaches or falls below Min, the result is
            // clamped to Min rather than going under it.
            if ((diff + totalGain) > 0)
            {
                reduceGain = diff + totalGain;
                reduceGain = reduceGain * (100 - dcaRate) / 100;
                this.levelTrackBar_Gain.CurrentValidValue = this.inpViewData.chanGain.Value + totalGain - reduceGain;
            }
            else
            {
                this.levelTrackBar_Gain.CurrentValidValue = (int)this.inpViewData.chanGain.Min;
            }

            // The computed value is published through ValidChanGain, so readers of the data see
            // the effective gain and not only the fader setting.
            this.inpViewData.ValidChanGain.Value = this.levelTrackBar_Gain.CurrentValidValue;
        }

        private void ShowTip_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Assumes the sender is the NotifyValue<bool> subscribed in UpdateParam.
            NotifyValue<bool> n = sender as NotifyValue<bool>;
            this.panel_levelTipBg.Visible = n.Value;
        }
        #endregion
       
        #region 控件事件

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {

            this.Focus();
            // A click on the mix button sets focus and then returns, without changing the current
            // input, loading views, or calling the base handler.
            if (sender == radioCheckButton6)
            {
                return;
            }        
            int befor = Tiger.app.Service.CurrentIoView.CurrentInNumber;

            // The current input is switched before the views are reloaded, because the check below
            // and DanteDevChanged read CurrentInNumber.
            Tiger.app.Service.CurrentIoView.CurrentInNumber = inpViewData.ChanNumber;
            Console.WriteLine("curr int num====="+ Tiger.app.Service.CurrentIoView.CurrentInNumber);
            MainView mainView = Tiger.app.Service.ViewCollection.GetView<MainView>();
            InputSourceViewL inputSrr = Service.ViewCollection.GetView<InputSourceViewL>();

            // Channels 0-15 load all processing views. Higher channels load only the source view,
            // and the main view's input buttons are disabled for them. updateView disables the same
            // bypass buttons at the same limit.
            if (Tiger.app.Service.CurrentIoView.CurrentInNumber < 16)
            {
                // Channels below 16 refresh the source view and the four processing views for this
                // channel, then enable the main view's input buttons.
                Tiger.app.Service.ViewCollection.UpdateViewData(typeof(InputSourceViewL), inpViewData.ChanNumber);
                Tiger.app.Service.ViewCollection.UpdateViewData(typeof(ExpanderView), inpViewData.ChanNumber);
                Tiger.app.Service.ViewCollection.UpdateViewData(typeof(EqView), inpViewData.ChanNumber);
                Tiger.app.Service.ViewCollection.UpdateViewData(typeof(CompressView), inpViewData.ChanNumber);
                Tiger.app.Service.ViewCollection.UpdateViewData(typeof(AgcView), inpViewData.ChanNumber);

                mainView.SetBtnPanel("Input", true);
            }
            else
            {
                Tiger.app.Service.ViewCollection.UpdateViewData(typeof(InputSourceViewL), inpViewData.ChanNumber);
                mainView.SetBtnPanel("Input", false);

            }
            // Runs after the source view has been loaded with this channel's data.
            inputSrr.ChangeGenView();
            this.IsSelected = true;
            inputSrr.DanteDevChanged(Tiger.app.Service.CurrentIoView.CurrentInNumber);

            // The base handler runs last, after selection and view loading.
            base.OnControlAndChild_MouseDown(sender, e);
        }

        /// <summary>
        /// 设备释放
        /// </summary>
        public override void ViewDispose()
        {
            // Dispose also releases the designer's components container through the override in
            // the designer part.
            base.ViewDispose();
            this.Dispose();
            
        }

        #endregion

        #region IViewCopy

        /// <summary>
        /// 返回需要复制的通道参数（不包括DCA数据）
        /// </summary>
        public override List<IViewData> CopyViewDataList
        {
            get
            {
                // The list is reused until it is empty or holds another channel's data. The cache
                // key is only ChanNumber, so new data for the same channel number keeps the
                // earlier list.
                if (copyViewDataListlist.Count == 0 || (copyViewDataListlist[0] as InputViewLData).ChanNumber != this.inpViewData.ChanNumber)
                {
                    copyViewDataListlist.Clear();
                    // The channel's own data always comes first; the check above reads it back
                    // from index 0.
                    copyViewDataListlist.Add(this.inpViewData);

                    // For a negative channel number, only the channel data itself is copied,
                    // without the five processing data objects.
                    if (this.inpViewData.ChanNumber >= 0)
                    {
                        this.copyViewDataListlist.Add(Service.ViewDataService.GetViewData(typeof(InputSourceViewLData), this.inpViewData.ChanNumber));
                        this.copyViewDataListlist.Add(Service.ViewDataService.GetViewData(typeof(ExpanderViewData), this.inpViewData.ChanNumber));
                        this.copyViewDataListlist.Add(Service.ViewDataService.GetViewData(typeof(EqViewData), this.inpViewData.ChanNumber));
                        this.copyViewDataListlist.Add(Service.ViewDataService.GetViewData(typeof(CompressViewData), this.inpViewData.ChanNumber));
                        this.copyViewDataListlist.Add(Service.ViewDataService.GetViewData(typeof(AgcViewData), this.inpViewData.ChanNumber));
                    }
                }

                return copyViewDataListlist;
            }
        }

        /// <summary>
        /// Dca界面列表
        /// </summary>
        public List<DcaView> InputDCAViewList
        {
            get { return inputDCAViewList; }
            set
            {
                // Unlike BindDcaView, the setter leaves PropertyChanged subscriptions and
                // IsShowGroupPoint unchanged and only recomputes the gain, which needs inpViewData
                // to be set.
                inputDCAViewList = value;
                this.ChanGain_PropertyChanged(null, null);
            }
        }

        #endregion

        #region 电平指示器

        /// <summary>
        /// 鼠标移到电平显示上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void levelDisplay_Meter_MouseHover(object sender, EventArgs e)
        {
            // While ShowTip is on, the tip stays visible under ShowTip_PropertyChanged's control,
            // and hovering neither hides it nor rewrites it.
            if (this.inpViewData.ShowTip.Value)
            {
                return;
            }

            this.panel_levelTipBg.Visible = true;
            // N0 rounds to a whole number with group separators, so a reading of -47.6 shows as
            // "-48".
            this.label_level.Text = string.Format("{0:N0}", this.levelDisplay_Meter.CurrentValue);
        }

        /// <summary>
        /// 鼠标移出电平显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void levelDisplay_Meter_MouseLeave(object sender, EventArgs e)
        {
            // The tip is hidden on leave only when it was shown by hover and not pinned by
            // ShowTip.
            if (this.inpViewData.ShowTip.Value)
            {
                return;
            }

            this.panel_levelTipBg.Visible = false;
        }

        private void registEvent()
        {
            // Subscribes to the meter's value object so the tip text follows live level changes.
            this.levelDisplay_Meter.Value.PropertyChanged += Value_PropertyChanged;
        }

        private void unRegistEvent()
        {
            this.levelDisplay_Meter.Value.PropertyChanged -= Value_PropertyChanged;
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // For example, a last refresh at tick 5000 and a change at tick 5060 give a gap of 60,
            // so the change is skipped. A skipped value shows only when a later change arrives 100
            // ms or more after the last refresh.
            int gap = Environment.TickCount - tick_count;
            if (gap < 100)
            {
                return;
            }

            tick_count = Environment.TickCount;
            // BeginInvoke queues the label update on the control's thread and returns without
            // waiting. The label is written only while the tip panel is visible.
            this.BeginInvoke((Action)delegate
            {
                if (this.panel_levelTipBg.Visible)
                {
                    this.label_level.Text = string.Format("{0:N0}", this.levelDisplay_Meter.CurrentValue);
                }
            });
        }



        #endregion 
        private void initUI()
        {
            this.labelType.Text = (GroupId + 1).ToString();
            // The mix button is visible only when the input mixer is configured on.
            this.radioCheckButton6.Visible = Tiger.app.Configuration.DeviceConfig.SysConfig.IsShowInputMixer;
            // When neither the input nor the output mixer is shown, every child control moves down
            // 3 px.
            if (!Tiger.app.Configuration.DeviceConfig.SysConfig.IsShowInputMixer && !Tiger.app.Configuration.DeviceConfig.SysConfig.IsShowOutputMixer) {
                foreach (Control control in this.Controls)
                {
                    control.Top = control.Top + 3;
                }
            }
            
            this.panel_levelTipBg.Visible = false;
        }
        /// <summary>
        /// Call after GroupId has been set from the data, so the type label and the 16-channel
        /// button limits match the bound channel.
        /// </summary>
        public void ViewInit() {
            this.labelType.Text = (GroupId + 1).ToString();
            updateView();
        }

        private void InputView_Load(object sender, EventArgs e)
        {
            // Unsubscribing first keeps a single meter subscription if Load runs more than once.
            unRegistEvent();
            registEvent();
        }



    }
}
