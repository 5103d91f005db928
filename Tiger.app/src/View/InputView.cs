/*
 * Shows one input channel strip: mute, processing bypass and mix buttons, a gain fader with a text
 * box, a level meter, and a right-click menu that adds or removes the selected strips from eight
 * DCA/group faders. Assigning ViewData binds every control to an InputViewData and sets GroupId
 * from the channel number. The menus and the DCA gain maths both use GroupId. Gain changes on this
 * channel, or on any fader in inputDCAViewList, recompute the effective gain shown as the fader's
 * valid mark. Init must run before ViewData is assigned, because UpdateParam sets mixInBtn.Visible
 * and that button is created in Init.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.app.Properties;
using System.Reflection;
using Tiger.app.Configuration;
using System.ComponentModel;
using System.IO;
using Tiger.bas.Manager;
using Tiger.app.View.SimpleView;





namespace Tiger.app.View
{
    [ToolboxItem(false)]
    public partial class InputView : BaseView
    {
        /// <summary>
        /// Model this strip is bound to; null until ViewData is assigned, and most handlers read it
        /// without a check.
        /// </summary>
        private InputViewData inpViewData;
        /// <summary>
        /// Faders this strip currently belongs to; it drives both the gain subscriptions and the
        /// effective-gain calculation.
        /// </summary>
        private List<DcaView> inputDCAViewList = new List<DcaView>();

        /// <summary>
        /// Default strip colour. initUI replaces it from the configuration, and mouse-down repaints
        /// every input strip with it.
        /// </summary>
        Color iBackColor = Color.FromArgb(9,23,38);
        public CheckedButton mixInBtn;
        /// <summary>
        /// Cached copy list returned by CopyViewDataList and rebuilt only when the channel changes.
        /// </summary>
        List<IViewData> copyViewDataListlist=new List<IViewData>();

        public InputView()
        {
            InitializeComponent();
            // Refresh the mix button whenever the current input or output selection changes,
            // because it shows this input's route to the current output.
            Service.CurrentIoView.InOrOutChannelChange += new EventHandler(UpdateAllMixerData);

            DevManager.DeviceLogined+=new EventHandler<NetEventArgs>(DevLoginedHandle);
            DevManager.DeviceLogoff += DevLogoffedHandle;

            // The menu must be built before anything looks up its submenus by the names set there.
            RightMenuInit();
            initUI();
        }

        /// <summary>
        /// 设备断开连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DevLogoffedHandle(object sender, NetEventArgs e)
        {
      
        }

        /// <summary>
        /// 设备连接成功
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DevLoginedHandle(object sender, NetEventArgs e)
        {
            // A login can change the module's Dante capability, so the logo and the P button state
            // are re-evaluated.
            DisDanteView();
        }


        /// <summary>
        /// Inputs with GroupId 8 or higher are Dante channels when the module has Dante. They show
        /// the logo and disable the P button; lower inputs hide the logo and enable it.
        /// </summary>
        public void DisDanteView()
        {
            if (BasicConfig.ModuleInfo.IsHaveDante)
            {
                if (GroupId >= 8)
                {
                    dantePic.Visible = true;

                    radioCheckButton1.Enabled = false;
                }
                else
                {
                    dantePic.Visible = false;

                    radioCheckButton1.Enabled = true;
                }
            }
            else
            {
                // Without Dante, only the logo is hidden; radioCheckButton1's Enabled state is
                // left as it was.
                dantePic.Visible = false;
            }
        }

        /// <summary>
        /// Removing each handler before adding it keeps exactly one subscription per fader, however
        /// often this runs. The final call needs inpViewData to be set already.
        /// </summary>
        public void ReBindGroupAndDCA()
        {
            //解绑定
            for (int i = 0; i < InputDCAViewList.Count; i++)
            {
                inputDCAViewList[i].DViewData.DCAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }

            //重新绑定
            for (int i = 0; i < InputDCAViewList.Count; i++)
            {
                inputDCAViewList[i].DViewData.DCAerParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
            }

            if (InputDCAViewList.Count > 0)
            {
                // The fader draws its group mark only while at least one DCA/group fader is
                // attached.
                this.levelTrackBar_Gain.IsShowGroupPoint = true;
            }
            else
            {
                this.levelTrackBar_Gain.IsShowGroupPoint = false;
            }

            //驱动绑定
            ChanGain_PropertyChanged(this, null);
        }


        /// <summary>
        /// Builds a four-entry DCA submenu tagged 21 to 24, under the same item name that
        /// RightMenuInit uses.
        /// </summary>
        private void AddMenuItem()
        {
            ToolStripItem[] dcaToolStripItem = new ToolStripItem[4];
            for (int i = 0; i < 4; i++)
            {
                uToolStripMenuItem dcaInUtoolStripItem = new uToolStripMenuItem((i + 1).ToString(), null, DcaInadd_Click);
                dcaInUtoolStripItem.Tag = i + 21;
                dcaInUtoolStripItem.Name = (i + 21).ToString();

                dcaToolStripItem[i] = dcaInUtoolStripItem;
            }

            uToolStripMenuItem menuDCA_In = new uToolStripMenuItem(Resources.MouseMeun_DcaSet, null, dcaToolStripItem);
            menuDCA_In.Name = "AddToDcaInput";
            rightMenu.Items.Add(menuDCA_In);
        }

        /// <summary>
        /// Builds four submenus of eight entries each: add to DCA, add to group, remove from DCA,
        /// remove from group. Each entry gets Tag and Name of 21 plus its zero-based fader index,
        /// so entry "23" is fader index 2. Click handlers subtract 21 to reach DcaViewList.
        /// RightMenuDis and SetText find entries through the same string name. Captions start as
        /// "1" to "8" until SetText replaces them with the fader names.
        /// </summary>
        private void RightMenuInit()
        {
            ToolStripItem[] dcaToolStripItem = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                uToolStripMenuItem dcaInUtoolStripItem = new uToolStripMenuItem((i + 1).ToString(), null, DcaInadd_Click);
                dcaInUtoolStripItem.Tag = i + 21;
                dcaInUtoolStripItem.Name = (i + 21).ToString();

                dcaToolStripItem[i] = dcaInUtoolStripItem;
            }

            uToolStripMenuItem menuDCA_In = new uToolStripMenuItem(Resources.MouseMeun_DcaSet, null, dcaToolStripItem);
            menuDCA_In.Name = "AddToDcaInput";
            rightMenu.Items.Add(menuDCA_In);

            //Group添加对象
            ToolStripItem[] groupToolStripItem = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                uToolStripMenuItem groupInUtoolStripItem = new uToolStripMenuItem((i + 1).ToString(), null, GroupInadd_Click);
                groupInUtoolStripItem.Tag = i + 21;
                groupInUtoolStripItem.Name = (i + 21).ToString();

                groupToolStripItem[i] = groupInUtoolStripItem;
            }

            uToolStripMenuItem menuGroup_In = new uToolStripMenuItem(Resources.MouseMeun_GroupSet, null, groupToolStripItem);
            menuGroup_In.Name = "AddToGroupInput";
            rightMenu.Items.Add(menuGroup_In);


            //DCA删除对象
            ToolStripItem[] dcaToolStripDelItem = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                uToolStripMenuItem dcaIndelUtoolStripItem = new uToolStripMenuItem((i + 1).ToString(), null, DcaIndel_Click);
                dcaIndelUtoolStripItem.Tag = i + 21;
                dcaIndelUtoolStripItem.Name = (i + 21).ToString();

                dcaToolStripDelItem[i] = dcaIndelUtoolStripItem;
            }

            uToolStripMenuItem menuDCA_InDel = new uToolStripMenuItem(Resources.MouseMeun_DcaCancel, null, dcaToolStripDelItem);
            menuDCA_InDel.Name = "DelFromDcaInput";

            rightMenu.Items.Add(menuDCA_InDel);


            //Group删除对象
            ToolStripItem[] groupToolStripDelItem = new ToolStripItem[8];
            for (int i = 0; i < 8; i++)
            {
                uToolStripMenuItem groupInDelUtoolStripItem = new uToolStripMenuItem((i + 1).ToString(), null, GroupIndel_Click);
                groupInDelUtoolStripItem.Tag = i + 21;
                groupInDelUtoolStripItem.Name = (i + 21).ToString();
                groupToolStripDelItem[i] = groupInDelUtoolStripItem;
            }

            uToolStripMenuItem menuGroup_InDel = new uToolStripMenuItem(Resources.MouseMeun_GroupCancel, null, groupToolStripDelItem);
            menuGroup_InDel.Name = "DelFromGroupInput";
            rightMenu.Items.Add(menuGroup_InDel);
        }

        /// <summary>
        /// Null and already-attached faders are ignored, so a fader is never counted twice in the
        /// gain maths.
        /// </summary>
        public void BindDcaView(DcaView dcaview)
        {
            if (dcaview != null && (!inputDCAViewList.Contains(dcaview)))
            {
                inputDCAViewList.Add(dcaview);
                ReBindGroupAndDCA();
            }
        }

        public void UnBindDcaView(DcaView dcaview)
        {
            if (dcaview != null && inputDCAViewList.Contains(dcaview))
            {
                inputDCAViewList.Remove(dcaview);
                ReBindGroupAndDCA();
            }
        }

        /// <summary>
        /// Detaching everything still recomputes, which restores the valid gain to the channel's
        /// own value.
        /// </summary>
        public void ClearDcaView()
        {
            inputDCAViewList.Clear();
            ReBindGroupAndDCA();
        }

        void GroupIndel_Click(object sender, EventArgs e)
        {
            uToolStripMenuItem toolstripitem = sender as uToolStripMenuItem;
            int index = (int)(sender as uToolStripMenuItem).Tag;

            foreach (BaseView selectcontrol in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                // The Tag of each submenu item is 21 plus the zero-based fader index, so 21 is
                // subtracted here. Every selected strip is unbound from that fader, keyed by its
                // GroupId.
                Service.ViewCollection.DcaViewList[index - 21].DViewData.DCAerParam.ChanValueList[selectcontrol.GroupId].Value = false;
            }
        }

        /// <summary>
        /// Works the same way as group removal: it clears membership without checking the fader
        /// type.
        /// </summary>
        void DcaIndel_Click(object sender, EventArgs e)
        {
            uToolStripMenuItem toolstripitem = sender as uToolStripMenuItem;
            int index = (int)(sender as uToolStripMenuItem).Tag;

            foreach (BaseView selectcontrol in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                Service.ViewCollection.DcaViewList[index - 21].DViewData.DCAerParam.ChanValueList[selectcontrol.GroupId].Value = false;
            }

        }

        /// <summary>
        /// The fader is switched to type 2 before membership is set, so the whole selection joins
        /// the fader as a group.
        /// </summary>
        void GroupInadd_Click(object sender, EventArgs e)
        {
            uToolStripMenuItem toolstripitem = sender as uToolStripMenuItem;
            int index = (int)(sender as uToolStripMenuItem).Tag;

            //设置DCA类型为分组Group
            Service.ViewCollection.DcaViewList[index - 21].DViewData.DCAerParam.ChanType.Value = 2;

            //设置DCA通道和输入通道绑定
            foreach (BaseView selectcontrol in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                Service.ViewCollection.DcaViewList[index - 21].DViewData.DCAerParam.ChanValueList[selectcontrol.GroupId].Value = true;
            }
        }

        /// <summary>
        /// Type 0 is written here, which the gain calculation treats as multiplicative (any type of
        /// 1 or less scales by a percentage).
        /// </summary>
        void DcaInadd_Click(object sender, EventArgs e)
        {
            uToolStripMenuItem toolstripitem = sender as uToolStripMenuItem;
            int index = (int)(sender as uToolStripMenuItem).Tag;

            //设置DCA类型为分组DCA
            Service.ViewCollection.DcaViewList[index - 21].DViewData.DCAerParam.ChanType.Value = 0;

            //设置DCA通道和输入通道绑定
            foreach (BaseView selectcontrol in SelectedBinding.SelectedList.Cast<BaseView>().ToList())
            {
                Service.ViewCollection.DcaViewList[index - 21].DViewData.DCAerParam.ChanValueList[selectcontrol.GroupId].Value = true;
            }
        }

        public void SetInitBackColor()
        {
            BackColor = iBackColor;
        }

        /// <summary>
        /// For each of the eight faders, an Add entry shows when the fader is unused, or when it
        /// has the matching type and this strip is not yet a member. A Remove entry shows only for
        /// a member of a fader with the matching type. For example, a used fader of Input type that
        /// already holds this strip shows under "remove from DCA" only; both group entries stay
        /// hidden.
        /// </summary>
        private void RightMenuDis()
        {
            InputCollectionView inputviewcollection = Service.ViewCollection.GetView<InputCollectionView>();

             //设置右键菜单的显示状态
            (rightMenu.Items["AddToDcaInput"] as uToolStripMenuItem).Enabled = true;
            (rightMenu.Items["AddToGroupInput"] as uToolStripMenuItem).Enabled = true;
            (rightMenu.Items["DelFromDcaInput"] as uToolStripMenuItem).Enabled = true;
            (rightMenu.Items["DelFromGroupInput"] as uToolStripMenuItem).Enabled = true;

            for (int i = 0; i < 8; i++)
            {
                bool vv = ((Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[GroupId].Value == false && Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == (int)ChannelType.Input) || Service.ViewCollection.DcaViewList[i].IsDcaUse() == false);
                bool bb = (Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[GroupId].Value == true) &&  (Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == (int)ChannelType.Input);
                (rightMenu.Items[("AddToDcaInput")] as uToolStripMenuItem).DropDownItems[((i + 21)).ToString()].Visible = vv;
                (rightMenu.Items[("DelFromDcaInput")] as uToolStripMenuItem).DropDownItems[((i + 21)).ToString()].Visible = bb;


                vv = ((Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[GroupId].Value == false && Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == (int)ChannelType.InputGroup)||Service.ViewCollection.DcaViewList[i].IsDcaUse()==false);
                bb = (Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanValueList[GroupId].Value == true) &&
                    (Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.ChanType.Value == (int)ChannelType.InputGroup);
                (rightMenu.Items[("AddToGroupInput")] as uToolStripMenuItem).DropDownItems[((i + 21)).ToString()].Visible = vv;
                (rightMenu.Items[("DelFromGroupInput")] as uToolStripMenuItem).DropDownItems[((i + 21)).ToString()].Visible = bb;
            }
        }

        /// <summary>
        /// Only top-level captions change here; the per-fader entries carry fader names set by
        /// SetText.
        /// </summary>
        public override void ChangeLanguage()
        {
            rightMenu.Items["AddToDcaInput"].Text = Resources.MouseMeun_DcaSet;
            rightMenu.Items["AddToGroupInput"].Text = Resources.MouseMeun_GroupSet;
            rightMenu.Items["DelFromDcaInput"].Text = Resources.MouseMeun_DcaCancel;
            rightMenu.Items["DelFromGroupInput"].Text = Resources.MouseMeun_GroupCancel;
            rightMenu.Items["Copy"].Text = Resources.MouseMeun_Copy;
            rightMenu.Items["Paste"].Text = Resources.MouseMeun_Paste;
            base.ChangeLanguage();
        }

        /// <summary>
        /// Labels every per-fader entry in all four submenus with that fader's DCAName, found
        /// through the same "21 + index" key.
        /// </summary>
        private void SetText()
        {
            for (int i = 0; i < 8; i++)
            {
                (rightMenu.Items[("AddToDcaInput")] as uToolStripMenuItem).DropDownItems[((i + 21)).ToString()].Text = Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.DCAName.Value;
                (rightMenu.Items[("DelFromDcaInput")] as uToolStripMenuItem).DropDownItems[((i + 21)).ToString()].Text = Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.DCAName.Value;
                (rightMenu.Items[("AddToGroupInput")] as uToolStripMenuItem).DropDownItems[((i + 21)).ToString()].Text = Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.DCAName.Value;
                (rightMenu.Items[("DelFromGroupInput")] as uToolStripMenuItem).DropDownItems[((i + 21)).ToString()].Text = Service.ViewCollection.DcaViewList[i].DViewData.DCAerParam.DCAName.Value;
            }
        }


        public void UpdateAllMixerData(object sender,EventArgs e)
        {
            // Indexes the channel's mix list by the currently selected output number.
            radioCheckButton6.Value = inpViewData.Mix[Service.CurrentIoView.CurrentOutNumber];
        }

        /// <summary>
        /// Adds a hidden mix-in button the size of the gain text box, just below it. UpdateParam
        /// later decides whether it shows.
        /// </summary>
        public override void Init()
        {
            base.Init();

            int iOritionY = myTextBox_Gain.Bottom+4;
            int iOritionX = myTextBox_Gain.Left + 1;
            int btnVoffset = myTextBox_Gain.Width / 8 - 2;
            int btnHoffset = btnVoffset;

            Color c = Color.Red;
            Color unc = radioCheckButton2.UnCheckedColor;

            mixInBtn = new CheckedButton();
            mixInBtn.Width = myTextBox_Gain.Width;
            mixInBtn.Height = myTextBox_Gain.Height;
            mixInBtn.Location = new Point(myTextBox_Gain.Left, myTextBox_Gain.Bottom + 2);
            mixInBtn.CheckedColor = c;
            mixInBtn.UnCheckedColor = unc;
            mixInBtn.Visible = false;

            this.Controls.Add(mixInBtn);

            // The meter is marked every 12 across -72..36. The fader points run from -7200 to
            // 1200, a hundred times the designer's -72..12 range.
            levelDisplay_Meter.DividedPoints = new float[] { -72f, -60f, -48f, -36f, -24f, -12f, 0f, 12f, 24f, 36f };
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };

            this.Refresh();
        }

        public InputViewData InpViewData
        {
            get { return inpViewData; }
        }

        /// <summary>
        /// The setter casts, so a non-InputViewData object throws. Null is accepted, and
        /// UpdateParam then does nothing.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return inpViewData;
            }
            set
            {
                inpViewData = (InputViewData)value;
                UpdateParam();
            }
        }

        /// <summary>
        /// Hands each control the model's notify values. Handlers are removed before they are added
        /// so that reassigning the same model does not stack subscriptions.
        /// </summary>
        private void UpdateParam()
        {
            if (inpViewData != null)
            {

                radioCheckButton1.Value = inpViewData.Phant;
                radioCheckButton2.Value = inpViewData.Expander_bypass;
                radioCheckButton3.Value = inpViewData.Equalizer_bypass;
                radioCheckButton4.Value = inpViewData.Commpress_bypass;
                radioCheckButton5.Value = inpViewData.Agc_bypass;
                radioCheckButton6.Value = inpViewData.Mix[Service.CurrentIoView.CurrentOutNumber];
                radioCheckButton_M.Value = inpViewData.Mute;

                panel_levelTipBg.Visible = inpViewData.ShowTip.Value;

                inpViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                inpViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;


                myTextBox_ChnnName.Value = inpViewData.ChanName;
                levelTrackBar_Gain.Value = inpViewData.ChanGain;
                myTextBox_Gain.Value = inpViewData.ChanGain;

                    radioCheckButton_Pre.Value = inpViewData.IsPreMeter;
                    levelDisplay_Meter.Value = inpViewData.MeterValue;


                // GroupId must be set before ReBindGroupAndDCA and the menus index DCA
                // ChanValueList with it.
                GroupId = inpViewData.ChanNumber;

                //通道数值不能动的
                levelTrackBar_Gain.IgnoreLock = true;

                mixInBtn.Visible = DeviceConfig.SysConfig.IsShowMixIn;

                //绑定数值
                ReBindGroupAndDCA();

                inpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                inpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
            }
        }


        /// <summary>
        /// Faders of type 1 or less multiply a percentage together, with integer truncation: 100
        /// then 50 then 33 gives 50 and then 16. Other faders add their gain to dca_value. The
        /// result equals Min + (gain - Min + dca_value) * percentage / 100, or Min when gain - Min
        /// + dca_value is not positive. For example, with Min -7200, gain -1200 and one fader at
        /// 50, chanvalue is 6000 and ggg is 3000, giving a valid gain of -4200. With no faders
        /// attached the valid gain equals the channel gain.
        /// </summary>
        void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int dca_value=0;

            int temp_value = 100;
            for (int i = 0; i < InputDCAViewList.Count; i++)
            {
                if (InputDCAViewList[i].DViewData.DCAerParam.ChanType.Value <= 1)
                {
                    temp_value = (temp_value * InputDCAViewList[i].DViewData.DCAerParam.Gain.Value / 100);
                }
                else
                {
                    dca_value += InputDCAViewList[i].DViewData.DCAerParam.Gain.Value;
                }
            }

            int chanvalue = inpViewData.chanGain.Value - (int)inpViewData.chanGain.Min;
            int ggg = 0;
            if (chanvalue + dca_value > 0)
            {
                ggg = chanvalue + dca_value;
                ggg = ggg * (100 - temp_value) / 100;

                levelTrackBar_Gain.CurrentValidValue = inpViewData.chanGain.Value + dca_value - ggg;
            }
            else
            {
                levelTrackBar_Gain.CurrentValidValue = (int)inpViewData.chanGain.Min;
            }

            // The computed value is also stored in the model's ValidChanGain.
            inpViewData.ValidChanGain.Value = levelTrackBar_Gain.CurrentValidValue;
        }

        void ShowTip_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The tip panel follows the ShowTip flag. The sender is expected to be a
            // NotifyValue<bool>.
            NotifyValue<bool> notifyValue = sender as NotifyValue<bool>;
            panel_levelTipBg.Visible = notifyValue.Value;
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            this.Focus();
            // A click on the mix button returns before the strip is selected, and the base handler
            // is not called.
            if (sender == radioCheckButton6)
            {
                return;
            }

             int oldInIdx=Service.CurrentIoView.CurrentInNumber;

            // Selecting the strip makes it the current input and reloads every view in
            // MainViewDic[0] for this channel.
            Service.CurrentIoView.CurrentInNumber = inpViewData.ChanNumber;
            foreach (SimpleView.BaseView childview in Service.ViewCollection.MainViewDic[0])
            {
                Service.ViewCollection.UpdateViewData(childview.GetType(), inpViewData.ChanNumber, 0, 0);
            }

            MainView mainview = Service.ViewCollection.GetView<MainView>();

               // The input form is opened only when the previously selected input was 16.
               if (oldInIdx==16)
               {
                   mainview.OpenInputForm();
               }

            mainview.SetBtnPanel("Input", true);
            mainview.CloseViews();
            InputSourceView inputSourceForm = Service.ViewCollection.GetView<InputSourceView>();

            // Dante inputs start at channel 8. Input 9 gives CurDanteChnNum 2 and
            // DanteDevChanged(1).
            inputSourceForm.CurDanteChnNum=Service.CurrentIoView.CurrentInNumber - 7;
            if (BasicConfig.ModuleInfo.IsHaveDante)
            {

                if (Service.CurrentIoView.CurrentInNumber<8)//没有Dante
                {
                    inputSourceForm.ChangeView(false);
                }
                else
                {
                    inputSourceForm.ChangeView(true);//选择Dante
                    inputSourceForm.DanteDevChanged((int)(Service.CurrentIoView.CurrentInNumber - 8));
                }
               
            }

            RightMenuDis();

            //设置输入台的颜色
            InputCollectionView inputviewcollection = Service.ViewCollection.GetView<InputCollectionView>();

            // Every input strip is reset to this strip's colour, which clears any previous
            // highlight.
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                inputviewcollection.ViewList[i].BackColor = iBackColor;

            }

            base.OnControlAndChild_MouseDown(sender, e);
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // The control is disposed after the base cleanup.
            this.Dispose();
        }

        public override List<IViewData> CopyViewDataList
        {
            get
            {
                // The first entry is this strip's model. It is followed by one data object for
                // each child view in MainViewDic[0], looked up by the child's type name with
                // "Data" appended. Repeated calls for the same channel return the same list
                // without refreshing it.
                if ((copyViewDataListlist.Count==0)||((copyViewDataListlist[0] as InputViewData).ChanNumber!=inpViewData.ChanNumber))//如果剪切板的索引号和当前的不同，更新复制列表
                {
                   
                    copyViewDataListlist.Clear();


                    copyViewDataListlist.Add(inpViewData);

                    if(inpViewData.ChanNumber>=0)
                    {
                        foreach (SimpleView.BaseView childview in Service.ViewCollection.MainViewDic[0])
                        {
                            Type childtype = Assembly.GetExecutingAssembly().GetType(childview.GetType().Namespace + "." + childview.GetType().Name + "Data", false);

                            copyViewDataListlist.Add(Service.ViewDataService.GetViewData(childtype, inpViewData.ChanNumber, 0, 0));
                        }
                    }
                }
                return copyViewDataListlist;
                
            }
        }

        public List<DcaView> InputDCAViewList
        {
            get
            {
                return inputDCAViewList;
            }
            // Replacing the list only recomputes the valid gain; gain subscriptions move only
            // through ReBindGroupAndDCA.
            set
            {
                inputDCAViewList = value;
                ChanGain_PropertyChanged(null, null);
            }
        }

        private void levelDisplay_Meter_MouseHover(object sender, EventArgs e)
        {
            // While ShowTip is on, the tip stays visible and updates continuously, so hover and
            // leave leave it alone.
            if (inpViewData.ShowTip.Value)
            {
                return;
            }
            panel_levelTipBg.Visible = true;

            // N0 rounds to a whole number, so -47.6 is shown as "-48".
            label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
        }

        private void levelDisplay_Meter_MouseLeave(object sender, EventArgs e)
        {
            if (inpViewData.ShowTip.Value)
            {
                return;
            }
            panel_levelTipBg.Visible = false;
        }


        

        /// <summary>
        /// TickCount of the last tip update, used to throttle the updates.
        /// </summary>
        private int tick_count=0;
        private void registEvent()
        {
            levelDisplay_Meter.Value.PropertyChanged+=Value_PropertyChanged;
        }
        private void unRegistEvent()
        {
            levelDisplay_Meter.Value.PropertyChanged -= Value_PropertyChanged;
        }

        /// <summary>
        /// Meter changes closer than 100 ms to the last update are dropped. Accepted ones are
        /// posted to the control's thread with BeginInvoke.
        /// </summary>
        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int tick_diff = Environment.TickCount - tick_count;
            if (tick_diff < 100)
                return;
            tick_count = Environment.TickCount;
            this.BeginInvoke(new Action(() =>
            {
                label_level.Text = string.Format("{0:N0}", levelDisplay_Meter.CurrentValue);
            }));
        }

        private void initUI()
        {

            // An IN_Track.png in the image folder, if present, replaces the fader thumb image.
            string itemBackImage = Path.Combine(Application.StartupPath,@"image\IN_Track.png");
            if (File.Exists(itemBackImage))
            {
                this.levelTrackBar_Gain.ButtonImage = Image.FromFile(itemBackImage);
            }

            //-----------------------显示MIX-------------------
            radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowInputMixer;

            // When both input and output mixers are hidden, every control moves down 3 pixels.
            if (!DeviceConfig.SysConfig.IsShowInputMixer)
            {
                   if (!DeviceConfig.SysConfig.IsShowOutputMixer)
                    {
                      foreach (Control control in this.Controls )
                      {
                        control.Top = control.Top + 3;
                      }
                     }
                       
            }


            //-------------隐藏表头报警图片---------
            panel_levelTipBg.Visible = false;

            //---------------颜色-------------
            string[] colorstring = DeviceConfig.SysConfig.InViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // InViewColor is read as "r,g,b", for example "20,40,60". With fewer than three parts
            // the default colour stays. Non-numeric parts make Convert throw, and values outside
            // 0-255 make FromArgb throw.
            if (colorstring.Length >= 3)
            {
                iBackColor = Color.FromArgb(Convert.ToInt32(colorstring[0]), Convert.ToInt32(colorstring[1]), Convert.ToInt32(colorstring[2]));
            }

            BackColor = iBackColor;
            
            
        }

        private void InputView_Load(object sender, EventArgs e)
        {
            // Unsubscribing first keeps a single meter subscription if Load fires again.
            unRegistEvent();
            registEvent();
        }
    }
}
