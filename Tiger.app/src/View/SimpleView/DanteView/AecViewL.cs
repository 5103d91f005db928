/*
 * Drives a panel of toggle buttons for three button groups: local channels plus three ext mixer
 * buttons, remote channels, and outputs. Assigning ViewData binds the buttons to an AecViewLData,
 * moves the change handlers from the old data to the new, and reads output state from a shared
 * AllMixerViewLData fetched through ViewDataService. The change handlers keep the groups mutually
 * exclusive: a local channel is disabled while its remote twin is on or while a selected, linked
 * ext mixer claims it. Uiinit lays the buttons out in two columns of eight, and UpdateUi hides
 * channels beyond the module's input count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.bas.Configuration;
using Tiger.bas.NetData;
using Tiger.gui;
using Tiger.gui.UserControls;
using Tiger.app.Properties;
using Tiger.app.Service;

namespace Tiger.app.View.SimpleView.DanteView
{
    public partial class AecViewL : BaseView
    {
        #region Constructors

        /// <summary>
        /// Passes EViewType.EMainControlView and true to BaseView. The three lists are built after
        /// InitializeComponent because they hold the designer-created buttons, and each list's
        /// order fixes the channel index used by every handler.
        /// </summary>
        public AecViewL()
            : base(EViewType.EMainControlView, true)
        {
            InitializeComponent();
            // Indexes 0 to 15 are the channel buttons and 16, 17 and 18 are AutoMixer, Ducker and
            // SPL, so ext mixer k's button sits at 16 + k, the same layout as LocalMixerValues.
            _checkedButtonList = new List<CheckedButton>
            {
                checkedButton_InAllMixer_0, checkedButton_InAllMixer_1, checkedButton_InAllMixer_2,
                checkedButton_InAllMixer_3, checkedButton_InAllMixer_4,
                checkedButton_InAllMixer_5, checkedButton_InAllMixer_6, checkedButton_InAllMixer_7,
                checkedButton_InAllMixer_8, checkedButton_InAllMixer_9,
                checkedButton_InAllMixer_10, checkedButton_InAllMixer_11, checkedButton_InAllMixer_12,
                checkedButton_InAllMixer_13, checkedButton_InAllMixer_14,
                checkedButton_InAllMixer_15, checkedButton_AutoMixer, checkedButton_Ducker, checkedButton_SPL
            };
            // Sixteen remote buttons; their count is reused everywhere as the offset where the ext
            // mixer buttons start in _checkedButtonList.
            _remoteCheckedList = new List<CheckedButton>
            {
                checkedButton4, checkedButton5, checkedButton6, checkedButton7, checkedButton8,
                checkedButton9, checkedButton10, checkedButton11,
                checkedButton12, checkedButton13, checkedButton14,
                checkedButton15, checkedButton16, checkedButton17,
                checkedButton18, checkedButton19
            };
            // Sixteen output buttons, shown in ViewData only up to
            // BasicConfig.ModuleInfo.OutChnnNum.
            _checkedOutButtonList = new List<CheckedButton>
            {
                checkedButton_OutAllMixer_0, checkedButton_OutAllMixer_1,
                checkedButton_OutAllMixer_2, checkedButton_OutAllMixer_3,
                checkedButton_OutAllMixer_4, checkedButton_OutAllMixer_5,
                checkedButton_OutAllMixer_6, checkedButton_OutAllMixer_7,
                checkedButton_OutAllMixer_8, checkedButton_OutAllMixer_9,
                checkedButton_OutAllMixer_10, checkedButton_OutAllMixer_11,
                checkedButton_OutAllMixer_12, checkedButton_OutAllMixer_13,
                checkedButton_OutAllMixer_14, checkedButton_OutAllMixer_15
            };
            // Runs after the lists are filled, since it positions and styles the buttons through
            // them.
            Uiinit();
        }

        #endregion

        #region Constants and Fields

        /// <summary>
        /// Refreshed from ViewDataService at the start of every ViewData assignment; it supplies
        /// output values and the enable rule for the output buttons.
        /// </summary>
        private AllMixerViewLData _allMixerViewData;

        private readonly List<CheckedButton> _checkedButtonList;
        private readonly List<CheckedButton> _checkedOutButtonList;

        /// <summary>
        /// Current bound data; null until a value of type AecViewLData is assigned.
        /// </summary>
        private AecViewLData _localAecMixerData;
        private readonly List<CheckedButton> _remoteCheckedList;
        /// <summary>
        /// Per channel, the local selection remembered when an ext mixer forced that channel off,
        /// restored once the channel becomes enabled again.
        /// </summary>
        private readonly bool[] _saveStatus = new bool[17];

        private IContainer components;
        private CheckedButton checkedButton_AutoMixer;
        private CheckedButton checkedButton_Ducker;
        private CheckedButton checkedButton_SPL;
        private CheckedButton checkedButton_InAllMixer_0;
        private CheckedButton checkedButton_InAllMixer_1;
        private CheckedButton checkedButton_InAllMixer_2;
        private CheckedButton checkedButton_InAllMixer_3;
        private CheckedButton checkedButton_InAllMixer_4;
        private CheckedButton checkedButton_InAllMixer_5;
        private CheckedButton checkedButton_InAllMixer_6;
        private CheckedButton checkedButton_InAllMixer_7;
        private CheckedButton checkedButton_InAllMixer_8;
        private CheckedButton checkedButton_InAllMixer_9;
        private CheckedButton checkedButton_InAllMixer_10;
        private CheckedButton checkedButton_InAllMixer_11;
        private CheckedButton checkedButton_InAllMixer_12;
        private CheckedButton checkedButton_InAllMixer_13;
        private CheckedButton checkedButton_InAllMixer_14;
        private CheckedButton checkedButton_InAllMixer_15;
        private ToolTip toolTip;
        private CheckedButton checkedButton1_AutoMixer;
        private CheckedButton checkedButton2_Ducker;
        private CheckedButton checkedButton3;
        private CheckedButton checkedButton4;
        private CheckedButton checkedButton5;
        private CheckedButton checkedButton6;
        private CheckedButton checkedButton7;
        private CheckedButton checkedButton8;
        private CheckedButton checkedButton9;
        private CheckedButton checkedButton10;
        private CheckedButton checkedButton11;
        private CheckedButton checkedButton12;
        private CheckedButton checkedButton13;
        private CheckedButton checkedButton14;
        private CheckedButton checkedButton15;
        private CheckedButton checkedButton16;
        private CheckedButton checkedButton17;
        private CheckedButton checkedButton18;
        private CheckedButton checkedButton19;
        private Label label_Local;
        private Label label_Remote;
        private UPanel uPanel1;
        private UPanel uPanel2;
        private Label label_Output;
        private CheckedButton checkedButton_OutAllMixer_0;
        private CheckedButton checkedButton_OutAllMixer_1;
        private CheckedButton checkedButton_OutAllMixer_2;
        private CheckedButton checkedButton_OutAllMixer_3;
        private CheckedButton checkedButton_OutAllMixer_14;
        private CheckedButton checkedButton_OutAllMixer_4;
        private CheckedButton checkedButton_OutAllMixer_13;
        private CheckedButton checkedButton_OutAllMixer_5;
        private CheckedButton checkedButton_OutAllMixer_12;
        private CheckedButton checkedButton_OutAllMixer_6;
        private CheckedButton checkedButton_OutAllMixer_11;
        private CheckedButton checkedButton_OutAllMixer_7;
        private CheckedButton checkedButton_OutAllMixer_10;
        private CheckedButton checkedButton_OutAllMixer_8;
        private CheckedButton checkedButton_OutAllMixer_9;
        private CheckedButton checkedButton_OutAllMixer_15;

        #endregion

        #region Public Properties

        /// <summary>
        /// Swapping the data is the only place buttons get bound and handlers attached, so nothing
        /// here reacts until a value is assigned.
        /// </summary>
        public override IViewData ViewData
        {
            get { return _localAecMixerData; }

            set
            {
                // Fetched before the reference check, so even assigning the same data refreshes
                // the all-mixer reference.
                _allMixerViewData = GetAllMixDataView();
                // Assigning the same object again changes nothing else, so handlers are never
                // attached twice by a repeat assignment.
                if (!ReferenceEquals(_localAecMixerData, value))
                {
                    // Detaching first stops the old data's changes from driving this view's
                    // buttons after the swap.
                    if (_localAecMixerData != null)
                    {
                        //reset Event
                        foreach (
                            var notifyBoleans in
                                _localAecMixerData.ExtMixerValues)
                        {
                            foreach (NotifyValue<bool> notifyValue in notifyBoleans)
                            {
                                notifyValue.PropertyChanged -=
                                    ExtMixerValues_PropertyChanged;
                            }
                        }
                        foreach (
                            var notifyValue in
                                _localAecMixerData.LocalMixerValues)
                        {
                            notifyValue.PropertyChanged -=
                                LocalMixerValues_PropertyChanged;
                        }
                        foreach (
                            var notifyValue in
                                _localAecMixerData.RemoteMixerValues)
                        {
                            notifyValue.PropertyChanged -=
                                RemoteMixerValues_PropertyChanged;
                        }
                        foreach (
                            var notifyValue in
                                _localAecMixerData.ExtBypass)
                        {
                            notifyValue.PropertyChanged -=
                                ExtMixerBypass_PropertyChanged;
                        }
                    }
                    // A value of any other type gives null here, so no handlers are attached and
                    // no buttons are rebound.
                    _localAecMixerData = value as AecViewLData;
                    if (_localAecMixerData != null)
                    {
                        //set Event
                        foreach (
                            var notifyBoleans in
                                _localAecMixerData.ExtMixerValues)
                        {
                            foreach (NotifyValue<bool> notifyValue in notifyBoleans)
                            {
                                notifyValue.PropertyChanged +=
                                    ExtMixerValues_PropertyChanged;
                            }
                        }
                        foreach (
                            var notifyValue in
                                _localAecMixerData.LocalMixerValues)
                        {
                            notifyValue.PropertyChanged +=
                                LocalMixerValues_PropertyChanged;
                        }
                        foreach (
                            var notifyValue in
                                _localAecMixerData.RemoteMixerValues)
                        {
                            notifyValue.PropertyChanged +=
                                RemoteMixerValues_PropertyChanged;
                        }
                        foreach (
                            var notifyValue in
                                _localAecMixerData.ExtBypass)
                        {
                            notifyValue.PropertyChanged +=
                                ExtMixerBypass_PropertyChanged;
                        }
                        // Binds the sixteen channel pairs: local button i to LocalMixerValues[i]
                        // and remote button i to RemoteMixerValues[i].
                        for (int i = 0; i < _remoteCheckedList.Count; i++)
                        {
                            _checkedButtonList[i].Value = _localAecMixerData.LocalMixerValues[i];
                            _remoteCheckedList[i].Value = _localAecMixerData.RemoteMixerValues[i];
                        }
                        // Binds the three ext mixer buttons; each starts enabled only if at least
                        // one channel link in its ExtMixerValues row is true, so Ducker (index 17)
                        // follows row 1.
                        for (int i = _remoteCheckedList.Count; i < _checkedButtonList.Count; i++)
                        {
                            _checkedButtonList[i].Value = _localAecMixerData.LocalMixerValues[i];
                            _checkedButtonList[i].Enabled = Array.Exists(_localAecMixerData.ExtMixerValues[i - _remoteCheckedList.Count],
                                                                         d => d.Value);
                        }
                    }
                    // Output buttons need the shared all-mixer data; if ViewDataService returned
                    // nothing they are left as they were.
                    if (_allMixerViewData != null)
                    {
                        for (int i = 0; i < _checkedOutButtonList.Count; i++)
                        {
                            // With OutChnnNum = 4, buttons 0 to 3 are shown and bound to column 18
                            // of MixerValues rows 0 to 3; the rest are hidden and unbound.
                            _checkedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                            if(i < BasicConfig.ModuleInfo.OutChnnNum)
                                _checkedOutButtonList[i].Value = _allMixerViewData.MixerValues[i][18];
                        }
                        for (int i = 0; i < _checkedOutButtonList.Count; i++)
                        {
                            // Every output button shares one rule: enabled only while ext mixer
                            // row 2 has some link set and that mixer is not bypassed.
                            _checkedOutButtonList[i].Enabled =
                               Array.Exists(
                                   _allMixerViewData.ExtMixer[2],
                                   d => d.Value) &&
                               !_allMixerViewData.ExtBypass[2].Value;
                        }
                    }
                    // Applies module visibility after binding, so hidden channels still hold their
                    // bound values.
                    UpdateUi();
                    // Every local or remote change also re-evaluates the output buttons' enable
                    // state through localAECMixerData_PropertyChanged.
                    if (_localAecMixerData != null)
                    {
                        foreach (
                            var notifyValue in
                                _localAecMixerData.LocalMixerValues)
                        {
                            notifyValue.PropertyChanged +=
                                localAECMixerData_PropertyChanged;
                        }
                        foreach (
                            var notifyValue in
                                _localAecMixerData.RemoteMixerValues)
                        {
                            notifyValue.PropertyChanged +=
                                localAECMixerData_PropertyChanged;
                        }
                    }
                    // Re-applies the layout and images after each data swap.
                    Uiinit();
                }
            }
        }

        /// <summary>
        /// The getter always asks ViewDataService again instead of returning the stored field; the
        /// setter stores only a different reference, and the next ViewData assignment replaces it.
        /// </summary>
        public AllMixerViewLData AllMixerViewData
        {
            get
            {
                return GetAllMixDataView();
            }
            set
            {
                if (!ReferenceEquals(_allMixerViewData, value))
                {
                    _allMixerViewData = value;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Column layout for all three groups: buttons 0 to 7 go in the left column and 8 to 15 in
        /// the right, 31 pixels apart, with y restarting at 43 for the second column.
        /// </summary>
        private void Uiinit()
        {

            // Local group columns start at x 17 and 65; y begins at 43.
            int x = 17;
            int x2 = 65;
            int y = 65 - 22;
            //init inMixer
            for (int i = 0; i < _checkedButtonList.Count - 3; i++)
            {
                // Each of the first 16 local buttons gets a one-pixel left padding; its Location
                // is then set in one of the branches below.
                _checkedButtonList[i].Top += 3;
                _checkedButtonList[i].Padding = new Padding(1, 0, 0, 0);
                // Only the left-column buttons get a new size and images; right-column buttons
                // keep their designer settings and only move.
                if (i < 8)
                {
                    _checkedButtonList[i].Location = new Point(x, y);
                    // Eight or fewer input channels get wide 88 by 25 buttons with the _L images,
                    // more get narrow 40 by 25 ones; the output group below uses the same
                    // input-count test.
                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                    {
                        _checkedButtonList[i].Size = new Size(88, 25);
                        _checkedButtonList[i].CheckedBackPic = Resources.AFC_MIC5_L;
                        _checkedButtonList[i].UnCheckedBackPic = Resources.AFC_UNSET4_L;
                        _checkedButtonList[i].UnEnablePic = Resources.AFC_MIC3_L;
                    }
                    else
                    {
                        _checkedButtonList[i].Size = new Size(40, 25);
                        _checkedButtonList[i].CheckedBackPic = Resources.AFC_MIC5;
                        _checkedButtonList[i].UnCheckedBackPic = Resources.AFC_UNSET4;
                        _checkedButtonList[i].UnEnablePic = Resources.AFC_MIC3;
                    }
                }
                else
                {
                    _checkedButtonList[i].Location = new Point(x2, y);
                }

                // Buttons 0 to 7 land at y 43, 74 and so on up to 260; after button 7, y restarts
                // at 43 for the right column.
                if (i == 7)
                {
                    y = 65 - 22;
                }
                else
                {
                    y += 31;
                }
            }
            // After button 15 at y 260, y has advanced to 291, so the AutoMixer button sits below
            // the left column at (17, 291). Ducker and SPL keep their designer positions.
            _checkedButtonList[16].Location = new Point(x, y);

            //init remoteMixer
            x = 129;
            // Remote group uses columns at x 129 and 177 with the same 31-pixel rows.
            x2 = 177;
            y = 43;
            for (int i = 0; i < _remoteCheckedList.Count; i++)
            {
                _remoteCheckedList[i].Top += 3;
                _remoteCheckedList[i].Padding = new Padding(1, 0, 0, 0);
                if (i < 8)
                {
                    _remoteCheckedList[i].Location = new Point(x, y);
                    // Remote buttons use the same size rule as the local ones, with their own
                    // checked images.
                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                    {
                        _remoteCheckedList[i].Size = new Size(88, 25);
                        _remoteCheckedList[i].CheckedBackPic = Resources.AFC_IN5_L;
                        _remoteCheckedList[i].UnCheckedBackPic = Resources.AFC_UNSET4_L;
                        _remoteCheckedList[i].UnEnablePic = Resources.AFC_MIC3_L;
                    }
                    else
                    {
                        _remoteCheckedList[i].Size = new Size(40, 25);
                        _remoteCheckedList[i].CheckedBackPic = Resources.AEC_IN;
                        _remoteCheckedList[i].UnCheckedBackPic = Resources.AFC_UNSET4;
                        _remoteCheckedList[i].UnEnablePic = Resources.AFC_MIC3;
                    }
                }
                else
                {
                    _remoteCheckedList[i].Location = new Point(x2, y);
                }
                if (i == 7)
                {
                    y = 43;
                }
                else
                {
                    y += 31;
                }
            }

            //init OutputMixer
            x = 246;
            // Output group columns at x 246 and 294.
            x2 = 294;
            y = 43;
            for (int i = 0; i < _checkedOutButtonList.Count; i++)
            {
                _checkedOutButtonList[i].Top += 3;
                _checkedOutButtonList[i].Padding = new Padding(1, 0, 0, 0);
                if (i < 8)
                {
                    _checkedOutButtonList[i].Location = new Point(x, y);
                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                    {
                        _checkedOutButtonList[i].Size = new Size(88, 25);
                        _checkedOutButtonList[i].CheckedBackPic = Resources.AFC_spk4_L;
                        _checkedOutButtonList[i].UnCheckedBackPic = Resources.AFC_UNSET4_L;
                        _checkedOutButtonList[i].UnEnablePic = Resources.AFC_MIC3_L;
                    }
                    else
                    {
                        _checkedOutButtonList[i].Size = new Size(40, 25);
                        _checkedOutButtonList[i].CheckedBackPic = Resources.AFC_spk4;
                        _checkedOutButtonList[i].UnCheckedBackPic = Resources.AFC_UNSET4;
                        _checkedOutButtonList[i].UnEnablePic = Resources.AFC_MIC3;
                    }
                }
                else
                {
                    _checkedOutButtonList[i].Location = new Point(x2, y);
                }
                if (i == 7)
                {
                    y = 43;
                }
                else
                {
                    y += 31;
                }
            }



            // Both panels go to the same point whatever the input count: (117, 30) for uPanel1 and
            // (232, 30) for uPanel2.
            uPanel1.Location = (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                    ? new Point(5 + 112, 30)
                    : new Point(5 + 112, 30);

            uPanel2.Location = (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                    ? new Point(5 + 227, 30)
                    : new Point(5 + 227, 30);
        }

        /// <summary>
        /// Attached to every local and remote value, so any selection change re-applies the output
        /// enable rule used in the ViewData setter.
        /// </summary>
        private void localAECMixerData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // With no all-mixer data there is nothing to read, so the output buttons are left
            // unchanged.
            if (_allMixerViewData == null)
            {
                return;
            }
            for (int i = 0; i < _checkedOutButtonList.Count; i++)
            {
                _checkedOutButtonList[i].Enabled =
                   Array.Exists(
                       _allMixerViewData.ExtMixer[2],
                       d => d.Value) &&
                   !_allMixerViewData.ExtBypass[2].Value;
            }
        }

        /// <summary>
        /// Looks up AllMixerViewLData by name in this class's namespace within the running
        /// assembly, then asks ViewDataService for that view's data with both further arguments 0.
        /// </summary>
        private AllMixerViewLData GetAllMixDataView()
        {
            // Passing false makes a missing type yield null instead of throwing.
            var viewType = System.Reflection.Assembly.GetExecutingAssembly().GetType(GetType().Namespace + ".AllMixerViewLData", false);
            // The as cast yields null if the service returns something else, which callers treat
            // as no all-mixer data.
            return ViewDataService.GetViewData(viewType, 0, 0) as AllMixerViewLData;
        }

        /// <summary>
        /// Applies module configuration to visibility; it does not change values or enable states.
        /// </summary>
        private void UpdateUi()
        {
            checkedButton_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;

            // With InChnnNum = 8, channel pairs 0 to 7 stay visible and 8 to 15 are hidden in both
            // the local and remote groups.
            for (int i = 0; i < _remoteCheckedList.Count; i++)
            {
                _checkedButtonList[i].Visible = BasicConfig.ModuleInfo.InChnnNum > i;
                _remoteCheckedList[i].Visible = BasicConfig.ModuleInfo.InChnnNum > i;
            }
        }

        #region UI event handler

        /// <summary>
        /// Handles a change to one ext mixer's bypass flag: its button follows the new flag, and
        /// turning bypass on also releases that mixer's claim on the channels.
        /// </summary>
        private void ExtMixerBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ext mixer buttons start after the 16 channel buttons.
            var start = _remoteCheckedList.Count;
            // Compares by reference; a sender not in ExtBypass is ignored.
            var index = Array.IndexOf(_localAecMixerData.ExtBypass, sender);
            if (index >= 0)
            {
                // A bypassed mixer's button is disabled even if it still has channel links.
                _checkedButtonList[start + index].Enabled = Array.Exists(_localAecMixerData.ExtMixerValues[index],
                                                                         d => d.Value) &&
                                                            !_localAecMixerData.ExtBypass[index].Value;

                if (_localAecMixerData.ExtBypass[index].Value)
                {
                    // Clearing the local selection means the bypassed mixer no longer counts as
                    // selected in the channel enable rule below.
                    if (_localAecMixerData.LocalMixerValues[start + index].Value)
                    {
                        _localAecMixerData.LocalMixerValues[start + index].Value = false;
                    }
                    // Re-evaluates all 16 channel buttons against the three ext mixers, here
                    // leaving out any mixer that is bypassed.
                    for (int j = 0; j < start; j++)
                    {
                        var tempBtnLocal = _checkedButtonList[j];
                        // Example: channel 2 with its remote off, linked only to ext mixer 1,
                        // which is selected locally and not bypassed, stays disabled; bypassing
                        // mixer 1 enables it.
                        tempBtnLocal.Enabled =
                            !(_localAecMixerData.RemoteMixerValues[j].Value ||
                              (_localAecMixerData.ExtMixerValues[0][j].Value &&
                               !_localAecMixerData.ExtBypass[0].Value &&
                               _localAecMixerData.LocalMixerValues[start].Value) ||
                              (_localAecMixerData.ExtMixerValues[1][j].Value &&
                               !_localAecMixerData.ExtBypass[1].Value &&
                               _localAecMixerData.LocalMixerValues[start + 1].Value)
                              || (_localAecMixerData.ExtMixerValues[2][j].Value &&
                                  !_localAecMixerData.ExtBypass[2].Value &&
                                  _localAecMixerData.LocalMixerValues[start + 2].Value));
                    }
                }
            }
        }

        /// <summary>
        /// Handles a change to one channel link of an ext mixer: the sender is found in its mixer's
        /// row, and both that mixer's button and the linked channel's button are re-evaluated.
        /// </summary>
        private void ExtMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var start = _remoteCheckedList.Count;
            // Searches each ext mixer row in turn; the row where the sender is found gives the
            // mixer, and its position gives the channel.
            for (var i = 0; i < _localAecMixerData.ExtMixerValues.Length; i++)
            {
                var extMixerValue = _localAecMixerData.ExtMixerValues[i];
                var index = Array.IndexOf(extMixerValue, sender);
                if (index >= 0)
                {
                    // The mixer's button is usable only while it links at least one channel and is
                    // not bypassed.
                    _checkedButtonList[start + i].Enabled =
                        Array.Exists(extMixerValue, d => d.Value) &&
                        !_localAecMixerData.ExtBypass[i].Value;
                    // The channel button is disabled while any ext mixer that links it is
                    // selected locally, or while the channel is selected remotely.
                    var nowEnabled = !_localAecMixerData.RemoteMixerValues[index].Value;
                    // Checks every ext mixer, not only the one that changed, since any of them can
                    // claim the channel.
                    for (var k = 0; k < _localAecMixerData.ExtMixerValues.Length; k++)
                    {
                        nowEnabled &= !(_localAecMixerData.ExtMixerValues[k][index].Value &&
                                        _localAecMixerData.LocalMixerValues[start + k].Value);
                    }
                    _checkedButtonList[index].Enabled = nowEnabled;
                }
            }
        }

        /// <summary>
        /// Handles a change to a remote channel selection by re-evaluating that channel's local
        /// button.
        /// </summary>
        private void RemoteMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Expects the sender to be one of RemoteMixerValues; its position is the channel
            // index.
            var index = Array.IndexOf(_localAecMixerData.RemoteMixerValues, sender);
            var tempBtnLocal = _checkedButtonList[index];
            // Disabled when the remote channel is on or when any of the three ext mixers both
            // links this channel and is selected locally; bypass is not checked here.
            tempBtnLocal.Enabled = !((sender as NotifyValue<bool>).Value ||
                                     (_localAecMixerData.ExtMixerValues[0][index].Value &&
                                      _localAecMixerData.LocalMixerValues[_remoteCheckedList.Count].Value) ||
                                     (_localAecMixerData.ExtMixerValues[1][index].Value &&
                                      _localAecMixerData.LocalMixerValues[_remoteCheckedList.Count + 1].Value)
                                     || (_localAecMixerData.ExtMixerValues[2][index].Value &&
                                         _localAecMixerData.LocalMixerValues[_remoteCheckedList.Count + 2].Value));
        }

        /// <summary>
        /// Handles a change to a local selection: a channel value locks its remote twin, while an
        /// ext mixer value claims or releases its linked channels.
        /// </summary>
        private void LocalMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var index = Array.IndexOf(_localAecMixerData.LocalMixerValues, sender);
            // Channels 0 to 15 are mutually exclusive with their remote twins: selecting local
            // channel 5 disables remote button 5.
            if (index < _remoteCheckedList.Count)
            {
                _remoteCheckedList[index].Enabled = !(sender as NotifyValue<bool>).Value;
            }
            else
            {
                // Index 16, 17 or 18 maps to ext mixer row 0, 1 or 2.
                var i = index - _remoteCheckedList.Count;
                var toggle = (sender as NotifyValue<bool>).Value;

                // Walks every channel position in this mixer's link row.
                for (var j = 0; j < _localAecMixerData.ExtMixerValues[i].Length; j++)
                {
                    var enabled = _checkedButtonList[j].Enabled;
                    // Turning the mixer on forces each linked channel off.
                    if (_localAecMixerData.ExtMixerValues[i][j].Value && toggle)
                    {
                        // The value is saved only while the button is still enabled, so a channel
                        // already claimed by another mixer keeps its first saved choice instead of
                        // a forced false.
                        if (enabled)
                        {
                            _saveStatus[j] = _localAecMixerData.LocalMixerValues[j].Value;
                        }
                        // The button's Value is the bound LocalMixerValues[j], so this writes the
                        // data itself.
                        _checkedButtonList[j].Value.Value = false;
                    }
                    // Same rule as in ExtMixerValues_PropertyChanged: remote off and no selected
                    // mixer linking the channel.
                    var nowEnabled = !_localAecMixerData.RemoteMixerValues[j].Value;
                    for (var k = 0; k < _localAecMixerData.ExtMixerValues.Length; k++)
                    {
                        nowEnabled &= !(_localAecMixerData.ExtMixerValues[k][j].Value &&
                                        _localAecMixerData.LocalMixerValues[_remoteCheckedList.Count + k].Value);
                    }
                    _checkedButtonList[j].Enabled = nowEnabled;
                    // A button that changes from disabled to enabled gets its saved choice back.
                    // Example: channel 3 on, linked to mixer 0; turning mixer 0 on saves true and
                    // clears it, and turning it off restores true.
                    if (_checkedButtonList[j].Enabled && !enabled )
                    {
                        _checkedButtonList[j].Value.Value = _saveStatus[j];
                    }
                }
            }
        }

        #endregion

        #region Language UI

        /// <summary>
        /// Runs the base update, then reloads the output label and AutoMixer caption from the
        /// current resources.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Output.Text = Resources.MainView_Output;
            checkedButton_AutoMixer.MyText = Resources.AECView_AutoMixer;
        }

        #endregion
        /// <summary>
        /// Tears down the view after the base teardown by disposing the control.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            Dispose();
        }
        /// <summary>
        /// Releases the designer container on an explicit dispose; the base handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
