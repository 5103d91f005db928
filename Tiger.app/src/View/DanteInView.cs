/*
 * Shows one input channel strip: name text, gain slider and gain text, mute button and a MIX
 * button. Assigning DteInViewData or ViewData stores the data and calls UpdateParam, which copies
 * the channel values into the controls. The MIX button shows the Mix entry for the currently
 * selected output, and it is refreshed whenever CurrentIOView raises InOrOutChannelChange.
 * Pressing the mouse on the strip, except on MIX, makes this channel the current input.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.bas;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

namespace Tiger.app.View
{
    [ToolboxItem(false)]
    public partial class DanteInView : BaseView
    {
        private DanteInViewData dteInViewData;
        public DanteInView()
        {
            InitializeComponent();
            CurrentIOView.InOrOutChannelChange+=new EventHandler(UpdateAllMixerData);
            // The MIX button is shown only when the system config enables input mixer display.
            this.radioCheckButton6.Visible = Tiger.app.Configuration.DeviceConfig.SysConfig.IsShowInputMixer;
        }

        /// <summary>
        /// 显示的数据
        /// </summary>
        public DanteInViewData DteInViewData
        {
            get { return dteInViewData; }
            set
            {
                // The value is stored before UpdateParam runs, because UpdateParam reads the
                // field. A null value leaves the controls as they were.
                dteInViewData = value;
                //绑定数据值
                UpdateParam();
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Replaces the designer's two-point scale with marks written in hundredths, from -7200
            // up to 1200; for example, -36 * 100 gives -3600. The 1*0 entry puts a mark at 0.
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, (-36 * 100), (-12 *100),  -8 * 100, -4 * 100, 1*0, 4 * 100, 8 * 100, 12 * 100, };//添加等级显示
            this.Refresh();
        }

        /// <summary>
        /// 视图数据
        /// </summary>
        public override IViewData ViewData
        {
            get { return DteInViewData; }
            // Throws InvalidCastException if the view data is not a DanteInViewData.
            set { DteInViewData = (DanteInViewData)value; }
        }


        private void UnBindValue()
        {
        }

        /// <summary>
        /// 绑定所有值
        /// </summary>
        public void UpdateParam()
        {
            if (dteInViewData != null)
            {
                this.myTextBox_ChnnName.Value = dteInViewData.ChanName;
                this.levelTrackBar_Gain.Value = dteInViewData.ChanGain;
                this.radioCheckButton_M.Value = dteInViewData.Mute;

                this.myTextBox_Gain.Value = dteInViewData.ChanGain;

                GroupID = dteInViewData.ChanNumber;

                // Indexes Mix by the current output number, so that number must be within the
                // range of Mix.
                this.radioCheckButton6.Value = this.DteInViewData.Mix[CurrentIOView.CurrentOutNumber];
                // Removing the handler before adding it keeps a single subscription when
                // UpdateParam runs more than once for the same data.
                dteInViewData.ShowTip.PropertyChanged -= new PropertyChangedEventHandler(ShowTip_PropertyChanged);
                dteInViewData.ShowTip.PropertyChanged += new PropertyChangedEventHandler(ShowTip_PropertyChanged);
                // Called directly with null arguments to apply the current user's admin state.
                DevManager_DeviceLogined(null, null);
            }
        }
        void ShowTip_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<bool> changedValue = sender as NotifyValue<bool>;


        }
        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Without a device, the admin flag and the slider lock setting stay unchanged.
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            if (DevManager.CurrentUser.UserType == SubDevice.eUserType.Admin)
            {
                Win32.IsAdmin = true;
            }
            else
            {
                Win32.IsAdmin = false;
                this.levelTrackBar_Gain.IgnoreLock = true;
            }
        }


        /// <summary>
        /// 更新当前MIX
        /// </summary>
        public void UpdateAllMixerData(Object sender, EventArgs e)
        {
            // Output changes can arrive before any data is assigned, so the handler does nothing
            // until then.
            if (dteInViewData == null)
            {
                return;
            }
            this.radioCheckButton6.Value = this.DteInViewData.Mix[CurrentIOView.CurrentOutNumber];
        }

        /// <summary>
        /// 控件或者子控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            //当点击MIX按钮时，该通道不能被选中
            if (sender == this.radioCheckButton6)
            {
                // Returning here also skips the base handler, so a MIX click neither selects nor
                // disables anything.
                return;
            }
            int tempChn = CurrentIOView.CurrentInNumber;
            CurrentIOView.CurrentInNumber = DteInViewData.ChanNumber;
            MainView view =  ViewCollection.GetView<MainView>();
            view.IsEnableBtn(0, false);
            view.IsEnableBtn(1, false);
            base.OnControlAndChild_MouseDown(sender, e);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="chnNum"></param>
        public void UpdateData(int chnNum)
        {
            // Assigning through the property rebinds every control to the fetched data.
            DteInViewData = (DanteInViewData)ViewDataService.GetViewData(typeof(DanteInViewData), chnNum);
        }
    }
}
