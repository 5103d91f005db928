/*
 * Shows and edits one AncViewData: each parameter object is handed to a trackbar, text box, level
 * meter, gap lamp or bypass button, and the two mixer controls receive their router, mixer and
 * output values. Assigning AncViewData or ViewData first unhooks the handlers from the previous
 * data, then UpdateParam binds the new data and hooks change handlers. ChangeLanguage repeats that
 * same unbind and bind cycle after relabeling. While the view is bound, the Gain_Min and Gain_Max
 * changing handlers clamp each other's pending value. The calibrate, force-gap and flatten buttons
 * set a flag parameter to true and send it through DevManager.CurrentVertex.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.bas.Helper;
using Tiger.bas.Manager;
using Tiger.bas.NetData;
using Tiger.gui;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class AncView : BaseView
    {
        /// <summary>
        /// Null until the setter runs; UnBindValue and UpdateParam do nothing while it is null.
        /// </summary>
        AncViewData _ancViewData;

        public AncView() :
            base(EViewType.S, true)
        {
            InitializeComponent();
            MouseDown += Mouse_down;
            instructLamp_GapStatus.LabelStyle = true;

            //当前设备下线了，则相应的界面输出都设为0
            DevManager.DeviceLogoff += Dev_logoff;            
        }


        public AncViewData AncViewData
        {
            get { return _ancViewData; }
            // The order matters: UnBindValue must run while the field still holds the old data, or
            // handlers on the old parameters stay attached and keep firing into this view.
            // Assigning null only unbinds.
            set
            {
                UnBindValue();
                _ancViewData = value;
                UpdateParam();
            }
        }

        #region 继承

        public override IViewData ViewData
        {
            get { return AncViewData; }
            set { AncViewData = (AncViewData) value; }
        }

        public override void SetView(EViewType inOrOut)
        {
            // The inOrOut argument is not used; the color always comes from SysConfig.InViewColor.
            BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
        }

        private void Dev_logoff(object sender, NetEventArgs e)
        {
            //当前设备下线之后，重置该输入组件的值
            levelDisplay_LevelSense.Value.Value = levelDisplay_LevelSense.MinValue;
        }

        private void Mouse_down(object sender, MouseEventArgs e)
        {
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            label_GapThreshold.Text = Resources.ANCView_GapThreshold;

            ancMixerView.MixerTitle = Resources.ANCView_MixerTitle;
            ancMixerView.RouterTitle = Resources.ANCView_RouterTitle;

            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;
            label_Gain.Text = Resources.ANCView_Gain;
            label_ANCControl.Text = Resources.ANCView_ANCControl;
            label_GainMax.Text = Resources.ANCView_GainMax;
            label_GainMin.Text = Resources.ANCView_GainMin;
            label_GainRatio.Text = Resources.ANCView_GainRatio;
            label_GapStatus_Lab.Text = Resources.ANCView_GapStatus_Lab;
            label_GapInterval.Text = Resources.ANCView_GapInterval;
            label_GapTime.Text = Resources.ANCView_GapTime;
            label_HighGain.Text = Resources.ANCView_HighGain;
            label_Gain_Out.Text = Resources.ANCView_Gain_Out;
            label_LowGain.Text = Resources.ANCView_LowGain;
            label_LevelSense.Text = Resources.ANCView_LevelSense;
            label_Speed.Text = Resources.ANCView_Speed;
            label_Threshold.Text = Resources.ANCView_Threshold;

            Title = Resources.ANCView_Text;

            normalButton_FlattenAll.MyText = Resources.ANCView_FlattenAll;
            normalButton_Calibrate.MyText = Resources.ANCView_Calibrate;
            normalButton_ForeceGap.MyText = Resources.ANCView_ForeceGap;

            Multilanguage.ChangeLanguage(Resources.ResourceManager, "RouterMixerControl", ancMixerView);
            mixerOutputControl1.Changelanguage();

            // UpdateParam attaches handlers with +=, so unbinding first keeps each handler from
            // being attached twice.
            UnBindValue();
            UpdateParam();

        }

        #endregion

        public override void Init()
        {
            base.Init();
            // The points are scaled by ten, for example -600.0 * 10 = -6000. In the int version
            // the cast applies before the multiply, so (int)-600.0 * 10 is also -6000. This
            // matches the trackbar's designer range of -7200 to 1200.
            levelDisplay_LevelSense.DividedPoints = new float[] { (float)-600.0 * 10, (float)-480.0 * 10, (float)-360.0 * 10, (float)-240.0 * 10, (float)-120.0 * 10, (float)0.0 * 10, (float)120.0 * 10, (float)240.0 * 10 };
            // This list stops at 1200, so every mark lies inside the trackbar's MaxValue of 1200,
            // while the meter's list goes on to 2400.
            levelTrackBar_Threshold.DividedPoints = new int[] { (int)-600.0 * 10, (int)-480.0 * 10, (int)-360.0 * 10, (int)-240.0 * 10, (int)-120.0 * 10, (int)0.0 * 10, (int)120.0 * 10 };
        }

        private void UnBindValue()
        {
            if (AncViewData != null)
            {
                AncViewData.AncParam.ByPass.PropertyChanged -= ByPass_PropertyChanged;
                AncViewData.AncParam.Gain_Max.PropertyChanging -= Gain_Max_PropertyChanging;
                AncViewData.AncParam.Gain_Min.PropertyChanging -= Gain_Min_PropertyChanging;

                // ByPass_PropertyChanged was already removed two lines above, and UpdateParam adds
                // it only once, so this removal finds nothing. Removing an absent delegate from an
                // event does nothing.
                AncViewData.AncParam.ByPass.PropertyChanged -= ByPass_PropertyChanged;
            	
            	AncViewData.AncParam.LevelSense.PropertyChanged -= Value_PropertyChanged;
                AncViewData.AncParam.GapStatus.PropertyChanged -= Value_PropertyChanged;
                AncViewData.AncParam.Gain_Max.PropertyChanged -= Value_PropertyChanged;
                AncViewData.AncParam.Gain_Min.PropertyChanged -= Value_PropertyChanged;
                AncViewData.AncParam.Gain.PropertyChanged -= Value_PropertyChanged;
            }
        }

        private void ByPass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AncViewData != null)
            {
                // Runs only when bypass becomes false. Router outputs 0 and 2 are set to 2, and
                // outputs 1 and 3 are set to 3. Switching bypass to true leaves the router
                // unchanged.
                if (!AncViewData.AncParam.ByPass.Value)
                {
                    AncViewData.AutoMixerSplRouter.RouterOuterArray[0].Value = 2;
                    AncViewData.AutoMixerSplRouter.RouterOuterArray[1].Value = 3;
                    AncViewData.AutoMixerSplRouter.RouterOuterArray[2].Value = 2;
                    AncViewData.AutoMixerSplRouter.RouterOuterArray[3].Value = 3;
                }
            }
        }

        private void UpdateParam()
        {
            if (AncViewData != null)
            {
                // Gain_Max, Gain_Min and the other settings each go to both a trackbar and a text
                // box, so both controls show the same parameter object.
                levelTrackBar_GainMax.Value = AncViewData.AncParam.Gain_Max;
                levelTrackBar_GainMin.Value = AncViewData.AncParam.Gain_Min;
                levelTrackBar_GainRatio.Value = AncViewData.AncParam.Gain_Ratio;
                levelTrackBar_GapInterval.Value = AncViewData.AncParam.Gap_Interval;
                levelTrackBar_GapThreshold.Value = AncViewData.AncParam.Gap_Threshold;
                levelTrackBar_GapTime.Value = AncViewData.AncParam.Gap_Time;
                levelTrackBar_Speed.Value = AncViewData.AncParam.Speed;
                levelTrackBar_Threshold.Value = AncViewData.AncParam.Threshold;

                myTextBox_Gain.Value = AncViewData.AncParam.Gain;
                myTextBox_GainMax.Value = AncViewData.AncParam.Gain_Max;
                myTextBox_GainMin.Value = AncViewData.AncParam.Gain_Min;
                myTextBox_GainRatio.Value = AncViewData.AncParam.Gain_Ratio;
                myTextBox_GapInterval.Value = AncViewData.AncParam.Gap_Interval;
                myTextBox_GapThreshold.Value = AncViewData.AncParam.Gap_Threshold;
                myTextBox_GapTime.Value = AncViewData.AncParam.Gap_Time;
                myTextBox_Speed.Value = AncViewData.AncParam.Speed;
                myTextBox_Threshold.Value = AncViewData.AncParam.Threshold;

                instructLamp_GapStatus.Value = AncViewData.AncParam.GapStatus;
                levelDisplay_LevelSense.Value = AncViewData.AncParam.LevelSense;
                myTextBox_HighGain.Value = AncViewData.AncParam.HighGain;
                myTextBox_LowGain.Value = AncViewData.AncParam.LowGain;

                checkedButton_ByPass.Value = AncViewData.AncParam.ByPass;

                checkedButton_AFC.Value = AncViewData.AfcValue;
                checkedButton_ANS.Value = AncViewData.AnsValue;

                // The channel count and the USB and TEL flags come from BasicConfig.ModuleInfo,
                // not from AncViewData.
                mixerOutputControl1.UpdateParam(AncViewData.OutputMixerValues
                    , (int)BasicConfig.ModuleInfo.OutChnnNum
                    , BasicConfig.ModuleInfo.IsHaveUSB
                    , BasicConfig.ModuleInfo.IsHaveTEL);


                ancMixerView.UpdateParam(AncViewData.RouterValue, AncViewData.MixerValues, AncViewData.MixerGains, AncViewData.InputChanName);

                // Hooking these here means the Gain_Min/Gain_Max clamp holds only while this view
                // is bound to the data.
                AncViewData.AncParam.Gain_Max.PropertyChanging += Gain_Max_PropertyChanging;
                AncViewData.AncParam.Gain_Min.PropertyChanging += Gain_Min_PropertyChanging;

                AncViewData.AncParam.ByPass.PropertyChanged += ByPass_PropertyChanged;

                
                AncViewData.AncParam.LevelSense.PropertyChanged += Value_PropertyChanged;
                AncViewData.AncParam.GapStatus.PropertyChanged += Value_PropertyChanged;
                AncViewData.AncParam.Gain_Max.PropertyChanged += Value_PropertyChanged;
                AncViewData.AncParam.Gain_Min.PropertyChanged += Value_PropertyChanged;
                AncViewData.AncParam.Gain.PropertyChanged += Value_PropertyChanged;

                ancMixerView.ResetBeginShowIndex();
                // Called once by hand so the shared handler also runs for the initial values; its
                // body is empty.
                Value_PropertyChanged(null, null);
            }
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void Gain_Min_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            // Keeps the minimum from passing the maximum. With Gain_Max at 60, a proposed minimum
            // of 80 becomes 60; a proposed 40 passes through unchanged.
            if (AncViewData.AncParam.Gain_Min.newValue >= AncViewData.AncParam.Gain_Max.Value)
                AncViewData.AncParam.Gain_Min.newValue = AncViewData.AncParam.Gain_Max.Value;
        }

        private void Gain_Max_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            // This mirrors the minimum check. With Gain_Min at 20, a proposed maximum of 10 is
            // raised to 20.
            if (AncViewData.AncParam.Gain_Max.newValue <= AncViewData.AncParam.Gain_Min.Value)
                AncViewData.AncParam.Gain_Max.newValue = AncViewData.AncParam.Gain_Min.Value;
        }

        private void checkedButton_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as CheckedButton).Checked = false;
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Only a Yes answer resets the data; any other answer leaves everything as it was.
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                ResetViewData(InOrOut);
            }
        }


        private void ANCView_Resize(object sender, EventArgs e)
        {
            // The mixer view is refreshed on every size change of the whole view.
            ancMixerView.Refresh();
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Unbinding before disposal removes this view's handlers from the parameters, which
            // may outlive it.
            UnBindValue();
            ancMixerView.Dispose();
            Dispose();
        }

        private void normalButton_Calibrate_Click(object sender, EventArgs e)
        {
            // Only the Calibrate parameter is sent, and nothing here sets it back to false
            // afterwards; the ForeceGap and FlattenAll handlers below work the same way.
            AncViewData.AncParam.Calibrate.Value = true;
            DevManager.CurrentVertex.SendNotifyValueToDevice(AncViewData.AncParam.Calibrate);
        }

        private void normalButton_ForeceGap_Click(object sender, EventArgs e)
        {
            AncViewData.AncParam.ForeceGap.Value = true;
            DevManager.CurrentVertex.SendNotifyValueToDevice(AncViewData.AncParam.ForeceGap);
        }

        private void normalButton_FlattenAll_Click(object sender, EventArgs e)
        {
            AncViewData.AncParam.FlattenAll.Value = true;
            DevManager.CurrentVertex.SendNotifyValueToDevice(AncViewData.AncParam.FlattenAll);
        }
    }
}
