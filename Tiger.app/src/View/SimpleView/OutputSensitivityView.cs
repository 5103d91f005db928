/*
 * Builds a single output channel's settings panel: the constructor lays out the controls and
 * applies output styling, the ViewData setter pushes mute and invert values into paired buttons
 * and shows the channel name, and ChangeLanguage refreshes localized texts.
 */
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.bas.Helper;
using Tiger.gui;

namespace Tiger.app.View.SimpleView
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class OutputSensitivityView : BaseView
    {
        private OutputSensitivityViewData _outSenViewData;

        public OutputSensitivityView()
            : base(EViewType.OutputView, true)
        {
            InitializeComponent();
            SetView(EViewType.OutputView);
            
        }

        public override IViewData ViewData
        {
            get { return _outSenViewData; }
            set
            {
                // The cast throws if another IViewData type is assigned; null is accepted and
                // leaves the buttons and subtitle as they were.
                _outSenViewData = (OutputSensitivityViewData) value;

                if (_outSenViewData != null)
                {
                    // Each value drives two buttons, a text button and an image button, so both
                    // show the same state.
                    checkedButton_Mute.Value = _outSenViewData.MuteValue;
                    checkedButton2.Value = _outSenViewData.MuteValue; //直通
                    checkedButton_Invert.Value = _outSenViewData.InvertValue;
                     checkedButton1.Value = _outSenViewData.InvertValue; //直通1
                    SubTitle = _outSenViewData.ChannelName.Value;
                }
            }
        }

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);

            fastOutputChannels1.InOrOut = inOrOut;

            // Overrides the designer's fixed background with the configured output-view color.
            this.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.OutViewColor);

        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            checkedButton_Invert.MyText = Resources.OutputSensitivityView_Invert;
            checkedButton_Mute.MyText = Resources.OutputSensitivityView_Text;
            Title = Resources.OutputSensitivityView_Text;
        }


    }
}
