/*
 * Shows one output channel as a narrow strip: name, mute, five processing buttons, a MIX button, a
 * gain fader with a text box, and a level meter, all bound to one OutputViewLData. Init must run
 * before the view data is assigned, because assigning it calls UpdateParam, which reaches
 * DevManager_DeviceLogined and fills the mix buttons that Init creates. The fader's valid gain is
 * recomputed by ChanGain_PropertyChanged whenever the channel gain or the gain of any bound DCA or
 * group view changes. Right-menu handlers write membership flags straight into the DCA views'
 * parameters for every selected strip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.app.Properties;
using Tiger.app.Configuration;
using Tiger.bas.Manager;
using Tiger.bas.Core;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    [ToolboxItem(false)]
    public partial class OutputViewL : BaseView
    {

        /// <summary>
        /// Full-width button placed under the gain box; it is shown only when the system config
        /// enables mix output.
        /// </summary>
        public CheckedButton mixInBtn;
        private OutputViewLData outpViewData;
        /// <summary>
        /// Environment.TickCount of the last meter-label refresh, used by Value_PropertyChanged to
        /// limit refreshes to one per 100 ms.
        /// </summary>
        private int tick_count = 0;
        /// <summary>
        /// DCA and group views this output belongs to; ReBindGroupAndDCA subscribes to each one's
        /// gain.
        /// </summary>
        private List<DcaView> outputDCAViewList = new List<DcaView>();

        /// <summary>
        /// One small button per input; index i shows outpViewData.Mix[i], the flag for input i
        /// feeding this output.
        /// </summary>
        public CheckedButton[] mixBtn = new CheckedButton[16];
        /// <summary>
        /// Cache for CopyViewDataList, rebuilt whenever the channel number of its first entry no
        /// longer matches.
        /// </summary>
        private List<IViewData> copyViewDataListlist = new List<IViewData>();

        public OutputViewL()
        {
            InitializeComponent();

            // Keeps the MIX button in step with whichever input is currently selected.
            Service.CurrentIoView.InOrOutChannelChange += new EventHandler(UpdateAllMixerData);

            radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowOutputMixer;

            // With neither mixer shown, every designer control is moved down 3 pixels; this runs
            // before Init, so the mix buttons Init adds are placed from the already moved gain
            // box.
            if (!DeviceConfig.SysConfig.IsShowInputMixer && !DeviceConfig.SysConfig.IsShowOutputMixer)
            {
                foreach (Control c in Controls)
                {
                    c.Top += 3;
                }
            }
            initUI();
        }

        private void DevLogoffedHandle(object sender, NetEventArgs e)
        {

        }

        private void DevLoginedHandle(object sender, NetEventArgs e)
        {

            DisDanteView();

        }

        /// <summary>
        /// The Dante logo is shown only when the module has Dante and this strip's GroupId is 8 or
        /// more; otherwise it is hidden.
        /// </summary>
        public void DisDanteView()
        {
            if (BasicConfig.ModuleInfo.IsHaveDante)
            {

                if (GroupId >= 8)
                {
                    dantePic.Visible = true;
                }
                else
                {
                    dantePic.Visible = false;
                }
            }
            else
                dantePic.Visible =false;

          

        }

        /// <summary>
        /// Removing before adding leaves each DCA gain with exactly one subscription, however often
        /// this runs.
        /// </summary>
        public void ReBindGroupAndDCA()
        {
            //取消绑定
            for (int i = 0; i < OutputDCAViewList.Count; i++)
            {
                OutputDCAViewList[i].DViewData.DCAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }
            //绑定
            for (int i = 0; i < OutputDCAViewList.Count; i++)
            {
                OutputDCAViewList[i].DViewData.DCAerParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
            }

            // The fader draws its group marker whenever at least one DCA or group is bound.
            if (OutputDCAViewList.Count > 0)
            {
                levelTrackBar_Gain.IsShowGroupPoint = true;
            }
            else
            {
                levelTrackBar_Gain.IsShowGroupPoint = false;
            }

            // Recomputes the valid gain at once, so a bind or unbind shows without waiting for a
            // gain change.
            ChanGain_PropertyChanged(this, null);
        }


        /// <summary>
        /// Builds a single submenu of 4 DCA items tagged 21 to 24; the add handler maps a tag back
        /// to DcaViewList by subtracting 21.
        /// </summary>
        private void AddMenuItem()
        {
            int i;
            ToolStripItem[] dcaInItems = new ToolStripItem[4];
            for (int m = 0; m < 4; m++)
            {
                //显示值加1
                i = m + 1;

                uToolStripMenuItem itemsub = new uToolStripMenuItem(i.ToString(),
                null, DcaInadd_Click) { Tag = m + 21 };
                i = m + 21;
                itemsub.Name = i.ToString();
                dcaInItems[m] = itemsub;
            }
            uToolStripMenuItem itemAddToDcaInput = new uToolStripMenuItem
                (Resources.MouseMeun_DcaSet,
                null, dcaInItems) { Name = "AddToDcaInput" };
            rightMenu.Items.Add(itemAddToDcaInput);
        }


       
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

        }

        /// <summary>
        /// Adds four submenus (add to DCA, add to group, remove from DCA, remove from group), each
        /// holding 8 items labelled 1 to 8. Each item carries Tag and Name 21 to 28, so handlers
        /// index DcaViewList with Tag minus 21 and RightMenuDis finds items by name.
        /// </summary>
        private void RightMenuInit()
        {
            int i;

            ToolStripItem[] dcaInItems = new ToolStripItem[8];
            for (int m = 0; m < 8; m++)
            {
                //显示值加1
                i = m + 1;
                uToolStripMenuItem itemsub = new uToolStripMenuItem(i.ToString(),
                null, DcaInadd_Click) {Tag = m + 21};
                i = m + 21;
                itemsub.Name = i.ToString();
                dcaInItems[m] = itemsub;
            }
            uToolStripMenuItem itemAddToDcaInput = new uToolStripMenuItem
                (Tiger.app.Properties.Resources.MouseMeun_DcaSet,
                null, dcaInItems) { Name = "AddToDcaInput" };
            rightMenu.Items.Add(itemAddToDcaInput);

            //组添加
            ToolStripItem[] groupInItems = new ToolStripItem[8];
            for (int m = 0; m < 8; m++)
            {
                //显示值加1
                i = m + 1;
                uToolStripMenuItem itemsub = new uToolStripMenuItem(i.ToString(),
                null, GroupInadd_Click) { Tag = m + 21 };

                i = m + 21;
                itemsub.Name = i.ToString();
                groupInItems[m] = itemsub;
            }
            uToolStripMenuItem itemAddToGroupInput = new uToolStripMenuItem
                (Tiger.app.Properties.Resources.MouseMeun_GroupSet,
                null, groupInItems) { Name = "AddToGroupInput" };
            rightMenu.Items.Add(itemAddToGroupInput);

            //DCA移除

            ToolStripItem[] dcaInCancelItems = new ToolStripItem[8];
            for (int m = 0; m < 8; m++)
            {
                //显示值加1
                i = m + 1;
                uToolStripMenuItem itemsub = new uToolStripMenuItem(i.ToString(),
                null, DcaIndel_Click) { Tag = m + 21 };

                i = m + 21;
                itemsub.Name = i.ToString();
                dcaInCancelItems[m] = itemsub;
            }

            uToolStripMenuItem itemDelFromDcaInput = new uToolStripMenuItem
                (Tiger.app.Properties.Resources.MouseMeun_DcaCancel ,
                null, dcaInCancelItems) { Name = "DelFromDcaInput" };
            rightMenu.Items.Add(itemDelFromDcaInput);

            //组移除
            ToolStripItem[] groupInCancelItems = new ToolStripItem[8];
            for (int m = 0; m < 8; m++)
            {
                //显示值加1
                i = m + 1;
                uToolStripMenuItem itemsub = new uToolStripMenuItem(i.ToString(),
                null, GroupIndel_Click) { Tag = m + 21 };
                i = m + 21;
                itemsub.Name = i.ToString();
                groupInCancelItems[m] = itemsub;

            }
            uToolStripMenuItem itemDelFromGroupInput = new uToolStripMenuItem
                (Tiger.app.Properties.Resources.MouseMeun_GroupCancel,
                null, groupInCancelItems) { Name = "DelFromGroupInput" };
            rightMenu.Items.Add(itemDelFromGroupInput);
        }


        /// <summary>
        /// Null and duplicate views are ignored, so a view is never counted twice in the gain
        /// computation.
        /// </summary>
        public void BindDcaView(DcaView dcaview)
        {
            if (dcaview != null && !outputDCAViewList.Contains(dcaview))
            {
                outputDCAViewList.Add(dcaview);
                ReBindGroupAndDCA();
            }

        }

        public void UnBindDcaView(DcaView dcaview)
        {
            if (dcaview != null && outputDCAViewList.Contains(dcaview))
            {
                outputDCAViewList.Remove(dcaview);
                ReBindGroupAndDCA();
            }
        }

        /// <summary>
        /// After clearing, ReBindGroupAndDCA finds no DCA, hides the group marker and sets the
        /// valid gain back to the plain channel gain.
        /// </summary>
        public void ClearDcaView()
        {
            outputDCAViewList.Clear();
            ReBindGroupAndDCA();
        }

        #region 右键菜单扩展事件

        /// <summary>
        /// Clears the membership flag for every selected strip in the chosen slot; it does not
        /// change the slot's ChanType, so it acts the same as DcaIndel_Click.
        /// </summary>
        private void GroupIndel_Click(object sender, EventArgs e)
        {
            uToolStripMenuItem item = sender as uToolStripMenuItem;
            int row = (int)(sender as uToolStripMenuItem).Tag;

            foreach (BaseView bv in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                Service.ViewCollection.DcaViewList[row - 21].DViewData.DCAerParam.ChanValueList[bv.GroupId].Value = false;
            }
        }


        private void DcaIndel_Click(object sender, EventArgs e)
        {
            uToolStripMenuItem item = sender as uToolStripMenuItem;
            int row = (int)(sender as uToolStripMenuItem).Tag;

            foreach (BaseView bv in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                Service.ViewCollection.DcaViewList[row - 21].DViewData.DCAerParam.ChanValueList[bv.GroupId].Value = false;
            }
        }



        /// <summary>
        /// Sets the slot's ChanType to 3, which RightMenuDis treats as a group, then marks every
        /// selected strip as a member by its GroupId.
        /// </summary>
        private void GroupInadd_Click(object sender, EventArgs e)
        {
            uToolStripMenuItem item = sender as uToolStripMenuItem;
            int row = (int)(sender as uToolStripMenuItem).Tag;

            OutputCollectionView inCollection = Service.ViewCollection.GetView<OutputCollectionView>();

            Service.ViewCollection.DcaViewList[row - 21].DViewData.DCAerParam.ChanType.Value = 3;

            foreach (BaseView bv in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                Service.ViewCollection.DcaViewList[row - 21].DViewData.DCAerParam.ChanValueList[bv.GroupId].Value = true;
            }
        }

        /// <summary>
        /// ChanType 1 marks the slot as a DCA; RightMenuDis and ChanGain_PropertyChanged both
        /// branch on this value.
        /// </summary>
        private void DcaInadd_Click(object sender, EventArgs e)
        {
            uToolStripMenuItem item = sender as uToolStripMenuItem;
            int row = (int)(sender as uToolStripMenuItem).Tag;

            OutputCollectionView inCollection = Service.ViewCollection.GetView<OutputCollectionView>();

            Service.ViewCollection.DcaViewList[row - 21].DViewData.DCAerParam.ChanType.Value = 1;

            // Every selected view is added, not just this one. GroupId is used as the index into
            // ChanValueList.
            foreach (BaseView bv in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                Service.ViewCollection.DcaViewList[row - 21].DViewData.DCAerParam.ChanValueList[bv.GroupId].Value = true;
            }
        }
        /// <summary>
        /// Checks the first 8 entries of DcaViewList. An "add" item shows when this channel is not
        /// yet a member of a slot of that kind, or when the slot is not in use at all; a "remove"
        /// item shows only when the channel is already a member of a slot of that kind. Items are
        /// found by the names 21 to 28 set in RightMenuInit.
        /// </summary>
        private void RightMenuDis()
        {
            OutputCollectionView inCollection = Service.ViewCollection.GetView<OutputCollectionView>();
            rightMenu.Items["AddToDcaInput"].Enabled = true;
            rightMenu.Items["AddToGroupInput"].Enabled = true;
            rightMenu.Items["DelFromDcaInput"].Enabled = true;
            rightMenu.Items["DelFromGroupInput"].Enabled = true;

            for (int i = 0; i < 8; i++)
            {
                bool visibleEnd = (Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[this.GroupId].Value == false &&
                    Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 1) ||//去掉绑定在这个组的DCA,因为可能DCA被CPU复位
                    !Service.ViewCollection.DcaViewList[i].IsDcaUse();

                bool visibleDisEnd = Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[this.GroupId].Value == true &&
                    Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 1;

                ToolStripItem dcaItem = ((rightMenu.Items["AddToDcaInput"] as uToolStripMenuItem)).DropDownItems[(i + 21).ToString()];
                ToolStripItem dcaDisItem = ((rightMenu.Items["DelFromDcaInput"] as uToolStripMenuItem)).DropDownItems[(i + 21).ToString()];

                dcaItem.Visible = visibleEnd;
                dcaDisItem.Visible = visibleDisEnd;

                visibleEnd = (Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[this.GroupId].Value == false &&
                  Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 3) || !Service.ViewCollection.DcaViewList[i].IsDcaUse();
                visibleDisEnd = Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[this.GroupId].Value == true &&
                  Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 3;

                ToolStripItem groupItem = ((rightMenu.Items["AddToGroupInput"] as uToolStripMenuItem)).DropDownItems[(i + 21).ToString()];
                ToolStripItem groupDisItem = ((rightMenu.Items["DelFromGroupInput"] as uToolStripMenuItem)).DropDownItems[(i + 21).ToString()];

                groupItem.Visible = visibleEnd;
                groupDisItem.Visible = visibleDisEnd;

            }
        }
        #endregion

        /// <summary>
        /// Two kinds of gain are combined: DCAs with ChanType 1 or lower multiply gainvalue as
        /// percentages, and all others add their Gain to sum. The result equals Min plus (distance
        /// + sum) * gainvalue / 100. Example: Min -7200, channel gain -1000, one DCA at 50:
        /// distance 6200, reduce 3100, valid gain -4100. With no DCAs, reduce is 0 and the valid
        /// gain equals the channel gain.
        /// </summary>
        void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int sum = 0;
            int gainvalue = 100;
            for (int i = 0; i < OutputDCAViewList.Count; i++)
            {
                if (OutputDCAViewList[i].DViewData.DCAerParam.ChanType.Value <= 1)
                {
                    gainvalue = gainvalue * OutputDCAViewList[i].DViewData.DCAerParam.Gain.Value / 100;//200 * 50 /100 = 100 
                }
                else
                {
                    sum += OutputDCAViewList[i].DViewData.DCAerParam.Gain.Value;
                }
            }
            // Distance of the set gain above its minimum; this is the part the DCA percentages
            // scale.
            int distance = (outpViewData.chanGain.Value - (int)outpViewData.chanGain.Min);
            int reduce = 0;

            // A total at or below the minimum clamps to Min; this also covers a channel sitting
            // exactly at Min with no additive offset.
            if (distance + sum > 0)
            {
                reduce = distance + sum;
                // Integer arithmetic truncates at each step; when gainvalue goes above 100, reduce
                // turns negative and raises the gain.
                reduce = reduce * (100 - gainvalue) / 100;
                levelTrackBar_Gain.CurrentValidValue = outpViewData.chanGain.Value + sum - reduce;
            }
            else
            {
                levelTrackBar_Gain.CurrentValidValue = (int)outpViewData.chanGain.Min;

            }
            // Writes the result back, so anything bound to ValidChanGain follows the fader's valid
            // value.
            outpViewData.ValidChanGain.Value = levelTrackBar_Gain.CurrentValidValue;
        }

        public void UpdateAllMixerData(Object sender, EventArgs e)
        {
            // Mix holds entries only for inputs 0 to 15; a higher CurrentInNumber leaves the MIX
            // button showing its previous value.
            if (Service.CurrentIoView.CurrentInNumber < 16)
            {
                radioCheckButton6.Value = outpViewData.Mix[Service.CurrentIoView.CurrentInNumber];
            }
        }




        /// <summary>
        /// Creates 16 mix buttons in two rows of 8 under the gain box. With the designer layout,
        /// btnWidth is 56 / 8 - 2 = 5 and the pitch is 7 pixels, so button 9 sits in column 1, row
        /// 1 at (4 + 7, 218 + 7) = (11, 225).
        /// </summary>
        public override void Init()
        {
            base.Init();

            int top = myTextBox_Gain.Bottom + 4;
            int left = myTextBox_Gain.Left + 1;
            int btnWidth = myTextBox_Gain.Width / 8 - 2;
            int btnHeight = btnWidth;

            Color checkedColor = Color.Red;
            Color unCheckedColor = radioCheckButton2.UnCheckedColor;


            for (int i = 0; i < mixBtn.Length; i++)
            {

                mixBtn[i] = new CheckedButton();
                mixBtn[i].Width = btnWidth;
                mixBtn[i].Height = btnHeight;
                mixBtn[i].Location = new Point(left + i % 8 * (btnWidth + 2), top + i / 8 * (btnHeight + 2));

                mixBtn[i].CheckedColor = checkedColor;
                mixBtn[i].UnCheckedColor = unCheckedColor;
                mixBtn[i].LabelStyle = true;
                mixBtn[i].Visible = true;

                this.Controls.Add(mixBtn[i]);
            }

            mixInBtn = new CheckedButton();
            mixInBtn.Width = myTextBox_Gain.Width;
            mixInBtn.Height = myTextBox_Gain.Height;
            mixInBtn.Location = new Point(myTextBox_Gain.Left, myTextBox_Gain.Bottom + 2);
            mixInBtn.CheckedColor = checkedColor;
            mixInBtn.UnCheckedColor = unCheckedColor;
            mixInBtn.Visible = false;
            this.Controls.Add(mixInBtn);

            // Login and logoff both go to the same handler, which refreshes mix-button visibility
            // and the admin state.
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);

            //动态电平表数据绑定
            levelDisplay_Meter.DividedPoints = new float[] { -72, -60, -48, -36, -24, -12, 0, 12, 24, 36 };
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };

            this.Refresh();//重绘背景
        }


        /// <summary>
        /// Setting the data rebinds every control at once through UpdateParam; a null value is
        /// stored but skips the rebinding.
        /// </summary>
        public OutputViewLData OutpViewData
        {
            get { return outpViewData; }
            set
            {
                outpViewData = value;
                UpdateParam();
            }
        }

        /// <summary>
        /// Casts to OutputViewLData, so assigning any other IViewData throws InvalidCastException.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return OutpViewData;
            }
            set
            {
                OutpViewData = (OutputViewLData)value;
            }
        }

        private void UnBindValue()
        {
        }


        /// <summary>
        /// Binds each control's Value to the matching notify value of the data. GroupId is taken
        /// from ChanNumber here, so DisDanteView, updateView and the right-menu handlers all use
        /// this channel number.
        /// </summary>
        public void UpdateParam()
        {
            if (outpViewData != null)
            {
                myTextBox_ChnnName.Value = outpViewData.ChanName;

                levelTrackBar_Gain.Value = outpViewData.ChanGain;
                radioCheckButton_Pre.Value = outpViewData.IsPreMeter;
                radioCheckButton_M.Value = outpViewData.Mute;
                levelDisplay_Meter.Value = outpViewData.MeterValue;
                myTextBox_Gain.Value = outpViewData.ChanGain;
                GroupId = outpViewData.ChanNumber;
                radioCheckButton1.Value = outpViewData.Delay_bypass;
                radioCheckButton2.Value = outpViewData.Xover_bypass;
                radioCheckButton3.Value = outpViewData.Equalizer_bypass;
                radioCheckButton4.Value = outpViewData.Invert_disable;
                radioCheckButton5.Value = outpViewData.Limit_bypass;
                // As in UpdateAllMixerData, a CurrentInNumber of 16 or higher is skipped.
                if (Service.CurrentIoView.CurrentInNumber < 16)
                {
                    radioCheckButton6.Value = outpViewData.Mix[Service.CurrentIoView.CurrentInNumber];
                }


                panel_levelTipBg.Visible = outpViewData.ShowTip.Value;

                // Removing first keeps a single subscription when the same data is assigned again.
                outpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                outpViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;


                // Runs before the ChanGain subscription below and computes the valid gain
                // immediately from the new data.
                ReBindGroupAndDCA();

                outpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                outpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;

                // Called with null arguments to apply mix-button visibility and admin state for
                // the new data; it needs mixBtn already filled by Init.
                DevManager_DeviceLogined(null, null);
            }
        }

        /// <summary>
        /// 电平表toltip提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowTip_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender is expected to be the NotifyValue<bool> that raised the change; the panel
            // then follows ShowTip.
            NotifyValue<bool> showTipNV = sender as NotifyValue<bool>;
            this.panel_levelTipBg.Visible = showTipNV.Value;
        }



        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
                // A mix button shows only for inputs the module has and only when the config
                // enables the mix in/out display; with 8 inputs, buttons 8 to 15 stay hidden.
                mixBtn[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum && DeviceConfig.SysConfig.IsShowMixInout;
                mixBtn[i].Value = outpViewData.Mix[i];
            }
            mixInBtn.Visible = DeviceConfig.SysConfig.IsShowMixOut;
            // Without a current device, the admin flag and fader lock are left unchanged.
            if (DevManager.CurrentDevice == null)
                return;
            if (DevManager.CurrentUser.UserType == SubDevice.eUserType.Admin)
            {
                Win32.IsAdmin = true;
            }
            else
            {
                Win32.IsAdmin = false;
                // Non-admin users get IgnoreLock set on the gain fader.
                levelTrackBar_Gain.IgnoreLock = true;
            }

        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // 设置此窗体为当前活动窗体
            this.Focus();

            // Clicking the MIX button does not select this channel, and the base mouse-down
            // handler is not called for it.
            if (sender == radioCheckButton6)
                return;


            int curOutNum = Service.CurrentIoView.CurrentOutNumber;
            // Selecting this strip makes its channel the current output before the dependent views
            // are refreshed.
            Service.CurrentIoView.CurrentOutNumber = OutpViewData.ChanNumber;

            //使能  
            MainView mainView = Service.ViewCollection.GetView<MainView>();
            // Only output channels below 16 have limiter, delay, crossover, EQ and sensitivity
            // pages. The main view's output buttons are enabled or disabled to match.
            if (Service.CurrentIoView.CurrentOutNumber < 16)
            {
                Service.ViewCollection.UpdateViewData(typeof(LimiterView), OutpViewData.ChanNumber);
                Service.ViewCollection.UpdateViewData(typeof(DelayView), OutpViewData.ChanNumber);
                Service.ViewCollection.UpdateViewData(typeof(XoverView), OutpViewData.ChanNumber);
                Service.ViewCollection.UpdateViewData(typeof(GeqView), OutpViewData.ChanNumber);
                Service.ViewCollection.UpdateViewData(typeof(OutputSensitivityView), OutpViewData.ChanNumber);

                mainView.SetBtnPanel("Output", true);
            }
            else
            {
                mainView.SetBtnPanel("Output", false);
            }

            base.OnControlAndChild_MouseDown(sender, e);
        }

        /// <summary>
        /// UnBindValue is empty, so this amounts to the base clean-up followed by Dispose.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            this.Dispose();
        }

        /// <summary>
        /// The list starts with this channel's data. For ChanNumber 0 or more it then adds the
        /// limiter, delay, crossover, EQ and sensitivity data of the same channel, six entries in
        /// all. A negative ChanNumber leaves only the first entry.
        /// </summary>
        public override List<IViewData> CopyViewDataList
        {
            get
            {
                if (copyViewDataListlist.Count == 0 || (copyViewDataListlist[0] as OutputViewLData).ChanNumber != outpViewData.ChanNumber)
                {
                    copyViewDataListlist.Clear();
                    copyViewDataListlist.Add(outpViewData);
                    if (outpViewData.ChanNumber >= 0)
                    {
                        copyViewDataListlist.Add(Service.ViewDataService.GetViewData(typeof(LimiterViewData), outpViewData.ChanNumber));
                        copyViewDataListlist.Add(Service.ViewDataService.GetViewData(typeof(DelayViewData), outpViewData.ChanNumber));
                        copyViewDataListlist.Add(Service.ViewDataService.GetViewData(typeof(XoverViewData), outpViewData.ChanNumber));
                        copyViewDataListlist.Add(Service.ViewDataService.GetViewData(typeof(GeqViewData), outpViewData.ChanNumber));
                        copyViewDataListlist.Add(Service.ViewDataService.GetViewData(typeof(OutputSensitivityViewData), outpViewData.ChanNumber));
                    }
                }

                return copyViewDataListlist;
            }
        }

        #region 属性
        /// <summary>
        /// Assigning the list recomputes the valid gain once; gain-change subscriptions for its
        /// entries are made only by ReBindGroupAndDCA.
        /// </summary>
        public List<DcaView> OutputDCAViewList
        {
            get { return outputDCAViewList; }
            set
            {
                outputDCAViewList = value;
                ChanGain_PropertyChanged(null, null);
            }
        }
        #endregion 属性

        #region 电平表的事件处理

        /// <summary>
        /// When ShowTip is on, the panel is driven by ShowTip_PropertyChanged and hovering changes
        /// nothing. Otherwise hover shows the current level with no decimals, for example -12.6 as
        /// "-13".
        /// </summary>
        private void levelDisplay_Meter_MouseHover(object sender, EventArgs e)
        {
            if (outpViewData.ShowTip.Value)
            {
                return;
            }
            panel_levelTipBg.Visible = true;
            label_level.Text = String.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
        }

        private void levelDisplay_Meter_MouseLeave(object sender, EventArgs e)
        {
            if (outpViewData.ShowTip.Value)
            {
                return;
            }
            panel_levelTipBg.Visible = false;
        }

        /// <summary>
        /// Value_PropertyChanged keeps the tip label current while the panel is visible.
        /// </summary>
        private void registEvent()
        {
            (levelDisplay_Meter.Value as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(Value_PropertyChanged);
        }

        private void unRegistEvent()
        {
            (levelDisplay_Meter.Value as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(Value_PropertyChanged);
        }

        /// <summary>
        /// Throttles to one refresh per 100 ms. Example: last refresh at 5000, change at 5060 gives
        /// 60 and is skipped; a change at 5120 refreshes and stores 5120. BeginInvoke moves the
        /// label update onto the control's UI thread.
        /// </summary>
        void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int currentTickCount = Environment.TickCount - tick_count;
            if (currentTickCount < 100)
            {
                return;
            }

            tick_count = Environment.TickCount;

            this.BeginInvoke(new Action(() =>
            {
                if (this.panel_levelTipBg.Visible)
                {
                    label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
                }

            }));
        }

        #endregion

        #region 个性化界面显示
        private void initUI()
        {
            panel_levelTipBg.Visible = false;
            dantePic.Visible = false;
        }

        /// <summary>
        /// The five processing buttons (delay, crossover, EQ, invert, limiter) are enabled only for
        /// channels 0 to 15, which matches the limit in OnControlAndChild_MouseDown.
        /// </summary>
        private void updateView()
        {
            radioCheckButton1.Enabled = (this.GroupId < 16);
            radioCheckButton2.Enabled = (this.GroupId < 16);
            radioCheckButton3.Enabled = (this.GroupId < 16);
            radioCheckButton4.Enabled = (this.GroupId < 16);
            radioCheckButton5.Enabled = (this.GroupId < 16);
        }

        public void ViewInit()
        {
            // The label shows a 1-based number, while GroupId is 0-based.
            labelType.Text = (GroupId + 1).ToString();
            updateView();
        }
        #endregion

        /// <summary>
        /// Removing before adding keeps a single meter subscription if Load runs more than once.
        /// </summary>
        private void OutputView_Load(object sender, EventArgs e)
        {
            unRegistEvent();
            registEvent();
        }
    }
}
