/*
 * Shows the ducker settings of a DuckerViewData in sliders, text boxes, a reduction meter, buttons
 * and two mixer sub-controls. Assigning DuckViewData, directly or through ViewData, first detaches
 * the bypass handler from the old data, stores the new object, then UpdateParam copies every
 * parameter into its control and subscribes to the new bypass parameter. While subscribed, turning
 * bypass off rewrites the first four router outputs. ViewDispose detaches the handler before
 * disposing.
 */
using System;

using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.gui.Lib;

namespace Tiger.app.View
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class DuckerView : BaseView
    {
        public DuckerView() : base(3, true)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes the selection flags and the number of selected groups to the console.
        /// </summary>
        private void base_Mouse_Down(object sender, MouseEventArgs e)
        {
            Console.WriteLine(this.CanSelected.ToString() + "====" + this.IsSelected.ToString());

            Console.WriteLine(SelectedBinding.SelectedGroupDic.Count);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            this.ancMixerView.MixerTitle = Resources.DuckerView_MixerTitle;
            this.ancMixerView.RouterTitle = Resources.DuckerView_RouterTitle;
            // The titles come from resources first, then the "RouterMixerControl" entries are
            // applied to the mixer control.
            Multilanguage.ChangeLanguage(Resources.ResourceManager, "RouterMixerControl", this.ancMixerView);
        }

        public override void Init()
        {
            base.Init();
            // Replaces the designer's two-point scale (-60, 0) with seven points from -6000 to 0
            // in steps of 1000.
            this.levelDisplay_Reduction.DividedPoints = new float[] { -6000, -5000, -4000, -3000, -2000, -1000, 0 };
        }
        #region 属性定义
        public DuckerViewData DuckViewData
        {
            get { return this.duckViewData; }
            set
            {
                // Order matters: UnBindValue reads DuckViewData, so it must run while the field
                // still holds the old object, or the old bypass parameter keeps this handler.
                UnBindValue();
                this.duckViewData = value;
                UpdateParam();
            }

        }
        public override IViewData ViewData
        {
            get { return DuckViewData; }
            // A value of another type throws InvalidCastException here; null passes and leaves the
            // controls unchanged.
            set { DuckViewData = (DuckerViewData)value; }
        }
        private void UnBindValue()
        {
            if (DuckViewData != null)
            {
                DuckViewData.DuckerParam.Bypass.PropertyChanged -= Bypass_PropertyChanged;
            }
        }

        #endregion

        private void Bypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Acts only when bypass becomes false; the router output array must hold at least four
            // entries.
            if (DuckViewData != null && DuckViewData.DuckerParam.Bypass.Value == false)
            {
                DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[0].Value = 2;
                DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[1].Value = 3;
                DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[2].Value = 2;
                DuckViewData.AutoMixerDuckerRouter.RouterOuterArray[3].Value = 3;
            }

        }
        /// <summary>
        ///更新界面参数
        /// </summary>
        public void UpdateParam()
        {
            if (DuckViewData != null)
            {
                // Each parameter goes to both its slider and its text box.
                this.levelTrackBar_ThresHold.Value = DuckViewData.DuckerParam.ThresHold;
                this.levelTrackBar_Depth.Value = DuckViewData.DuckerParam.Depth;
                this.levelTrackBar_AttackTime.Value = DuckViewData.DuckerParam.AttackTime;
                this.levelTrackBar_HoldTime.Value = DuckViewData.DuckerParam.HoldTime;
                this.levelTrackBar_ReleaseTime.Value = DuckViewData.DuckerParam.ReleaseTime;
                this.myTextBox_ThresHold.Value = DuckViewData.DuckerParam.ThresHold;
                this.myTextBox_Depth.Value = DuckViewData.DuckerParam.Depth;
                this.myTextBox_AttackTime.Value = DuckViewData.DuckerParam.AttackTime;
                this.myTextBox_HoldTime.Value = DuckViewData.DuckerParam.HoldTime;
                this.myTextBox_ReleaseTime.Value = DuckViewData.DuckerParam.ReleaseTime;
                this.myTextBox_Gain.Value = DuckViewData.DuckerParam.Gain;

                this.checkedButton_ByPass.Value = DuckViewData.DuckerParam.Bypass;
                this.levelDisplay_Reduction.Value = DuckViewData.DuckerParam.Reduction;
                this.levelTrackBar_Gain.Value = DuckViewData.DuckerParam.Gain;
                this.checkedButton_AFC.Value = DuckViewData.AfcValue;
                this.checkedButton_ANS.Value = DuckViewData.AnsValue;

                // Channel count and the USB and TEL flags come from BasicConfig.ModuleInfo rather
                // than from the view data.
                this.mixerOutputControl1.UpdateParam(this.DuckViewData.OutputMixerValues, (int)BasicConfig.ModuleInfo.OutChnnNum, BasicConfig.ModuleInfo.IsHaveUSB, BasicConfig.ModuleInfo.IsHaveTEL);
                this.ancMixerView.UpdateParam(DuckViewData.RouterValue, DuckViewData.MixerValues, DuckViewData.MixerGains, DuckViewData.InputChanName);
                // Subscribing last means the handler is attached only after the controls hold the
                // new values; UnBindValue removes it on the next assignment.
                DuckViewData.DuckerParam.Bypass.PropertyChanged += Bypass_PropertyChanged;
                ancMixerView.ResetBeginShowIndex();
            }

        }

        /// <summary>
        /// 参数复位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show( Tiger.app.Properties.Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Runs only after the user answers Yes; InOrOut is passed through unchanged.
                ResetViewData(this.InOrOut);
            }
        }

        private void DuckerView_Resize(object sender, EventArgs e)
        {
            this.ancMixerView.Refresh();
        }
        public override void ViewDispose()
        {
            base.ViewDispose();

            // The bypass handler is detached before the mixer control and the view itself are
            // disposed.
            this.UnBindValue();
            ancMixerView.Dispose();
            this.Dispose();
        }

    }
}
