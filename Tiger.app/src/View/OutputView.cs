/*
 * Shows one output channel strip: name, gain fader and text box, level meter, mute and bypass
 * buttons, a mix button for the selected input, and a 16-button mix matrix built in Init. An
 * OutputViewData set through OutpViewData or ViewData is pushed into the controls by UpdateParam,
 * which also subscribes to its ShowTip and ChanGain changes. ChanGain_PropertyChanged turns the
 * channel gain plus every DCA or group view in OutputDCAViewList into the effective gain;
 * BindDcaView, UnBindDcaView and ClearDcaView maintain that list. The right-click menu adds or
 * removes the selected channels in one of eight DCAs or groups. Init must run before a view data
 * is assigned, because UpdateParam ends in DevManager_DeviceLogined, which reads every mixBtn
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tiger.app.Service;
using Tiger.app.ViewModel;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using System.IO;
using Tiger.app.Configuration;
using Tiger.app.Properties;

namespace Tiger.app.View
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class OutputView : BaseView
    {
        /// <summary>
        /// mix 设置
        /// </summary>
        public Tiger.gui.UserControls.CheckedButton mixInBtn;
        /// <summary>
        /// Indexed by input channel number; the entries stay null until Init creates them.
        /// </summary>
        public Tiger.gui.UserControls.CheckedButton[] mixBtn = new Tiger.gui.UserControls.CheckedButton[16];
        /// <summary>
        /// Default strip colour; initUI may replace it from OutViewColor, and
        /// OnControlAndChild_MouseDown and SetInitBackColor paint it back.
        /// </summary>
        private Color iBackColor = Color.FromArgb(45, 74, 104);     // 背景颜色

        #region private

        /// <summary>
        /// Null until OutpViewData is set; UpdateParam checks for null, but the gain, hover and
        /// login handlers read it directly.
        /// </summary>
        private OutputViewData outpViewData;    // 输出通道数据，用于显示，作为 CurrentValue 的值

        /// <summary>
        /// The DCA and group views this channel belongs to; ChanGain_PropertyChanged walks it to
        /// compute the effective gain.
        /// </summary>
        List<DcaView> outputDCAViewList = new List<DcaView>();

        #endregion private

        #region public

        #endregion public
        /// <summary>
        /// Cache behind CopyViewDataList, rebuilt only when it is empty or belongs to another
        /// channel number.
        /// </summary>
        private List<IViewData> copyViewDataListlist = new List<IViewData>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public OutputView()
        {
            // Creates the designer controls, which every statement below uses.
            InitializeComponent();
            //工让层发送登录通知时
            DevManager.DeviceLogined += DevLoginedHandle;

            //工让层发送登出通知时
            DevManager.DeviceLogoff += DevLogoffedHandle;

            // Refreshes the single mix button whenever another input or output channel becomes
            // current.
            CurrentIOView.InOrOutChannelChange += UpdateAllMixerData;

            this.radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowOutputMixer;
            // With neither mixer shown, the controls present at this point move 3 pixels down; the
            // matrix buttons added later in Init are not shifted.
            if (!DeviceConfig.SysConfig.IsShowInputMixer && !DeviceConfig.SysConfig.IsShowOutputMixer)
            {
                foreach (Control c in Controls)
                {
                    c.Top += 3;
                }
            }
            initUI();


            RightMenuInit();
        }
        /// <summary>
        /// 设备登出 订阅事件方法
        /// </summary>
        private void DevLogoffedHandle(object sender, NetEventArgs e)
        {
        }

        /// <summary>
        /// 设备登录 订阅事件方法
        /// </summary>
        private void DevLoginedHandle(object sender, NetEventArgs e)
        {
            DisDanteView();
        }


        /// <summary>
        /// The Dante logo is shown only when the module reports Dante and GroupID, the channel
        /// number set in UpdateParam, is 8 or more; for example GroupID 7 hides it.
        /// </summary>
        public void DisDanteView()
        {
            if (BasicConfig.ModuleInfo.IsHaveDante)
            {
                if (GroupID >= 8)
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
        #region 绑定dca
        /// <summary>
        /// Removing the handler before adding it leaves one subscription per listed view, however
        /// often this runs.
        /// </summary>
        public void ReBindGroupAndDCA()
        {
            for (int i = 0; i < OutputDCAViewList.Count; i++)
            {
                OutputDCAViewList[i].DViewData.DCAerParam.Gain.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ChanGain_PropertyChanged);
            }
            for (int i = 0; i < OutputDCAViewList.Count; i++)
            {
                OutputDCAViewList[i].DViewData.DCAerParam.Gain.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ChanGain_PropertyChanged);
            }
            // A group marker is drawn on the fader only while at least one DCA or group is bound.
            if (OutputDCAViewList.Count > 0)//如果没有被分配IsShowGroupPoint属性为false
            {
                levelTrackBar_Gain.IsShowGroupPoint = true;
            }
            else
            {
                levelTrackBar_Gain.IsShowGroupPoint = false;
            }
            // Recomputes the effective gain at once so the fader reflects the new list.
            ChanGain_PropertyChanged(this, null);
        }

        /// <summary>
        /// 根据所属的 DCA 和编组计算有效增益
        /// </summary>
        private void ChanGain_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Views with ChanType 0 or 1 count as DCAs whose gain is a percentage multiplied in;
            // higher types are groups whose gains are summed.
            int groupGain = 0;
            int dcaPercent = 100;
            int offset;
            int reduce;
            for (int i = 0; i < OutputDCAViewList.Count; i++)
            {
                if (OutputDCAViewList[i].DViewData.DCAerParam.ChanType.Value <= 1)
                {
                    // Integer math truncates at each step, e.g. DCAs at 50 and 80 give 100*50/100
                    // = 50, then 50*80/100 = 40.
                    dcaPercent = dcaPercent * OutputDCAViewList[i].DViewData.DCAerParam.Gain.Value / 100;
                }
                else
                {
                    groupGain += OutputDCAViewList[i].DViewData.DCAerParam.Gain.Value;
                }
            }
            // Distance of the channel gain above its minimum; the DCA percentage scales this plus
            // the group offset.
            offset = outpViewData.chanGain.Value - (int)outpViewData.chanGain.Min;
            reduce = 0;
            if (offset + groupGain > 0)
            {
                // Effective gain is Min + (offset + groupGain) * dcaPercent / 100. Example: Min
                // -7200, gain -1200, groupGain 0, dcaPercent 50 gives offset 6000, reduce 3000,
                // result -4200.
                reduce = offset + groupGain;
                reduce = reduce * (100 - dcaPercent) / 100;
                levelTrackBar_Gain.CurrentValidValue = outpViewData.chanGain.Value + groupGain - reduce;
            }
            else
            {
                // When the group offset pulls the gain to or below the minimum, the result is
                // pinned to Min; only this lower bound is applied here.
                levelTrackBar_Gain.CurrentValidValue = (int)outpViewData.chanGain.Min;
            }
            // Publishes the computed value so other views can read the effective gain.
            outpViewData.ValidChanGain.Value = levelTrackBar_Gain.CurrentValidValue;
        }
        #endregion
        #region 右键菜单
        /// <summary>
        /// 添加子菜单
        /// </summary>
        private void AddMenuItem()
        {
            ToolStripItem[] OutitemsOut;
            int inumber;
            OutitemsOut = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                inumber = i + 1;
                uToolStripMenuItem itemOut = new uToolStripMenuItem(inumber.ToString(),
                    null, new EventHandler(DcaInadd_Click)) { Tag = i + 21 };
                inumber = i + 21;
                itemOut.Name = inumber.ToString();
                OutitemsOut[i] = itemOut;
            }
            uToolStripMenuItem outuV = new uToolStripMenuItem(Properties.Resources.MouseMeun_DcaSet
              , null, OutitemsOut) { Name = "AddToDcaInput" };
            rightMenu.Items.Add(outuV);

        }
        /// <summary>
        /// 更换语言
        /// </summary>
        public override void ChangeLanguage()
        {
            // Items are found by Name; ToolStripItemCollection's string indexer returns null for
            // an absent name, so the Copy and Paste entries must already exist in rightMenu.
            rightMenu.Items["AddToDcaInput"].Text = Resources.MouseMeun_DcaSet;
            rightMenu.Items["AddToGroupInput"].Text = Resources.MouseMeun_GroupSet;
            rightMenu.Items["DelFromDcaInput"].Text = Resources.MouseMeun_DcaCancel;
            rightMenu.Items["DelFromGroupInput"].Text = Resources.MouseMeun_GroupCancel;
            rightMenu.Items["Copy"].Text = Resources.MouseMeun_Copy;
            rightMenu.Items["Paste"].Text = Resources.MouseMeun_Paste;
            base.ChangeLanguage();
        }
        /// <summary>
        /// Builds four submenus of eight entries each. Every entry shows 1–8 but has Name and Tag
        /// i+21, so a handler gets the DCA index as Tag-21 (0–7), and RightMenuDis finds entries by
        /// the same names.
        /// </summary>
        private void RightMenuInit()
        {
            ToolStripItem[] itemsInadd;
            int inumber;
            itemsInadd = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                inumber = i + 1;
                uToolStripMenuItem itemOut = new uToolStripMenuItem(inumber.ToString(),
                    null, new EventHandler(DcaInadd_Click)) { Tag = i + 21 };
                inumber = i + 21;
                itemOut.Name = inumber.ToString();
                itemsInadd[i] = itemOut;
            }
            uToolStripMenuItem utv = new uToolStripMenuItem(Resources.MouseMeun_DcaSet
              , null, itemsInadd) { Name = "AddToDcaInput" };
            rightMenu.Items.Add(utv);

            ToolStripItem[] itemsOutadd;
            itemsOutadd = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                inumber = i + 1;
                uToolStripMenuItem itemOut = new uToolStripMenuItem(inumber.ToString(),
                    null, new EventHandler(GroupInadd_Click)) { Tag = i + 21 };
                inumber = i + 21;
                itemOut.Name = inumber.ToString();
                itemsOutadd[i] = itemOut;
            }
            var uV = new uToolStripMenuItem(Resources.MouseMeun_GroupSet
              , null, itemsOutadd) { Name = "AddToGroupInput" };
            rightMenu.Items.Add(uV);

            ToolStripItem[] itemIndel;
            itemIndel = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                inumber = i + 1;
                uToolStripMenuItem itemIn = new uToolStripMenuItem(inumber.ToString(),
                    null, new EventHandler(DcaIndel_Click)) { Tag = i + 21 };
                inumber = i + 21;
                itemIn.Name = inumber.ToString();
                itemIndel[i] = itemIn;
            }
            var uv = new uToolStripMenuItem(Resources.MouseMeun_DcaCancel
              , null, itemIndel) { Name = "DelFromDcaInput" };
            rightMenu.Items.Add(uv);

            ToolStripItem[] itemOutdel;
            itemOutdel = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                inumber = i + 1;
                uToolStripMenuItem itemOut = new uToolStripMenuItem(inumber.ToString(),
                    null, new EventHandler(GroupIndel_Click)) { Tag = i + 21 };
                inumber = i + 21;
                itemOut.Name = inumber.ToString();
                itemOutdel[i] = itemOut;
            }
            var uvs = new uToolStripMenuItem(Resources.MouseMeun_GroupCancel
              , null, itemOutdel) { Name = "DelFromGroupInput" };
            rightMenu.Items.Add(uvs);

        } 
        #endregion
        public void BindDcaView(DcaView dcaview)
        {
            // Null and already-bound views are ignored, so each view appears at most once.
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
        public void ClearDcaView()
        {
            outputDCAViewList.Clear();
            ReBindGroupAndDCA();
        }

        /// <summary>
        /// Replacing the list recomputes the gain but neither resubscribes to the new views' Gain
        /// nor updates the group marker; ReBindGroupAndDCA does both.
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
        #region 鼠标右键菜单
        //去掉分组
        private void GroupIndel_Click(object sender, EventArgs e)
        {
            uToolStripMenuItem senders = (sender as uToolStripMenuItem);
            // Tag-21 maps the clicked entry to an index in ViewCollection.DcaViewList.
            var tag = (int)(sender as uToolStripMenuItem).Tag;
            // ToList takes a snapshot, so changes to the selection made while flags are written do
            // not disturb the loop; the membership slot used is each selected view's GroupID.
            foreach (BaseView baseView in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[tag - 21].DViewData.DCAerParam.ChanValueList[baseView.GroupID].Value = false;
            }
        }
        //去掉dca
        private void DcaIndel_Click(object sender, EventArgs e)
        {
            uToolStripMenuItem senders = (sender as uToolStripMenuItem);
            var tag = (int)(sender as uToolStripMenuItem).Tag;

            foreach (BaseView baseView in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                // Removal only clears the membership flag; the entry's ChanType stays unchanged.
                ViewCollection.DcaViewList[tag - 21].DViewData.DCAerParam.ChanValueList[baseView.GroupID].Value = false;
            }
        }
        //加入分组
        private void GroupInadd_Click(object sender, EventArgs e)
        {
            uToolStripMenuItem senders = (sender as uToolStripMenuItem);
            var tag = (int)(sender as uToolStripMenuItem).Tag;

            OutputCollectionView ocview = ViewCollection.GetView<OutputCollectionView>();
            // ChanType 3 marks the entry as a group; ChanGain_PropertyChanged then sums its gain
            // instead of scaling by it.
            ViewCollection.DcaViewList[tag - 21].DViewData.DCAerParam.ChanType.Value = 3;
            foreach (BaseView baseView in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[tag - 21].DViewData.DCAerParam.ChanValueList[baseView.GroupID].Value = true;
            }
        }

        //加入dca
        private void DcaInadd_Click(object sender, EventArgs e)
        {
            uToolStripMenuItem senders = (sender as uToolStripMenuItem);
            int tag = (int)(sender as uToolStripMenuItem).Tag;

            OutputCollectionView ocview = ViewCollection.GetView<OutputCollectionView>();
            // ChanType 1 marks the entry as a DCA, whose gain ChanGain_PropertyChanged applies as
            // a percentage.
            ViewCollection.DcaViewList[tag - 21].DViewData.DCAerParam.ChanType.Value = 1;
            foreach (BaseView baseView in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                ViewCollection.DcaViewList[tag - 21].DViewData.DCAerParam.ChanValueList[baseView.GroupID].Value = true;
            }

        }
        #region 右键菜单状态

        /// <summary>
        /// 右键菜单的显示和不显示
        /// </summary>
        private void RightMenuDis()
        {//enabled true可点击的，false不能点击

            // The four top menus are always enabled; only their numbered entries are shown or
            // hidden. DcaViewList needs at least eight entries, and each ChanValueList must cover
            // GroupID.
            OutputCollectionView ocview = ViewCollection.GetView<OutputCollectionView>();

            rightMenu.Items["AddToDcaInput"].Enabled = true;
            rightMenu.Items["AddToGroupInput"].Enabled = true;
            rightMenu.Items["DelFromDcaInput"].Enabled = true;
            rightMenu.Items["DelFromGroupInput"].Enabled = true;

            for (int i = 0; i < 8; i++)
            {
                bool wm = false;
                bool mm = false;

                // An add-to-DCA entry shows when this channel is not a member of a type-1 entry,
                // or when the entry is unused. For example, an in-use group (type 3) without this
                // channel hides the DCA entry and shows the group one.
                wm = (!ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[GroupID].Value &&
                    ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 1) || (!ViewCollection.DcaViewList[i].IsDcaUse());

               
                // Remove-from-DCA shows only when this channel is already a member of a type-1
                // entry.
                mm = ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[GroupID].Value &&
                    ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 1;
                (rightMenu.Items["AddToDcaInput"] as uToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = wm;
                (rightMenu.Items["DelFromDcaInput"] as uToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = mm;

                // Same rule as for DCAs, applied to type-3 entries for the group submenus.
                wm = (!ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[GroupID].Value &&
                    ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 3) || (!ViewCollection.DcaViewList[i].IsDcaUse());

                mm = ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[GroupID].Value &&
                    ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == 3;
                (rightMenu.Items["AddToGroupInput"] as uToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = wm;
                (rightMenu.Items["DelFromGroupInput"] as uToolStripMenuItem).DropDownItems[(i + 21).ToString()].Visible = mm;
            }
        }
        #endregion
        #endregion
        public void UpdateAllMixerData(object sender, EventArgs e)
        {
            // Only the first 16 inputs have mix flags; a CurrentInNumber of 16 or higher leaves
            // the button as it was.
            if (CurrentIOView.CurrentInNumber < 16)
            {
                radioCheckButton6.Value = outpViewData.Mix[CurrentIOView.CurrentInNumber];
            }
        }
        #region normal
        // 初始化
        public override void Init()
        {
            base.Init();

            //创建mix 矩阵按钮
            int y = myTextBox_Gain.Bottom + 4;
            // Matrix layout: with the designer gain box width of 56, each button is 56/8-2 = 5
            // pixels square and placed every 7 pixels, eight per row.
            int x = myTextBox_Gain.Left + 1;
            int width = myTextBox_Gain.Width / 8 - 2;
            int height = width;
            Color On = System.Drawing.Color.Red;
            Color Off = radioCheckButton2.UnCheckedColor;
            for (int i = 0; i < mixBtn.Length; i++)
            {
                mixBtn[i] = new Tiger.gui.UserControls.CheckedButton();
                mixBtn[i].Width = width;
                mixBtn[i].Height = height;
                // Index i goes to column i%8 and row i/8; e.g. i = 9 lands at (x+7, y+7).
                mixBtn[i].Location = new Point(x + i % 8 * (width + 2), y + i / 8 * (height + 2));
                mixBtn[i].CheckedColor = On;
                mixBtn[i].UnCheckedColor = Off;
                mixBtn[i].LabelStyle = true;
                mixBtn[i].Visible = true;
                this.Controls.Add(mixBtn[i]);
            }

            // Same size as the gain box, just below it; it stays hidden until the login handler
            // reads IsShowMixOut.
            mixInBtn = new Tiger.gui.UserControls.CheckedButton();
            mixInBtn.Width = myTextBox_Gain.Width;
            mixInBtn.Height = myTextBox_Gain.Height;
            mixInBtn.Location = new Point(myTextBox_Gain.Left, myTextBox_Gain.Bottom + 2);
            mixInBtn.CheckedColor = On;
            mixInBtn.UnCheckedColor = Off;
            mixInBtn.Visible = false;
            this.Controls.Add(mixInBtn);

            // Login and logoff both run the same refresh, so the matrix visibility follows either
            // event.
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLogoff += DevManager_DeviceLogined;


            // 设置音表和调音条的分割线距离
            levelDisplay_Meter.DividedPoints = new float[] { -72, -60, -48, -36, -24, -12, 0, 12, 24, 36 };
            // These dividing points replace the ones set by the designer for both controls.
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };

            // Forces a repaint so the new buttons and scale marks appear at once.
            this.Refresh();
        }
        #endregion
        // 属性
        #region public property
        /// <summary>
        /// get or set 输出通道的数据
        /// </summary>
        public OutputViewData OutpViewData
        {
            get
            {
                return outpViewData;
            }
            set
            {
                // Assigning null stores it, and UpdateParam then leaves the controls unchanged.
                this.outpViewData = value;
                this.UpdateParam();
            }
        }

        /// <summary>
        /// get\set ViewData
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return OutpViewData;
            }
            set
            {
                // The cast throws InvalidCastException for any IViewData that is not an
                // OutputViewData.
                OutpViewData = (OutputViewData)value;
            }
        }

        #endregion public property
        #region public method
        /// <summary>
        /// 卸载当前的所有绑定
        /// </summary>
        private void UnBindValue()
        {
        }

        /// <summary>
        /// 若绑定的对象不为null，则更新界面显示
        /// </summary>
        public void UpdateParam()
        {
            // Each control is handed the data's own notify object, so later changes to that object
            // reach the control.
            if (outpViewData != null)
            {
                myTextBox_ChnnName.Value = outpViewData.ChanName;
                levelTrackBar_Gain.Value = outpViewData.ChanGain;
                radioCheckButton_Pre.Value = outpViewData.IsPreMeter;
                radioCheckButton_M.Value = outpViewData.Mute;
                levelDisplay_Meter.Value = outpViewData.MeterValue;
                myTextBox_Gain.Value = outpViewData.ChanGain;
                // GroupID is the channel number that the Dante logo, RightMenuDis and the menu
                // handlers index with.
                GroupID = outpViewData.ChanNumber;
                radioCheckButton1.Value = outpViewData.Delay_bypass;
                radioCheckButton2.Value = outpViewData.Xover_bypass;
                radioCheckButton3.Value = outpViewData.Equalizer_bypass;
                radioCheckButton4.Value = outpViewData.Invert_disable;
                radioCheckButton5.Value = outpViewData.Limit_bypass;

                // As in UpdateAllMixerData, a CurrentInNumber of 16 or higher is skipped.
                if (CurrentIOView.CurrentInNumber < 16)
                {
                    radioCheckButton6.Value = outpViewData.Mix[CurrentIOView.CurrentInNumber];
                }

                panel_levelTipBg.Visible = outpViewData.ShowTip.Value;

                // Removing before adding keeps a single subscription when the same data is
                // assigned again.
                outpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                outpViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;
                // Runs before the ChanGain subscription so the effective gain is correct even
                // before the first gain change.
                ReBindGroupAndDCA();



                outpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                outpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;

                //关联dca和group
                DevManager_DeviceLogined(null, null);
            }
        }

        #endregion public method
        #region OmniaDevice event handler
        /// <summary>
        ///  ShowTip_PropertyChanged
        /// </summary>
        private void ShowTip_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Expects the sender to be the ShowTip NotifyValue<bool> subscribed in UpdateParam.
            NotifyValue<bool> notifyValue = sender as NotifyValue<bool>;
            panel_levelTipBg.Visible = notifyValue.Value;
        }

        // DevManager_DeviceLogined
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Buttons beyond the module's input count, or all of them when IsShowMixInout is off,
            // are hidden; for 8 inputs only 0–7 show. Each button is bound to its mix flag either
            // way.
            for (int i = 0; i < 16; i++)
            {
                mixBtn[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum && DeviceConfig.SysConfig.IsShowMixInout;

                mixBtn[i].Value = outpViewData.Mix[i];
            }
            mixInBtn.Visible = DeviceConfig.SysConfig.IsShowMixOut;

            if (DevManager.CurrentDevice == null)
            {
                // With no device, only the mix visibility above is refreshed.
                return;
            }
            if (DevManager.CurrentUser.UserType == SubDevice.eUserType.ADMIN_USER)
            {
                Win32.IsAdmin = true;
            }
            else
            {
                Win32.IsAdmin = false;
                // Only the non-admin branch sets IgnoreLock; the admin branch does not change it.
                levelTrackBar_Gain.IgnoreLock = true;
            }
        }

        #endregion OmniaDevice event handler

        /// <summary>
        /// 用于 拉框 选择控件之后，张贴背景色改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            this.Focus();
            // A click on the mix button leaves the current output and the selection unchanged.
            if (sender == radioCheckButton6)
                return;

            int oldOutputnum = CurrentIOView.CurrentOutNumber;
            // Makes this channel current, then reloads every matrix view (MainViewDic[1]) with its
            // channel number.
            CurrentIOView.CurrentOutNumber = OutpViewData.ChanNumber;

            // 矩阵
            foreach (BaseView tmpView in ViewCollection.MainViewDic[1])
            {
                ViewCollection.UpdateViewData(tmpView.GetType(), OutpViewData.ChanNumber, 1, 0);
            }
            MainView mainView = ViewCollection.GetView<MainView>();
            // Output number 16 is the mix out; leaving it opens the output form in the main view.
            if (oldOutputnum == 16)  // 如果之前是 mix out
            {
                // 打开弹出面板 MixOutPanel
                mainView.OpenOutputForm(sender, e);
            }

            mainView.IsEnableBtn(2, true);
            mainView.IsEnableBtn(3, true);
            mainView.CloseView("TelView");
            mainView.CloseView("USBRecView");
            mainView.CloseView("PlayListView");



            // Menu entries are refreshed for this channel before the right-click menu can open.
            RightMenuDis();
            OutputCollectionView ocview = ViewCollection.GetView<OutputCollectionView>();
            for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
            {
                // Every output strip gets its plain colour back before the base handler applies
                // the selection highlight.
                ocview.ViewList[i].BackColor = iBackColor;
            }
            base.OnControlAndChild_MouseDown(sender, e);

        }



        #region implement IDisposable
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            // Runs the designer Dispose, which disposes the components container and then the
            // control.
            Dispose();
        }
        #endregion implement IDisposable

        #region catch for copy

        public override List<IViewData> CopyViewDataList
        {
            get
            {
                // The first entry is always this channel's data, so its ChanNumber tells whether
                // the cache is still current.
                if (copyViewDataListlist.Count == 0 || (copyViewDataListlist[0] as OutputViewData).ChanNumber != outpViewData.ChanNumber)
                {
                    copyViewDataListlist.Clear();
                    copyViewDataListlist.Add(outpViewData);

                    // A negative channel number yields only the channel's own data.
                    if (outpViewData.ChanNumber >= 0)
                    {
                        foreach (BaseView tmpView in ViewCollection.MainViewDic[1])
                        {
                            // The data type is found by name: a view class FooView in namespace N
                            // resolves to N.FooViewData in the executing assembly, or null when no
                            // such type exists.
                            Type dataType = Assembly.GetExecutingAssembly().GetType(tmpView.GetType().Namespace + "." + tmpView.GetType().Name + "Data", false);

                            copyViewDataListlist.Add(ViewDataService.GetViewData(dataType, outpViewData.ChanNumber, 1, 0));
                        }
                    }

                }
                return copyViewDataListlist;
            }
        }
        #endregion

        private void levelDisplay_Meter_MouseHover(object sender, EventArgs e)
        {
            // When ShowTip is on the panel is permanently visible, so hover and leave leave it
            // alone.
            if (outpViewData.ShowTip.Value)
            {
                return;
            }
            panel_levelTipBg.Visible = true;
            // N0 rounds to a whole number, e.g. -12.6 shows as -13.
            label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
        }

        private void levelDisplay_Meter_MouseLeave(object sender, EventArgs e)
        {
            if (outpViewData.ShowTip.Value)
            {
                return;
            }
            panel_levelTipBg.Visible = false;
        }

        private void registEvent()
        {
            // Subscribes to whatever object levelDisplay_Meter.Value holds at that moment; a later
            // UpdateParam that assigns a new MeterValue does not move this subscription.
            levelDisplay_Meter.Value.PropertyChanged += Value_PropertyChanged;
        }
        private void unRegistEvent()
        {
            levelDisplay_Meter.Value.PropertyChanged -= Value_PropertyChanged;
        }
        int tick_count = 0;
        private void Value_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Throttles label updates to one per 100 ms. The subtraction is unchecked, so it still
            // works when Environment.TickCount wraps; the first event passes because tick_count
            // starts at 0.
            int offset_tickcount = Environment.TickCount - tick_count;
            if (offset_tickcount < 100)
            {
                return;
            }
            tick_count = Environment.TickCount;
            // BeginInvoke runs the update on the control's UI thread and requires the window
            // handle to exist.
            this.BeginInvoke(new Action(() =>
            {
                if (panel_levelTipBg.Visible)
                    label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
            }));
        }

        private void initUI()
        {
            //输出调音条的按钮背景
            string btn = Path.Combine(Application.StartupPath, @"image\OUT_Track.png");
            // An optional image next to the executable replaces the fader knob; without it the
            // designer image stays.
            if (File.Exists(btn))
            {
                levelTrackBar_Gain.ButtonImage = System.Drawing.Image.FromFile(btn);
            }
            panel_levelTipBg.Visible = false;
            //背景颜色
            string[] list = DeviceConfig.SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // OutViewColor is read as "r,g,b", e.g. "30,60,90". With fewer than three parts the
            // default colour stays; Convert.ToInt32 throws on non-numeric parts, and FromArgb
            // throws for values outside 0–255.
            if (list.Length >= 3)
            {
                iBackColor = Color.FromArgb(Convert.ToInt32(list[0]), Convert.ToInt32(list[1]), Convert.ToInt32(list[2]));
            }
            BackColor = iBackColor;
        }
        public void SetInitBackColor()
        {
            BackColor = iBackColor;
        }
        private void OutputView_Load(object sender, EventArgs e)
        {
            // Unsubscribing first keeps a single subscription if Load is raised again.
            this.unRegistEvent();
            this.registEvent();
        }
    }
}
