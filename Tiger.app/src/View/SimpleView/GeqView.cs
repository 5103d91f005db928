using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.bas.DspParams;
using Tiger.bas.Helper;
using Tiger.gui;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 图示均衡器界面: the output channel's graphic EQ (Equalizer_G) on a GeqDiagram, with the
    /// gain of the band picked in the diagram, the bandwidth, bypass, flatten and reset.
    /// </summary>
    [ToolboxItem(false)]
    public partial class GeqView : BaseView
    {
        /// <summary>
        /// 界面数据
        /// </summary>
        private GeqViewData _geqViewData;

        /// <summary>
        /// 构造函数
        /// </summary>
        public GeqView() : base(EViewType.Out, true)
        {
            InitializeComponent();
            // Starts as an output view so the output colour is applied before any data arrives.
            SetView(EViewType.Out);
        }

        /// <summary>
        /// 控件对应的数据
        /// </summary>
        public override IViewData ViewData
        {
            set
            {
                // Detach from the old data first, so repeated assignments never leave a handler
                // subscribed twice.
                if (_geqViewData != null)
                {
                    geqDiagram.CurrentEQIndexChanged -= geqDiagram_CurrentEQIndexChanged;
                    _geqViewData.GEqParam.Bandwidth.PropertyChanged -= Bandwidth_PropertyChanged;
                }
                _geqViewData = value as GeqViewData;
                if (_geqViewData != null)
                {
                    BuildBandFilters();
                    // The diagram takes its band list when GeqParam is set, so the list comes first.
                    geqDiagram.qegFilter = _geqViewData.GEQFilter;
                    geqDiagram.GeqParam = _geqViewData.GEqParam;
                    checkedButton_ByPassAll.Value = _geqViewData.GEqParam.ByPassAll;
                    turnKnob_Bandwidth.Value = _geqViewData.GEqParam.Bandwidth;
                    myTextBox_Bandwidth.Value = _geqViewData.GEqParam.Bandwidth;
                    SubTitle = _geqViewData.ChannelName.Value;
                    ShowBand(0);
                    _geqViewData.GEqParam.Bandwidth.PropertyChanged += Bandwidth_PropertyChanged;
                    geqDiagram.CurrentEQIndexChanged += geqDiagram_CurrentEQIndexChanged;
                }
            }
            get { return _geqViewData; }
        }

        /// <summary>
        /// One filter per band for the diagram: its gain is the band's own gain value, its centre
        /// frequencies are spread evenly on a log scale from 20 Hz to 20 kHz (31 bands give the
        /// third-octave centres), in tenths of a hertz as Filter.Freq holds them, and its Q is the
        /// bandwidth.
        /// </summary>
        private void BuildBandFilters()
        {
            var gains = _geqViewData.GEqParam.GEQGain;
            if (_geqViewData.GEQFilter.Count == gains.Count
                && (gains.Count == 0 || _geqViewData.GEQFilter[0].Gain == gains[0]))
            {
                return;
            }
            _geqViewData.GEQFilter.Clear();
            for (int i = 0; i < gains.Count; i++)
            {
                var filter = new Filter();
                filter.Freq.Value = gains.Count > 1
                    ? (uint)Math.Round(200 * Math.Pow(1000, i / (double)(gains.Count - 1)))
                    : 10000;
                filter.Gain = gains[i];
                filter.ByPass.Value = false;
                filter.QValue.Value = _geqViewData.GEqParam.Bandwidth.Value;
                _geqViewData.GEQFilter.Add(filter);
            }
        }

        /// <summary>
        /// Puts the band's gain on the knob and text box and its frequency on the label.
        /// </summary>
        private void ShowBand(int index)
        {
            if (_geqViewData == null || index < 0 || index >= _geqViewData.GEQFilter.Count)
            {
                return;
            }
            turnKnob_Gain.Value = _geqViewData.GEqParam.GEQGain[index];
            myTextBox_Gain.Value = _geqViewData.GEqParam.GEQGain[index];
            label_BandFreq.Text = _geqViewData.GEQFilter[index].Freq.Value / 10.0 + "Hz";
        }

        ///初始化
        public override void Init()
        {
            base.Init();
        }

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            InOrOut = inOrOut;
            fastChannels1.InOrOut = inOrOut;
            BackColor = ConfigHelper.GetColor(InOrOut == EViewType.In ? DeviceConfig.SysConfig.InViewColor : DeviceConfig.SysConfig.OutViewColor);
        }

        ///改变语言
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Freq.Text = Resources.EQView_Freq;
            label_Gain.Text = Resources.EQView_Gain;
            label_Bandwidth.Text = Resources.EQView_QValue;
            checkedButton_ByPassAll.UnCheckText = Resources.EQView_ByPassAll_UnChecked;
            checkedButton_ByPassAll.CheckText = Resources.EQView_ByPassAll_Checked;
            normalButton_Flatten.MyText = Resources.ANCView_FlattenAll;
            normalButton_ResetAll.MyText = Resources.EQView_ResetAll;
            Title = Resources.MainView_EQ;
        }

        /// <summary>
        /// 当前EQ索引改变
        /// </summary>
        private void geqDiagram_CurrentEQIndexChanged(object sender, EventArgs e)
        {
            ShowBand(geqDiagram.CurrentEQIndex);
        }

        /// <summary>
        /// The bandwidth is every band's Q.
        /// </summary>
        private void Bandwidth_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (Filter filter in _geqViewData.GEQFilter)
            {
                filter.QValue.Value = _geqViewData.GEqParam.Bandwidth.Value;
            }
        }

        /// <summary>
        /// 全部拉平: FlattenAll set on makes the diagram put every gain to 0.
        /// </summary>
        private void normalButton_Flatten_Click(object sender, EventArgs e)
        {
            if (_geqViewData != null)
            {
                _geqViewData.GEqParam.FlattenAll.Value = true;
                _geqViewData.GEqParam.FlattenAll.Value = false;
            }
        }

        /// <summary>
        /// 全部复位
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Reset runs only on Yes; any other answer leaves the data untouched.
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ResetViewData(InOrOut);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            Dispose();
        }
    }
}
