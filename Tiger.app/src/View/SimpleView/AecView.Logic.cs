/*
 * Binds the AEC mixing panel to an AecViewData and to the shared all-mixer data. Setting ViewData
 * detaches the mixer, bypass and router handlers from the previous data and attaches them to the
 * new one. It then binds the local, remote, network and extension mixer buttons, the two level
 * combos and the output buttons, and sets visibility from the module configuration. Button enables
 * are derived state: extension mixer buttons follow whether their block routes any input and is
 * not bypassed, and per-input buttons follow the extension and remote values. The output, USB and
 * TEL buttons share one condition, recomputed on each local or remote mixer change. The level
 * combos show text looked up from the stored number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.gui;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// The code of the AEC panel (fields, constructor, data binding, level combos), taken from the
    /// complete old-generation View/AECView, which has the same control names; the
    /// checkedButtonIn/RmtIn buttons of this design are the network (Dante) local and remote
    /// inputs. The designer parts lay out the controls (View/AECView's Uiinit, made for its own
    /// layout, is not taken), AecView.cs holds the routing handlers.
    /// </summary>
    public partial class AecView
    {
        /// <summary>
        /// Same 16 entries and order as _danteRtmInBtnList; ViewData walks both, and the network
        /// output list, with one index, so the three must stay equal in length.
        /// </summary>
        private readonly List<CheckedButton> _danteInBtnList;
        private readonly List<CheckedButton> _danteRtmInBtnList;
        private readonly bool[] _saveDanteStatus = new bool[17];

        private System.Windows.Forms.Label label_Local;
        private Tiger.gui.UserControls.CheckedButton checkedButton_AutoMixer;
        private Tiger.gui.UserControls.CheckedButton checkedButton_Ducker;
        private Tiger.gui.UserControls.CheckedButton checkedButton_SPL;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_0;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_1;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_2;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_3;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_4;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_5;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_6;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_7;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_8;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_9;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_10;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_11;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_12;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_13;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_14;
        private Tiger.gui.UserControls.CheckedButton checkedButton_InAllMixer_15;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label_Remote;
        private Tiger.gui.UserControls.CheckedButton checkedButton4;
        private Tiger.gui.UserControls.CheckedButton checkedButton5;
        private Tiger.gui.UserControls.CheckedButton checkedButton6;
        private Tiger.gui.UserControls.CheckedButton checkedButton7;
        private Tiger.gui.UserControls.CheckedButton checkedButton8;
        private Tiger.gui.UserControls.CheckedButton checkedButton9;
        private Tiger.gui.UserControls.CheckedButton checkedButton10;
        private Tiger.gui.UserControls.CheckedButton checkedButton11;
        private Tiger.gui.UserControls.CheckedButton checkedButton12;
        private Tiger.gui.UserControls.CheckedButton checkedButton13;
        private Tiger.gui.UserControls.CheckedButton checkedButton14;
        private Tiger.gui.UserControls.CheckedButton checkedButton15;
        private Tiger.gui.UserControls.CheckedButton checkedButton16;
        private Tiger.gui.UserControls.CheckedButton checkedButton17;
        private Tiger.gui.UserControls.CheckedButton checkedButton18;
        private Tiger.gui.UserControls.CheckedButton checkedButton19;
        private Tiger.gui.UserControls.UPanel uPanel1;
        private Tiger.gui.UserControls.UPanel uPanel2;
        private System.Windows.Forms.Label label_Output;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_0;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_1;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_2;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_3;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_14;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_4;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_13;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_5;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_12;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_6;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_11;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_7;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_10;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_8;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_9;
        private Tiger.gui.UserControls.CheckedButton checkedButton_OutAllMixer_15;
        private Tiger.gui.UserControls.CheckedButton checkedButton_USB;
        private Tiger.gui.UserControls.CheckedButton checkedButton_TEL;
        private Tiger.gui.UserControls.UPanel uPanel3;
        private Tiger.gui.UserControls.ComboFormBox comboBox_level;
        private System.Windows.Forms.Label lbl_Aec_level;
        private System.Windows.Forms.Label lbl_Ans_level;
        private Tiger.gui.UserControls.ComboFormBox comboBox_ns_level;
        private System.Windows.Forms.Panel pnlRemoteIn;
        private System.Windows.Forms.Label label_DanteInput;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn16;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn5;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn11;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn12;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn8;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn15;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn6;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn4;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn2;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn10;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn13;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn14;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn7;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn3;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn9;
        private Tiger.gui.UserControls.CheckedButton checkedButtonIn1;
        private System.Windows.Forms.Panel pnlRemoteOut;
        private System.Windows.Forms.Label label_DanteOutput;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut16;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut5;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut11;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut12;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut8;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut1;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut15;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut9;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut6;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut3;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut4;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut7;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut2;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut14;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut10;
        private Tiger.gui.UserControls.CheckedButton checkedButtonOut13;
        private System.Windows.Forms.Panel pnlRtmRemoteIn;
        private System.Windows.Forms.Label label_DanteRInput;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn16;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn5;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn11;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn12;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn8;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn15;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn6;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn4;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn2;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn10;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn13;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn14;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn7;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn3;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn9;
        private Tiger.gui.UserControls.CheckedButton checkedButtonRmtIn1;
        private System.Windows.Forms.Panel panelLevel;
        private System.Windows.Forms.Panel pnlLocalIn;
        private System.Windows.Forms.Panel pnlLocalRtmOut;
        private System.Windows.Forms.Panel pnlLocalOut;

        /// <summary>
        /// 19 entries: per-input local buttons 0..15, then AutoMixer (16), Ducker (17) and SPL
        /// (18). Entry i binds to LocalMixerValues[i], and entry 16+k belongs to extension block k.
        /// </summary>
        List<CheckedButton> _checkedButtonList;

        /// <summary>
        /// Remote buttons, bound by position to RemoteMixerValues.
        /// </summary>
        List<CheckedButton> _remoteCheckedList;

        /// <summary>
        /// Output buttons in channel order, although the fields are declared out of order; entry i
        /// binds to column 18 of all-mixer row i.
        /// </summary>
        List<CheckedButton> _checkedOutButtonList;
        bool[] _saveStatus = new bool[17];

        /// <summary>
        /// Display names of the AEC levels, split from a comma-separated resource with empty pieces
        /// dropped; they pair with levelValue by position.
        /// </summary>
        string[] _levelName = Resources.InAECView_AECLevel.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        /// <summary>
        /// Maps a stored AEC level (160, 300 or 500) to its display name for
        /// AECLevel_PropertyChanged.
        /// </summary>
        Dictionary<int, string> _levelDic = new Dictionary<int, string>();
        string[] _levelNsName = new string[] { "0dB", "6dB", "12dB", "18dB", "24dB", "30dB" };
        /// <summary>
        /// Maps a noise-suppression level in dB to its display name for AECNsLevel_PropertyChanged.
        /// </summary>
        Dictionary<int, string> _levelNsDic = new Dictionary<int, string>();

        /// <summary>
        /// The lists below index the designer's buttons, so they are built only after
        /// InitializeComponent.
        /// </summary>
        public AecView()
            : base(EViewType.Mixer, true)
        {
            InitializeComponent();
            _checkedButtonList = new List<CheckedButton>() { checkedButton_InAllMixer_0, checkedButton_InAllMixer_1, checkedButton_InAllMixer_2, checkedButton_InAllMixer_3,
                checkedButton_InAllMixer_4, checkedButton_InAllMixer_5, checkedButton_InAllMixer_6, checkedButton_InAllMixer_7, checkedButton_InAllMixer_8,
                checkedButton_InAllMixer_9, checkedButton_InAllMixer_10, checkedButton_InAllMixer_11, checkedButton_InAllMixer_12, checkedButton_InAllMixer_13,
                checkedButton_InAllMixer_14, checkedButton_InAllMixer_15, checkedButton_AutoMixer, checkedButton_Ducker, checkedButton_SPL};
            // Holds exactly 16 entries. Its Count is the split point between per-channel buttons
            // and the mixer buttons in _checkedButtonList.
            _remoteCheckedList = new List<CheckedButton>() { checkedButton4, checkedButton5, checkedButton6, checkedButton7, checkedButton8, checkedButton9, checkedButton10,
                checkedButton11, checkedButton12, checkedButton13, checkedButton14, checkedButton15, checkedButton16, checkedButton17, checkedButton18, checkedButton19 };

            _checkedOutButtonList = new List<CheckedButton>() { checkedButton_OutAllMixer_0,checkedButton_OutAllMixer_1,checkedButton_OutAllMixer_2,checkedButton_OutAllMixer_3,
                checkedButton_OutAllMixer_4,checkedButton_OutAllMixer_5,checkedButton_OutAllMixer_6,checkedButton_OutAllMixer_7,checkedButton_OutAllMixer_8,
                checkedButton_OutAllMixer_9,checkedButton_OutAllMixer_10,checkedButton_OutAllMixer_11,checkedButton_OutAllMixer_12,checkedButton_OutAllMixer_13,
                checkedButton_OutAllMixer_14,checkedButton_OutAllMixer_15 };
            // The network (Dante) local and remote inputs of this design, in channel order.
            _danteInBtnList = new List<CheckedButton> { checkedButtonIn1, checkedButtonIn2, checkedButtonIn3, checkedButtonIn4, checkedButtonIn5, checkedButtonIn6, checkedButtonIn7, checkedButtonIn8, checkedButtonIn9, checkedButtonIn10, checkedButtonIn11, checkedButtonIn12, checkedButtonIn13, checkedButtonIn14, checkedButtonIn15, checkedButtonIn16 };
            _danteRtmInBtnList = new List<CheckedButton> { checkedButtonRmtIn1, checkedButtonRmtIn2, checkedButtonRmtIn3, checkedButtonRmtIn4, checkedButtonRmtIn5, checkedButtonRmtIn6, checkedButtonRmtIn7, checkedButtonRmtIn8, checkedButtonRmtIn9, checkedButtonRmtIn10, checkedButtonRmtIn11, checkedButtonRmtIn12, checkedButtonRmtIn13, checkedButtonRmtIn14, checkedButtonRmtIn15, checkedButtonRmtIn16 };


            List<DorpDownPair<string, object>> lists = new List<DorpDownPair<string, object>>();
            // The stored values are the ones ChangeLanguage names: 160, 300, 500.
            // _levelDic maps the numeric value back to the text shown in the combo.
            short[] levelValue = { 160, 300, 500 };
            // The loop runs over the names, so the resource may hold at most three names for
            // levelValue[i] to exist.
            for (int i = 0; i < _levelName.Length; i++)
            {
                DorpDownPair<string, object> pair = new DorpDownPair<string, object>(_levelName[i], levelValue[i]);
                lists.Add(pair);
                _levelDic.Add(levelValue[i], _levelName[i]);
            }
            comboBox_level.DataSource = lists;

            List<DorpDownPair<string, object>> lists2 = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < _levelNsName.Length; i++)
            {
                // Each item's value is its step times 6, giving 0, 6, 12, 18, 24 and 30. These
                // must equal the dB numbers in _levelNsName so _levelNsDic lookups find them.
                DorpDownPair<string, object> pair = new DorpDownPair<string, object>(_levelNsName[i], i * 6);
                lists2.Add(pair);
                _levelNsDic.Add(i * 6, _levelNsName[i]);
            }
            comboBox_ns_level.DataSource = lists2;
        }

        public override IViewData ViewData
        {
            set
            {
                // Fetched again on every set, before the equality check, so even setting the same
                // data refreshes the all-mixer reference without rebinding anything.
                _allMixerViewData = getAllMixDataView();
                // Setting the same AecViewData again does nothing more, which keeps the handlers
                // below from being attached twice.
                if (_localAecMixerData != value)
                {
                    // Detach from the previous data so that its value changes stop driving this
                    // view's buttons.
                    if (_localAecMixerData != null)
                    {
                        //取消对AECMixerData的侦听
                        foreach (var item in _localAecMixerData.ExtMixerValues)
                        {
                            foreach (var mixerValue in item)
                            {
                                mixerValue.PropertyChanged -= ExtMixerValues_PropertyChanged;
                            }
                        }

                        foreach (var item in _localAecMixerData.LocalMixerValues)
                        {
                            item.PropertyChanged -= LocalMixerValues_PropertyChanged;
                        }
                        foreach (var item in _localAecMixerData.RemoteMixerValues)
                        {
                            item.PropertyChanged -= RemoteMixerValues_PropertyChanged;
                        }

                        foreach (var item in _localAecMixerData.ExtBypass)
                        {
                            item.PropertyChanged -= ExtMixerBypass_PropertyChanged;
                        }
                        _localAecMixerData.InDuckerrouter.PropertyChanged -= InDuckerMixerView_PropertyChanged;
                        _localAecMixerData.InANCrouter.PropertyChanged -= InANCMixerView_PropertyChanged;
                        foreach (var item in _localAecMixerData.DanteMixerValues)
                        {
                            item.PropertyChanged -= DanteMixerValues_PropertyChanged;
                        }
                        foreach (var item in _localAecMixerData.InAutoMixerValues)
                        {
                            item.PropertyChanged -= InAutoMixerView_PropertyChanged;
                        }
                    }
                    // A value that is not an AecViewData leaves the view unbound (null). Only the
                    // output section then refreshes.
                    _localAecMixerData = value as AecViewData;


                    //监听Data数据改变
                    if (_localAecMixerData != null)
                    {
                        // ExtMixerValues holds one array of inputs per extension block; every
                        // element gets the same handler, which finds its block by searching for
                        // the sender.
                        foreach (var item in _localAecMixerData.ExtMixerValues)
                        {
                            foreach (var mixerValue in item)
                            {
                                mixerValue.PropertyChanged += ExtMixerValues_PropertyChanged;
                            }
                        }

                        foreach (var item in _localAecMixerData.LocalMixerValues)
                        {
                            item.PropertyChanged += LocalMixerValues_PropertyChanged;
                        }
                        foreach (var item in _localAecMixerData.RemoteMixerValues)
                        {
                            item.PropertyChanged += RemoteMixerValues_PropertyChanged;
                        }

                        foreach (var item in _localAecMixerData.ExtBypass)
                        {
                            item.PropertyChanged += ExtMixerBypass_PropertyChanged;
                        }

                        _localAecMixerData.InDuckerrouter.PropertyChanged += InDuckerMixerView_PropertyChanged;
                        _localAecMixerData.InANCrouter.PropertyChanged += InANCMixerView_PropertyChanged;
                        foreach (var item in _localAecMixerData.DanteMixerValues)
                        {
                            item.PropertyChanged += DanteMixerValues_PropertyChanged;
                        }
                        foreach (var item in _localAecMixerData.InAutoMixerValues)
                        {
                            item.PropertyChanged += InAutoMixerView_PropertyChanged;
                        }

                        // The network (Dante) local and remote inputs and the outputs, as many as
                        // the device has.
                        var danteOutBtnList = new List<CheckedButton> { checkedButtonOut1, checkedButtonOut2, checkedButtonOut3, checkedButtonOut4, checkedButtonOut5, checkedButtonOut6, checkedButtonOut7, checkedButtonOut8, checkedButtonOut9, checkedButtonOut10, checkedButtonOut11, checkedButtonOut12, checkedButtonOut13, checkedButtonOut14, checkedButtonOut15, checkedButtonOut16 };
                        // Example: InDigitChnNum 8 shows and binds buttons 1..8 of both input
                        // lists and hides 9..16; hidden buttons are not rebound. The network value
                        // arrays need at least min(InDigitChnNum, 16) entries.
                        for (int index = 0; index < _danteInBtnList.Count; index++)
                        {
                            bool hasInput = index < BasicConfig.ModuleInfo.InDigitChnNum;
                            _danteInBtnList[index].Visible = hasInput;
                            _danteRtmInBtnList[index].Visible = hasInput;
                            if (hasInput)
                            {
                                _danteInBtnList[index].Value = _localAecMixerData.DanteMixerValues[index];
                                _danteRtmInBtnList[index].Value = _localAecMixerData.DanteRemoteMixerValues[index];
                            }
                            // Network output buttons only get visibility here; this setter binds
                            // no value to them.
                            danteOutBtnList[index].Visible = index < BasicConfig.ModuleInfo.OutDigitChnNum;
                        }
                        // Both input labels show as soon as the device has one network input.
                        label_DanteInput.Visible = label_DanteRInput.Visible = BasicConfig.ModuleInfo.InDigitChnNum > 0;
                        label_DanteOutput.Visible = BasicConfig.ModuleInfo.OutDigitChnNum > 0;

                        // The first 16 local and remote buttons bind by position, so
                        // LocalMixerValues and RemoteMixerValues need at least 16 entries; their
                        // visibility is set later in UpdateUI.
                        for (int index = 0; index < _remoteCheckedList.Count; index++)
                        {
                            _checkedButtonList[index].Value = _localAecMixerData.LocalMixerValues[index];
                            _remoteCheckedList[index].Value = _localAecMixerData.RemoteMixerValues[index];

                        }

                        // Indices 16..18 are the AutoMixer, Ducker and SPL buttons, each enabled
                        // only if its extension block (index - 16) routes any input. For example,
                        // no true entry in ExtMixerValues[1] disables Ducker. Bypass is taken into
                        // account only when ExtBypass or ExtMixerValues change later.
                        for (int index = _remoteCheckedList.Count; index < _checkedButtonList.Count; index++)
                        {
                            _checkedButtonList[index].Value = _localAecMixerData.LocalMixerValues[index];

                            _checkedButtonList[index].Enabled = Array.Exists(_localAecMixerData.ExtMixerValues[index - _remoteCheckedList.Count], d => d.Value);

                        }

                        // The level handlers are not among those removed from the previous data
                        // above, so removing them from this object first keeps a re-bound
                        // AecViewData at one subscription each; the combo values are bound while
                        // they are detached.
                        _localAecMixerData.AECLevel.PropertyChanged -= AECLevel_PropertyChanged;
                        _localAecMixerData.AECNsLevel.PropertyChanged -= AECNsLevel_PropertyChanged;
                        comboBox_level.Value = _localAecMixerData.AECLevel;
                        comboBox_ns_level.Value = _localAecMixerData.AECNsLevel;
                        _localAecMixerData.AECLevel.PropertyChanged += AECLevel_PropertyChanged;
                        _localAecMixerData.AECNsLevel.PropertyChanged += AECNsLevel_PropertyChanged;

                        // Sets both combo texts from the current values once, because no change
                        // event has been handled yet.
                        AECNsLevel_PropertyChanged(null, null);
                        AECLevel_PropertyChanged(null, null);
                    }

                    if (_allMixerViewData != null)
                    {

                        // Column 18 of the all-mixer rows is what these buttons switch: rows 16
                        // and 17 for USB and TEL, rows 0..15 for the outputs.
                        checkedButton_USB.Value = _allMixerViewData.MixerValues[16][18];
                        checkedButton_TEL.Value = _allMixerViewData.MixerValues[17][18];

                        for (int index = 0; index < _checkedOutButtonList.Count; index++)
                        {
                            // Example: OutChnnNum 8 shows and binds outputs 0..7, while 8..15 are
                            // hidden and left unbound.
                            _checkedOutButtonList[index].Visible = index < BasicConfig.ModuleInfo.OutChnnNum;
                            if (index < BasicConfig.ModuleInfo.OutChnnNum)
                            {
                                _checkedOutButtonList[index].Value = _allMixerViewData.MixerValues[index][18];
                            }
                        }

                        // Needs _localAecMixerData as well; with it null the enables keep their
                        // previous state.
                        IsOutButtonEnabledd();

                    }
                    // Runs whether or not the value was an AecViewData, because visibility depends
                    // only on the module configuration.
                    UpdateUI();

                    //监听localAECMixerData数据改变，进行UI响应
                    if (_localAecMixerData != null)
                    {
                        // From here on, any local or remote mixer toggle recomputes the output,
                        // USB and TEL enables.
                        foreach (var item in _localAecMixerData.LocalMixerValues)
                        {
                            item.PropertyChanged += localAECMixerData_PropertyChanged;
                        }
                        foreach (var item in _localAecMixerData.RemoteMixerValues)
                        {
                            item.PropertyChanged += localAECMixerData_PropertyChanged;
                        }
                    }

                }

            }
            // Returns the bound AecViewData, or null when the last value set was not one.
            get
            {
                return _localAecMixerData;
            }
        }
        /// <summary>
        /// Only values present in _levelNsDic update the text. Any other value leaves the combo text
        /// unchanged.
        /// </summary>
        void AECNsLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_localAecMixerData != null && _levelNsDic.ContainsKey(_localAecMixerData.AECNsLevel.Value))
            {
                comboBox_ns_level.MyText = _levelNsDic[_localAecMixerData.AECNsLevel.Value];
            }
        }

        /// <summary>
        /// Looks the stored level up in _levelDic, so 300 shows the second resource name; any other
        /// number leaves the combo text unchanged.
        /// </summary>
        void AECLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_localAecMixerData != null && _levelDic.ContainsKey(_localAecMixerData.AECLevel.Value))
            {
                comboBox_level.MyText = _levelDic[_localAecMixerData.AECLevel.Value];
            }

        }

        /// <summary>
        /// Every output button, USB and TEL get the same enable: on if extension block 2 in the
        /// all-mixer data routes any input and is not bypassed, or if local mixer value 17 (Ducker)
        /// or 18 (SPL) is on. Example: block 2 routes nothing, Ducker is off and SPL is on, so all
        /// are enabled.
        /// </summary>
        void IsOutButtonEnabledd()
        {
            if (_localAecMixerData != null && _allMixerViewData != null)
            {
                for (int index = 0; index < _checkedOutButtonList.Count; index++)
                {
                    _checkedOutButtonList[index].Enabled = (Array.Exists(_allMixerViewData.ExtMixer[2], d => d.Value) && !_allMixerViewData.ExtBypass[2].Value) ||
                        _localAecMixerData.LocalMixerValues[17].Value||
                        _localAecMixerData.LocalMixerValues[18].Value;
                }
                checkedButton_USB.Enabled = (Array.Exists(_allMixerViewData.ExtMixer[2], d => d.Value) && !_allMixerViewData.ExtBypass[2].Value) ||
                        _localAecMixerData.LocalMixerValues[17].Value ||
                        _localAecMixerData.LocalMixerValues[18].Value;
                checkedButton_TEL.Enabled = (Array.Exists(_allMixerViewData.ExtMixer[2], d => d.Value) && !_allMixerViewData.ExtBypass[2].Value) ||
                        _localAecMixerData.LocalMixerValues[17].Value ||
                        _localAecMixerData.LocalMixerValues[18].Value;
            }
        }


        /// <summary>
        /// Attached to every local and remote mixer value, so a change in any of them re-evaluates
        /// the output enables.
        /// </summary>
        void localAECMixerData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// The getter looks the data up again on each call instead of returning the stored field;
        /// the setter only stores the field, which ViewData overwrites on its next set.
        /// </summary>
        public AllMixerViewData _AllMixerViewData
        {
            get
            {

                return getAllMixDataView();

            }
            set
            {
                if (_allMixerViewData != value)
                {

                    _allMixerViewData = value;

                }
            }
        }

        /// <summary>
        /// The bound data, null while unbound; _allMixerViewData below is the shared all-mixer
        /// data, refreshed on every ViewData set.
        /// </summary>
        AecViewData _localAecMixerData;
        AllMixerViewData _allMixerViewData;
        AllMixerViewData getAllMixDataView()
        {
            // Resolves the type by name from this view's runtime namespace: in
            // Tiger.app.View.SimpleView it looks for Tiger.app.View.SimpleView.AllMixerViewData in
            // the executing assembly. GetType with false returns null instead of throwing when no
            // such type exists, and the as cast yields null for any other kind of result.
            Type t = Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + ".AllMixerViewData", false);
            var o = ViewDataService.GetViewData(t) as AllMixerViewData;
            return o;

        }

        void UpdateUI()
        {
            // With an AutoMixer, only that button of the three shows; without one, Ducker and SPL
            // follow their own flags.
            checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
            _checkedButtonList[16].Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            _checkedButtonList[17].Visible = BasicConfig.ModuleInfo.IsHaveDuck && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            _checkedButtonList[18].Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;




            // Example: InChnnNum 6 shows local and remote buttons 0..5 and hides 6..15.
            for (int index = 0; index < _remoteCheckedList.Count; index++)
            {
                _checkedButtonList[index].Visible = BasicConfig.ModuleInfo.InChnnNum > index;
                _remoteCheckedList[index].Visible = BasicConfig.ModuleInfo.InChnnNum > index;
            }
        }

        void ExtMixerBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Array.IndexOf compares by reference here, so only a sender that is one of
            // ExtBypass's own values is handled; any other sender gives -1 and nothing happens.
            int len = _remoteCheckedList.Count;
            int extindex = Array.IndexOf(_localAecMixerData.ExtBypass, sender);
            if (extindex >= 0)
            {
                // Mixer button 16+k is usable only while block k routes an input and is not
                // bypassed.
                _checkedButtonList[len + extindex].Enabled = Array.Exists(_localAecMixerData.ExtMixerValues[extindex], d => d.Value) && !_localAecMixerData.ExtBypass[extindex].Value;

                // Only turning a bypass on does the rest: that block's mixer value is switched
                // off, and the per-input enables are recomputed across all three blocks.
                if (_localAecMixerData.ExtBypass[extindex].Value)
                {
                    if (_localAecMixerData.LocalMixerValues[len + extindex].Value)
                    {
                        _localAecMixerData.LocalMixerValues[len + extindex].Value = false;
                    }
                    // Input button i is enabled unless some non-bypassed block routes input i.
                    // Example: ExtMixerValues[1][3] on with block 1 active disables button 3, and
                    // bypassing block 1 re-enables it if blocks 0 and 2 allow it.
                    for (int index = 0; index < len; index++)
                    {
                        var button = _checkedButtonList[index];
                        button.Enabled = (!_localAecMixerData.ExtMixerValues[0][index].Value || _localAecMixerData.ExtBypass[0].Value) &&
                            (!_localAecMixerData.ExtMixerValues[1][index].Value || _localAecMixerData.ExtBypass[1].Value) &&
                            (!_localAecMixerData.ExtMixerValues[2][index].Value || _localAecMixerData.ExtBypass[2].Value);
                    }

                }


            }
        }

        void ExtMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int remoteLen = _remoteCheckedList.Count;
            // Searches every block for the sender, since one handler serves all of them.
            for (int extindex = 0; extindex < _localAecMixerData.ExtMixerValues.Length; extindex++)
            {
                NotifyValue<bool>[] valueList = _localAecMixerData.ExtMixerValues[extindex];
                int index = Array.IndexOf(valueList, sender);
                if (index >= 0)
                {

                    // Same rule as in the bypass handler: the block's mixer button needs a routed
                    // input and no bypass.
                    _checkedButtonList[remoteLen + extindex].Enabled = Array.Exists(valueList, d => d.Value) && !_localAecMixerData.ExtBypass[extindex].Value;
                    // Input button index is disabled when this block routes it while the block's
                    // mixer value (16 + block) is on, or when its remote value is on. Example:
                    // ExtMixerValues[0][5] and LocalMixerValues[16] both on disable button 5.
                    _checkedButtonList[index].Enabled = (!valueList[index].Value || !_localAecMixerData.LocalMixerValues[remoteLen + extindex].Value) &&
                        (!_localAecMixerData.RemoteMixerValues[index].Value);

                }
            }

        }
    }
}
