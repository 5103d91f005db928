/*
 * Shows one Dante output channel as a small strip with a name box, a gain fader and gain box, a
 * mute button and a mix button. Assigning a DanteOutViewData, whether directly, through ViewData
 * or by channel number in UpdateData, copies its values into the controls and sets GroupID. The
 * mix button shows the Mix entry for the current input, and it is re-read whenever the IO view
 * raises InOrOutChannelChange. A mouse down anywhere except the mix button makes this channel the
 * current output.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.bas;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

namespace Tiger.app.View
{
    [ToolboxItem(false)]
    public partial class DanteOutView : BaseView
    {
        private DanteOutViewData dteOutViewData;

        #region Constructor

        public DanteOutView()
        {
            InitializeComponent();
           // The mix button appears only when the system config enables the output mixer.
           radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowOutputMixer;
           // The handler indexes dteOutViewData, so data must be assigned before the IO view
           // raises this event.
           Service.CurrentIOView.InOrOutChannelChange += UpdateAllMixerData;
        }
        #endregion

        #region Property
        public DanteOutViewData DteOutViewData
        {
            get
            {
                return dteOutViewData;
            }
            set
            {
                dteOutViewData = value;
                // Every assignment refreshes the controls, even when the same object is assigned
                // again; UpdateParam does nothing for null.
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return DteOutViewData;
            }
            set
            {
                DteOutViewData = (DanteOutViewData)value;
            }
        }
        #endregion

        #region Function
        private void UnBindValue()
        {
        }

        public void UpdateParam()
        {
            if (dteOutViewData != null)
            {
                myTextBox_ChnnName.Value = dteOutViewData.ChanName;
                levelTrackBar_Gain.Value = dteOutViewData.ChanGain;
                radioCheckButton_M.Value = dteOutViewData.Mute;
                myTextBox_Gain.Value = dteOutViewData.ChanGain;
                this.GroupID = dteOutViewData.ChanNumber;
                // Mix is indexed by the current input number, so the button shows this output's
                // mix state for the selected input.
                radioCheckButton6.Value = dteOutViewData.Mix[Service.CurrentIOView.CurrentInNumber];
                dteOutViewData.ShowTip.PropertyChanged -= ShowTip_PropertyChanged;
                // Removing the handler before adding it keeps one subscription when the same data
                // object is assigned again.
                dteOutViewData.ShowTip.PropertyChanged += ShowTip_PropertyChanged;
                DevManager_DeviceLogined(null, null);
            }
        }

        public override void Init()
        {
            base.Init();
            // Replaces the designer's two marks (-72, 12) with nine marks whose values are 100
            // times the fader's MinValue and MaxValue.
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            this.Refresh();
        }

        private void ShowTip_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var va = sender as NotifyValue<bool>;
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
            }

            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            // Non-admins get IgnoreLock on the gain fader, and this method never sets it back to
            // false.
            if (DevManager.CurrentUser.UserType == SubDevice.eUserType.Adminstrator)
            {
                Win32.IsAdmin = true;
            }
            else
            {
                Win32.IsAdmin = false;
                levelTrackBar_Gain.IgnoreLock = true;
            }
        }

        public void UpdateAllMixerData(object sender, EventArgs e)
        {
            radioCheckButton6.Value = dteOutViewData.Mix[Service.CurrentIOView.CurrentInNumber];
        }
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender == radioCheckButton6)
            {
                return;
            }

            var preChnn = Service.CurrentIOView.CurrentOutNumber;
            Service.CurrentIOView.CurrentOutNumber = dteOutViewData.ChanNumber;
            var mainView = Service.ViewCollection.GetView<MainView>();
            // If the previous output number was 16, the channel is still selected but the output
            // form is not opened.
            if(preChnn != 16)
                mainView.OpenOutputForm(sender,e);
            mainView.IsEnableBtn((int)MainViewEnableBtn.Button_GroupLinkCtrl,false);
            mainView.IsEnableBtn((int)MainViewEnableBtn.Button_GroupRe,false);
            base.OnControlAndChild_MouseDown(sender, e);
        }
        public void UpdateData(int chnNum)
        {
            // Assigning through the property makes UpdateParam run for the fetched data.
            DteOutViewData = (DanteOutViewData)Service.ViewDataService.GetViewData(typeof(DanteOutViewData), chnNum);
        }
        #endregion
    }
}
