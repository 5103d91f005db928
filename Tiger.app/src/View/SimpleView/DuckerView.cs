/*
 * Binds a DuckerViewData to the ducker sliders, text boxes, reduction meter, buttons and mixer
 * controls laid out in the designer half of this class. Assigning the data unhooks the bypass
 * listener from the previous data, stores the new data, then pushes every parameter into its
 * control and hooks the listener again. Once bypass is switched off, the listener points the four
 * router outputs at the two duck sources. Device logoff and reset-all both drive the reduction
 * meter to its MaxValue, and ViewDispose unhooks the listener before disposing the mixer and the
 * view.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Configuration;
using Tiger.bas.Helper;
using Tiger.bas.Manager;
using Tiger.gui;
using Tiger.gui.Lib;
using Tiger.app.Configuration;

namespace Tiger.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class DuckerView : BaseView
    {
        /// <summary>
        /// Null until first assigned; every method that reads it checks for null first.
        /// </summary>
        private DuckerViewData _duckViewData;

        public DuckerViewData DuckViewData
        {
            get
            {
                return _duckViewData;
            }
            set
            {
                // Must run before the field is replaced, because UnBindValue finds the old Bypass
                // object through DuckViewData; reversing the order would unhook from the new data
                // and leave the old data still calling this view.
                UnBindValue();
                this._duckViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return DuckViewData; }
            // A non-null value of another IViewData type throws InvalidCastException here; null
            // passes through, and UpdateParam then does nothing.
            set { DuckViewData = (DuckerViewData)value; }
        }

        public DuckerView()
            : base(EViewType.DuckView, true)
        {
            InitializeComponent();
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(Dev_logoff);
        }

        public override void SetView(EViewType inOrOut)
        {
            // The same colour is applied whichever view type is passed in.
            BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
        }


        private void Dev_logoff(object sender, NetEventArgs e)
        {
            // Writes into the bound value object, not just the display; MaxValue is 0 as set in
            // the designer.
            levelDisplay_Reduction.Value.Value = levelDisplay_Reduction.MaxValue;
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ancMixerView.MixerTitle = Resources.DuckerView_MixerTitle;//闪避控制器混音;
            ancMixerView.RouterTitle = Resources.DuckerView_RouterTitle;//闪避控制器
            label_ThresHold.Text = Resources.DuckerView_ThresHold;//阈值
            label_AttackTime.Text = Resources.DuckerView_AttackTime;//启动时间
            label_Depth.Text = Resources.DuckerView_Depth;//深度
            label_Gain.Text = Resources.DuckerView_Gain;//增益
            label_HoldTime.Text = Resources.DuckerView_HoldTime;//保持时间
            label_ReleaseTime.Text = Resources.DuckerView_ReleaseTime;//释放时间
            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;
            label_DuckerControl.Text = Resources.DuckerView_DuckerControl;//闪避器控制:
            label_Reduction.Text = Resources.DuckerView_Reduction ;//"衰减",
            Title = Resources.DuckerView_Text;
            mixerOutputControl1.Changelanguage();
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "RouterMixerControl", ancMixerView);
        }

        public override void Init()
        {
            base.Init();
            // Replaces the designer's two meter divisions (-60, 0) with seven points from -6000 to
            // 0 in steps of 1000.
            levelDisplay_Reduction.DividedPoints = new[] { -6000F, -5000F, -4000F, -3000F, -2000F, -1000F, 0F };
        }

        private void UnBindValue()
        {
            if (DuckViewData != null)
            {
                DuckViewData.DuckerParam.Bypass.PropertyChanged -= Bypass_PropertyChanged;
            }
        }

        private void Bypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the switch to not-bypassed reroutes; turning bypass on leaves the routes as
            // they are.
            if (DuckViewData != null && !DuckViewData.DuckerParam.Bypass.Value)
            {
                // Outputs 0 and 2 get Duck1 and outputs 1 and 3 get Duck2, so RouterOuterArray
                // needs at least four entries.
                DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[0].Value =
                    (int)ERouterOuter.Duck1;
                DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[1].Value =
                    (int)ERouterOuter.Duck2;
                DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[2].Value =
                    (int)ERouterOuter.Duck1;
                DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[3].Value =
                    (int)ERouterOuter.Duck2;
            }
        }

        public void UpdateParam()
        {
            if (DuckViewData != null)
            {
                // Track bar and text box for each parameter are given the same value object, so
                // both show one source.
                levelTrackBar_ThresHold.Value = DuckViewData.DuckerParam.ThresHold;
                levelTrackBar_Depth.Value = DuckViewData.DuckerParam.Depth;
                levelTrackBar_AttackTime.Value = DuckViewData.DuckerParam.AttackTime;
                levelTrackBar_HoldTime.Value = DuckViewData.DuckerParam.HoldTime;
                levelTrackBar_ReleaseTime.Value = DuckViewData.DuckerParam.ReleaseTime;
                myTextBox_ThresHold.Value = DuckViewData.DuckerParam.ThresHold;
                myTextBox_Depth.Value = DuckViewData.DuckerParam.Depth;
                myTextBox_AttackTime.Value = DuckViewData.DuckerParam.AttackTime;
                myTextBox_HoldTime.Value = DuckViewData.DuckerParam.HoldTime;
                myTextBox_ReleaseTime.Value = DuckViewData.DuckerParam.ReleaseTime;
                myTextBox_Gain.Value = DuckViewData.DuckerParam.Gain;
                checkedButton_ByPass.Value = DuckViewData.DuckerParam.Bypass;
                levelDisplay_Reduction.Value = DuckViewData.DuckerParam.Reduction;
                levelTrackBar_Gain.Value = DuckViewData.DuckerParam.Gain;
                checkedButton_AFC.Value = DuckViewData.AfcValue;
                checkedButton_ANS.Value = DuckViewData.AnsValue;
                // Channel count and USB/TEL presence come from BasicConfig.ModuleInfo, not from
                // the view data.
                mixerOutputControl1.UpdateParam(DuckViewData.OutputMixerValues, (int)BasicConfig.ModuleInfo.OutChnnNum, BasicConfig.ModuleInfo.IsHaveUSB, BasicConfig.ModuleInfo.IsHaveTEL);
                ancMixerView.UpdateParam(DuckViewData.RouterValue, DuckViewData.MixerValues,
                    DuckViewData.MixerGains, DuckViewData.InputChanName);
                // Hooked after the controls are filled; the property setter unhooks first, but
                // calling UpdateParam directly a second time adds a second handler.
                DuckViewData.DuckerParam.Bypass.PropertyChanged += Bypass_PropertyChanged;
                ancMixerView.ResetBeginShowIndex();
            }
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Runs only after the user confirms with Yes; the meter is then forced to MaxValue
                // as on logoff.
                ResetViewData(InOrOut);
                this.levelDisplay_Reduction.Value.Value = levelDisplay_Reduction.MaxValue;
            }
        }

        private void DuckerView_Resize(object sender, EventArgs e)
        {
            // Forces the mixer to repaint immediately after the view changes size.
            ancMixerView.Refresh();
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Detaches the bypass handler so the data no longer calls into this view once it is
            // disposed.
            UnBindValue();
            ancMixerView.Dispose();
            Dispose();
        }
    }

    /// <summary>
    /// Router output sources of the auto-mixer/ducker router (the values the old DuckerView wrote
    /// as 2 and 3).
    /// </summary>
    internal enum ERouterOuter
    {
        Duck1 = 2,
        Duck2 = 3
    }
}
