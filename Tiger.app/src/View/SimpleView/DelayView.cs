/*
 * Shows a delay block's settings: a delay-time knob and text box, a distance knob and text box,
 * and two bypass buttons. Assigning DelayViewData copies the time, distance and bypass parameters
 * into these paired controls and sets the subtitle from the channel name. The constructor needs
 * InitializeComponent to run before SetView, because SetView uses a child control created there.
 * ViewDispose unhooks the reset handler before disposing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.gui;
using Tiger.app.Properties;
using Tiger.gui.UserControls;
using Tiger.bas.NetData;
using Tiger.app.Configuration;
using Tiger.bas.Helper;


namespace Tiger.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class DelayView : BaseView
    {
        private DelayViewData _delayViewData;

        /// <summary>
        /// The base gets Output, and SetView then sets the channel selector to Output, replacing
        /// the Input value set in the designer.
        /// </summary>
        public DelayView()
            : base(EViewType.Output, true)
        {
            InitializeComponent();

            SetView(EViewType.Output);
        }

        public DelayViewData DelayViewData
        {
            get { return _delayViewData; }
            // Every assignment refreshes the controls through UpdateParam; assigning null leaves
            // them showing the old values.
            set { _delayViewData = value; UpdateParam(); }
        }

        public override IViewData ViewData
        {
            get { return DelayViewData; }
            // The cast throws InvalidCastException if the value is some other IViewData type.
            set { DelayViewData = (DelayViewData)value; }
        }

        public override void Init()
        {
            base.Init();
        }

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastOutputChannels1.InOrOut = inOrOut;
            // The color comes from the output-view setting whatever inOrOut is.
            BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.OutViewColor);
        }

        private void UpdateParam()
        {
            if (DelayViewData != null)
            {
                // Each parameter goes to two controls, so the knob and its text box show the same
                // value.
                turnKnob_USec.Value = DelayViewData.DelayParam.TotalUSec;
                myTextBox_USec.Value = DelayViewData.DelayParam.TotalUSec;

                turnKnob_Meter.Value = DelayViewData.DelayParam.TotalMeter;
                myTextBox_Meter.Value = DelayViewData.DelayParam.TotalMeter;

                checkedButton_ByPass.Value = DelayViewData.DelayParam.ByPass;
                checkedButton1.Value = DelayViewData.DelayParam.ByPass;

                SubTitle = DelayViewData.ChannelName.Value;

                DelayViewData.DelayParam.TotalUSec.PropertyChanged += TotalUSec_Change;
            }
        }

        void TotalUSec_Change(object sender, PropertyChangedEventArgs e)
        {

        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Meter.Text = Resources.DelayView_Meter;
            label_Usec.Text = Resources.DelayView_Usec;
            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.DelayView_ResetAll;
            Title = Resources.DelayView_Text;
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Reset runs only on Yes, and uses the view's current InOrOut.
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ResetViewData(InOrOut);
            }
        }


        public override void ViewDispose()
        {
            base.ViewDispose();

            // The handler is removed before Dispose is called.
            normalButton_ResetAll.Click -= normalButton_ResetAll_Click;

            Dispose();
        }
    }
}
