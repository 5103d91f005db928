/*
 * Shows and edits a five-band equalizer for one channel. Init gathers the designer's per-band
 * controls into index-matched lists, and the ViewData setter uses those lists to copy each
 * filter's Freq, Gain, QValue and ByPass into the knob and text box at the same index. Because the
 * lists are null until Init runs, Init must run before ViewData is assigned. The setter also
 * subscribes to the diagram's band-selection event, and the handler widens that band's colour
 * marker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.bas.Helper;
using Tiger.gui;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 均衡器界面
    /// </summary>
    [ToolboxItem(false)]
    public partial class EqView : BaseView
    {
        /// <summary>
        /// 直通按钮集合
        /// </summary>
        private List<CheckedButton> _checkedButtonBypass;

        /// <summary>
        /// 界面数据
        /// </summary>
        private EqViewData _eqViewData;

        /// <summary>
        /// 颜色标记列表
        /// </summary>
        private List<Label> _labelList;

        /// <summary>
        /// 频率输入框集合
        /// </summary>
        private List<MyTextBox> _textBoxFreq;

        /// <summary>
        /// 增益输入框集合
        /// </summary>
        private List<MyTextBox> _textBoxGain;

        /// <summary>
        /// Q值输入框集合
        /// </summary>
        private List<MyTextBox> _textBoxQValue;

        /// <summary>
        /// 频率旋钮集合
        /// </summary>
        private List<TurnKnob> _turnKnobFreq;

        /// <summary>
        /// 增益旋钮集合
        /// </summary>
        private List<TurnKnob> _turnKnobGain;

        /// <summary>
        /// QValue旋钮集合
        /// </summary>
        private List<TurnKnob> _turnKnobQValue;

        /// <summary>
        /// 构造函数 
        /// </summary>
        public EqView():base(EViewType.In,true)
        {
            // SetView writes to fastChannels1, so it must run after InitializeComponent has
            // created that control.
            InitializeComponent();
            SetView(EViewType.In);
        }
        /// <summary>
        /// 控件对应的数据
        /// </summary>
        public override IViewData ViewData
        {
            set
            {
                
                    // Unsubscribing before the field is replaced keeps the view at one
                    // subscription when ViewData is assigned again. Together with the += below,
                    // each assignment leaves at most one handler attached.
                    if (_eqViewData != null)
                    {
                        peqDiagram.CurrentEqIndexChanged -=  peqDiagram_CurrentEQIndexChanged;
                    }
                    // The as cast turns a value of any other type into null. In that case nothing
                    // is loaded, the handler stays detached and the controls keep their previous
                    // values.
                    _eqViewData = value as EqViewData;
                if (_eqViewData != null)
                {
                    // The diagram receives the whole parameter object and draws from it, while the
                    // knobs and text boxes below receive copies of the individual values.
                    peqDiagram.PeqParam = _eqViewData.EqParam;
                    checkedButton_ByPassAll.Value = _eqViewData.EqParam.ByPassAll;
                    //
                    SubTitle = _eqViewData.ChannelName.Value;
                    // Index i addresses the five-element control lists, so EQFilter must hold no
                    // more than five filters. Any bands beyond the filter count keep their old
                    // values.
                    for (int i = 0; i < _eqViewData.EqParam.EQFilter.Count; i++)
                    {
                        // The knob and the text box of a band get the same raw value, so both
                        // start out showing the same number.
                        _turnKnobFreq[i].Value = _eqViewData.EqParam.EQFilter[i].Freq;
                        _turnKnobGain[i].Value = _eqViewData.EqParam.EQFilter[i].Gain;
                        _turnKnobQValue[i].Value = _eqViewData.EqParam.EQFilter[i].QValue;

                        _textBoxFreq[i].Value = _eqViewData.EqParam.EQFilter[i].Freq;
                        _textBoxGain[i].Value = _eqViewData.EqParam.EQFilter[i].Gain;
                        _textBoxQValue[i].Value = _eqViewData.EqParam.EQFilter[i].QValue;
                        _checkedButtonBypass[i].Value = _eqViewData.EqParam.EQFilter[i].ByPass;
                    }
                    // The handler is attached only after every control has been filled.
                    peqDiagram.CurrentEqIndexChanged += peqDiagram_CurrentEQIndexChanged;
                }
            }
            get { return _eqViewData; }
        }

        ///初始化
        public override void Init()
        {
            base.Init();

            // Scale points handed only to the frequency knobs, 20 Hz up to 20 kHz in the band's
            // tenths of a hertz (Filter.Freq 200..200000).
            int[] angle = new[] {200, 500, 1000, 2000, 5000, 10000, 20000, 50000, 100000, 200000};

            // Entry i is the colour of band i in the diagram and on its marker label, so this list
            // needs at least as many entries as _labelList.
            peqDiagram.EqColorList = new List<Color>
                {
                    Color.FromArgb(0, 0, 0), Color.FromArgb(255, 0, 0),
                    Color.FromArgb(255, 255, 0),
                    Color.FromArgb(0, 255, 0), Color.FromArgb(0, 255, 255)
                };
            // The order follows the markers' x positions of 107, 179, 251, 325 and 398. That puts
            // band 0 leftmost, under the first knob column.
            _labelList = new List<Label> {label2, label3, label5, label7, label8};
            _turnKnobFreq = new List<TurnKnob>
                {
                    turnKnob_Freq0,
                    turnKnob_Freq1,
                    turnKnob_Freq2,
                    turnKnob_Freq3,
                    turnKnob_Freq4
                };
            _turnKnobGain = new List<TurnKnob>
                {
                    turnKnob_Gain0,
                    turnKnob_Gain1,
                    turnKnob_Gain2,
                    turnKnob_Gain3,
                    turnKnob_Gain4
                };
            _turnKnobQValue = new List<TurnKnob>
                {
                    turnKnob_QValue0,
                    turnKnob_QValue1,
                    turnKnob_QValue2,
                    turnKnob_QValue3,
                    turnKnob_QValue4
                };
            _textBoxFreq = new List<MyTextBox>
                {
                    myTextBox_Freq0,
                    myTextBox_Freq1,
                    myTextBox_Freq2,
                    myTextBox_Freq3,
                    myTextBox_Freq4
                };
            _textBoxGain = new List<MyTextBox>
                {
                    myTextBox_Gain0,
                    myTextBox_Gain1,
                    myTextBox_Gain2,
                    myTextBox_Gain3,
                    myTextBox_Gain4
                };
            _textBoxQValue = new List<MyTextBox>
                {
                    myTextBox_QValue0,
                    myTextBox_QValue1,
                    myTextBox_QValue2,
                    myTextBox_QValue3,
                    myTextBox_QValue4
                };
            _checkedButtonBypass = new List<CheckedButton>
                {
                    checkedButton_ByPass0,
                    checkedButton_ByPass1,
                    checkedButton_ByPass2,
                    checkedButton_ByPass3,
                    checkedButton_ByPass4
                };
            // Each marker takes the diagram colour of its band, which ties the small square under
            // a column to the curve with the same colour.
            for (int i = 0; i < _labelList.Count; i++)
            {
                _labelList[i].BackColor = peqDiagram.EqColorList[i];
            }
            for (int i = 0; i < _turnKnobFreq.Count; i++)
            {
                // Only the frequency knobs receive the scale points. The gain and Q knobs keep
                // their designer StepCount/StepValue settings.
                _turnKnobFreq[i].InitTurnKnob(angle);
            }
        }

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            // The side is stored first because the colour choice below reads InOrOut. The chooser
            // control and the background then follow the same side, using the configured In or Out
            // colour.
            InOrOut = inOrOut;
            fastChannels1.InOrOut = inOrOut;
            BackColor = ConfigHelper.GetColor(InOrOut == EViewType.In?DeviceConfig.SysConfig.InViewColor:DeviceConfig.SysConfig.OutViewColor);
        }

        ///改变语言
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            normalButton_ResetAll.MyText = Resources.EQView_ResetAll;
            label_Freq.Text = Resources.EQView_Freq;
            label_Gain.Text = Resources.EQView_Gain;
            label_QValue.Text = Resources.EQView_QValue;
            // Each bypass button takes both a checked and an unchecked caption, because the button
            // shows whichever one matches its state.
            checkedButton_ByPass0.UnCheckText = Resources.EQView_ByPass0_UnChecked;
            checkedButton_ByPass0.CheckText = Resources.EQView_ByPass0_Checked;
            checkedButton_ByPass1.UnCheckText = Resources.EQView_ByPass1_UnChecked;
            checkedButton_ByPass1.CheckText = Resources.EQView_ByPass1_Checked;
            checkedButton_ByPass2.UnCheckText = Resources.EQView_ByPass2_UnChecked;
            checkedButton_ByPass2.CheckText = Resources.EQView_ByPass2_Checked;
            checkedButton_ByPass3.UnCheckText = Resources.EQView_ByPass3_UnChecked;
            checkedButton_ByPass3.CheckText = Resources.EQView_ByPass3_Checked;
            checkedButton_ByPass4.UnCheckText = Resources.EQView_ByPass4_UnChecked;
            checkedButton_ByPass4.CheckText = Resources.EQView_ByPass4_Checked;
            checkedButton_ByPassAll.UnCheckText = Resources.EQView_ByPassAll_UnChecked;
            checkedButton_ByPassAll.CheckText = Resources.EQView_ByPassAll_Checked;
            normalButton_ResetAll.MyText = Resources.EQView_ResetAll;
            Title = Resources.EQView_Text;
        }

        /// <summary>
        /// 当前EQ索引改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void peqDiagram_CurrentEQIndexChanged(object sender, EventArgs e)
        {
            // Only the marker of the current band is widened and the rest return to 6 px. The
            // result therefore depends only on CurrentEqIndex, not on which marker was wide
            // before.
            for (int i = 0; i < _labelList.Count; i++)
            {
                // The centre is measured before the width changes, so the marker grows or shrinks
                // about the same point. For example, Left 107 and Width 6 give a centre of 110,
                // and selecting that band gives Width 40 and Left 110 - 20 = 90. Deselecting it
                // again gives Left 110 - 3 = 107.
                int centerW = _labelList[i].Left + (_labelList[i].Width/2);
                if (i == peqDiagram.CurrentEqIndex)
                {
                    _labelList[i].Width = 40;
                }
                else
                {
                    _labelList[i].Width = 6;
                }
                _labelList[i].Location = new Point(centerW - (_labelList[i].Width/2), _labelList[i].Top);
            }
        }

        /// <summary>
        /// 全部复位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // A reset happens only on Yes. It resets the data for the side this view currently
            // shows.
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ResetViewData(InOrOut);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Dispose runs after the base clean-up, so the view must not be used again once this
            // returns.
            Dispose();
        }
    }
}
