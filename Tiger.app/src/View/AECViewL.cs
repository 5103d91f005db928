/*
 * Builds a routing panel with three grids of toggle buttons: local channel selections plus three
 * extra-mixer selections (AutoMixer, Ducker, SPL), far-end channel selections, and per-output
 * selections. Assigning ViewData binds the buttons to the NotifyValue<bool> items of an
 * AECViewLData and hooks change handlers on them. The output buttons instead read from a shared
 * AllMixerViewLData fetched through ViewDataService. The handlers keep the grids consistent: a
 * channel cannot be both local and far-end, and a channel routed into a selected extra mixer is
 * forced off and disabled, then gets its earlier selection back once it is freed. Uiinit lays out
 * the grids at construction and again after each data swap.
 */
using System;
using Tiger.app.View;
using Tiger.app.Common;
using Tiger.app.Cache;
using Tiger.gui.Tools;
using Tiger.gui.UserControls;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.app.Service;
using Tiger.bas.Configuration;
namespace Tiger.app.View
{
    public partial class AECViewL : BaseView
    {
        /// <summary>
        /// Local selection buttons: indices 0 to 15 are input channels, and 16, 17 and 18 are the
        /// extra mixers matching LocalMixerValues[16..18], ExtMixerValues[0..2] and
        /// ExtBypass[0..2], so this order must match those arrays.
        /// </summary>
        private List<MyCheckButton> CheckedButtonList;
        /// <summary>
        /// Far-end selection buttons, one per input channel; its Count of 16 is the offset every
        /// handler adds to reach the extra-mixer entries of CheckedButtonList and LocalMixerValues.
        /// </summary>
        private List<MyCheckButton> RemoteCheckedList;
        /// <summary>
        /// Output buttons, each bound to column 18 of one output's row in the shared all-mixer
        /// data.
        /// </summary>
        private List<MyCheckButton> CheckedOutButtonList;
        /// <summary>
        /// Currently bound data, null until ViewData is given an AECViewLData; the change handlers
        /// below read it directly, so they rely on it being set.
        /// </summary>
        private AECViewLData localAECMixerData;
        /// <summary>
        /// Shared all-mixer data, fetched again on every ViewData assignment; when it is null the
        /// output buttons are left as they are.
        /// </summary>
        private AllMixerViewLData allMixerViewData;
        /// <summary>
        /// Remembered local selection per channel, saved when a selected extra mixer forces the
        /// channel off and written back when the channel is enabled again.
        /// </summary>
        private bool[] saveStatus = new bool[17];
        public AECViewL()
            : base(3,true)
        {
            InitializeComponent();
            // The first 16 entries line up index for index with RemoteCheckedList and the data
            // arrays; the last three are the extra-mixer buttons.
            this.CheckedButtonList = new List<MyCheckButton>()
            {
                checkedButton_InAllMixer_0,
                checkedButton_InAllMixer_1,
                checkedButton_InAllMixer_2,
                checkedButton_InAllMixer_3,
                checkedButton_InAllMixer_4,
                checkedButton_InAllMixer_5,
                checkedButton_InAllMixer_6,
                checkedButton_InAllMixer_7,
                checkedButton_InAllMixer_8,
                checkedButton_InAllMixer_9,
                checkedButton_InAllMixer_10,
                checkedButton_InAllMixer_11,
                checkedButton_InAllMixer_12,
                checkedButton_InAllMixer_13,
                checkedButton_InAllMixer_14,
                checkedButton_InAllMixer_15,
                checkedButton_AutoMixer,
                checkedButton_Ducker,
                checkedButton_SPL
            };

            this.RemoteCheckedList = new List<MyCheckButton>()
            {
                checkedButton4,
                checkedButton5,
                checkedButton6,
                checkedButton7,
                checkedButton8,
                checkedButton9,
                checkedButton10,
                checkedButton11,
                checkedButton12,
                checkedButton13,
                checkedButton14,
                checkedButton15,
                checkedButton16,
                checkedButton17,
                checkedButton18,
                checkedButton19,
            };
            this.CheckedOutButtonList = new List<MyCheckButton>()
            {
                checkedButton_OutAllMixer_0,
                checkedButton_OutAllMixer_1,
                checkedButton_OutAllMixer_2,
                checkedButton_OutAllMixer_3,
                checkedButton_OutAllMixer_4,
                checkedButton_OutAllMixer_5,
                checkedButton_OutAllMixer_6,
                checkedButton_OutAllMixer_7,
                checkedButton_OutAllMixer_8,
                checkedButton_OutAllMixer_9,
                checkedButton_OutAllMixer_10,
                checkedButton_OutAllMixer_11,
                checkedButton_OutAllMixer_12,
                checkedButton_OutAllMixer_13,
                checkedButton_OutAllMixer_14,
                checkedButton_OutAllMixer_15
            };
            // Layout runs only after the lists exist, because it reaches every button through
            // them.
            Uiinit();
        }

        /// <summary>
        /// Places each grid as two columns of eight, starting at y 43 with a 31-pixel step;
        /// first-column buttons become 88 pixels wide with the _L images when the module has 8 or
        /// fewer input channels, and 40 pixels wide otherwise, while second-column buttons keep
        /// their designer size.
        /// </summary>
        private void Uiinit()
        {
            int xpoint = 17;
            int xpoint1 = 65;
            int ypoint = 43;
            int changeUp = 31;
            // Only the 16 channel buttons are laid out in this loop; of the extra-mixer buttons
            // only index 16 is placed afterwards.
            for (int i = 0; i < 16; i++)
            {
                CheckedButtonList[i].Top += 3;
                CheckedButtonList[i].Padding = new Padding(1, 0, 0, 0);
                if (i < 8)
                {
                    CheckedButtonList[i].Location = new Point(xpoint, ypoint);
                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                    {
                        CheckedButtonList[i].Size = new Size(88, 25);
                        CheckedButtonList[i].CheckedBackPic = Properties.Resources.AFC_MIC5_L;
                        CheckedButtonList[i].UnCheckedBackPic = Properties.Resources.AFC_UNSET4_L;
                        CheckedButtonList[i].UnEnablePic = Properties.Resources.AFC_MIC3_L;
                    }
                    else
                    {
                        CheckedButtonList[i].Size = new Size(40, 25);
                        CheckedButtonList[i].CheckedBackPic = Properties.Resources.AFC_MIC5;
                        CheckedButtonList[i].UnCheckedBackPic = Properties.Resources.AFC_UNSET4;
                        CheckedButtonList[i].UnEnablePic = Properties.Resources.AFC_MIC3;
                    }
                }
                else
                {
                    CheckedButtonList[i].Location = new Point(xpoint1, ypoint);
                }
                // At i == 7, y goes back to 43 so index 8 starts the second column at the top;
                // every other step adds 31.
                ypoint = i == 7 ? 43 : ypoint + changeUp;
            }
            // After the loop y is 43 + 8 × 31 = 291, so the AutoMixer button sits below the first
            // column at (17, 291).
            CheckedButtonList[16].Location = new Point(xpoint, ypoint);
            xpoint = 129;
            xpoint1 = 177;
            changeUp = 31;
            ypoint = 43;
            // Same two-column layout for the far-end grid, at x 129 and 177.
            for (int i = 0; i < this.RemoteCheckedList.Count; i++)
            {
                RemoteCheckedList[i].Top += 3;
                RemoteCheckedList[i].Padding = new Padding(1, 0, 0, 0);
                if (i < 8)
                {
                    RemoteCheckedList[i].Location = new Point(xpoint, ypoint);
                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                    {
                        RemoteCheckedList[i].Size = new Size(88, 25);
                        RemoteCheckedList[i].CheckedBackPic = Properties.Resources.AFC_IN5_L;
                        RemoteCheckedList[i].UnCheckedBackPic = Properties.Resources.AFC_UNSET4_L;
                        RemoteCheckedList[i].UnEnablePic = Properties.Resources.AFC_MIC3_L;
                    }
                    else
                    {
                        RemoteCheckedList[i].Size = new Size(40, 25);
                        RemoteCheckedList[i].CheckedBackPic = Properties.Resources.AEC_IN;
                        RemoteCheckedList[i].UnCheckedBackPic = Properties.Resources.AFC_UNSET4;
                        RemoteCheckedList[i].UnEnablePic = Properties.Resources.AFC_MIC3;
                    }
                }
                else
                {
                    RemoteCheckedList[i].Location = new Point(xpoint1, ypoint);
                }
                ypoint = i == 7 ? 43 : ypoint + changeUp;
            }

          xpoint = 246;
          xpoint1 = 294;
          changeUp = 31;
          ypoint = 43;
          // Same two-column layout for the output grid, at x 246 and 294.
          for (int i = 0; i < this.CheckedOutButtonList.Count; i++)
          {
              CheckedOutButtonList[i].Top += 3;
              CheckedOutButtonList[i].Padding = new Padding(1, 0, 0, 0);
              if (i < 8)
              {
                  CheckedOutButtonList[i].Location = new Point(xpoint, ypoint);
                  if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                  {
                      CheckedOutButtonList[i].Size = new Size(88, 25);
                      CheckedOutButtonList[i].CheckedBackPic = Properties.Resources.AFC_spk4_L;
                      CheckedOutButtonList[i].UnCheckedBackPic = Properties.Resources.AFC_UNSET4_L;
                      CheckedOutButtonList[i].UnEnablePic = Properties.Resources.AFC_MIC3_L;
                  }
                  else
                  {
                      CheckedOutButtonList[i].Size = new Size(40, 25);
                      CheckedOutButtonList[i].CheckedBackPic = Properties.Resources.AFC_spk4;
                      CheckedOutButtonList[i].UnCheckedBackPic = Properties.Resources.AFC_UNSET4;
                      CheckedOutButtonList[i].UnEnablePic = Properties.Resources.AFC_MIC3;
                  }
              }
              else
              {
                  CheckedOutButtonList[i].Location = new Point(xpoint1, ypoint);
              }
              ypoint = i == 7 ? 43 : ypoint + changeUp;
          }
            // Both branches give the same point, so the panels sit at x 117 and 232 whatever the
            // channel count.
            uPanel1.Location = BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8 ? new Point(117, 30) : new Point(117, 30);
            uPanel2.Location = BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8 ? new Point(232, 30) : new Point(232, 30);
        }
        public override IViewData ViewData
        {
            get
            {
                return localAECMixerData;
            }
            set
            {
                // The shared data is fetched before the equality check, so it is refreshed even
                // when the same view data is assigned again.
                allMixerViewData = getAllMixDataView();
                // Handlers and bindings change only when a different instance arrives; assigning
                // the current object again does nothing further.
                if (this.localAECMixerData != value)
                {
                    // Detach every change handler from the outgoing data so that its later changes
                    // no longer drive these buttons.
                    if (this.localAECMixerData != null)
                    {
                        foreach (NotifyValue<bool>[] item in this.localAECMixerData.ExtMixerValues)
                        {
                            foreach (NotifyValue<bool> t in item)
                            {
                                t.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ExtMixerValues_PropertyChanged);
                            }
                        }
                        foreach (NotifyValue<bool> item in this.localAECMixerData.LocalMixerValues)
                        {
                            item.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(LocalMixerValues_PropertyChanged);
                        }
                        foreach (NotifyValue<bool> item in this.localAECMixerData.RemoteMixerValues)
                        {
                            item.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(RemoteMixerValues_PropertyChanged);
                        }
                        foreach (NotifyValue<bool> item in this.localAECMixerData.ExtBypass)
                        {
                            item.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ExtMixerBypass_PropertyChanged);
                        }
                    }

                    // A value of any other type becomes null here, which leaves the buttons
                    // unbound but still runs the output, visibility and layout steps.
                    this.localAECMixerData = value as AECViewLData;
                    if (localAECMixerData != null)
                    {
                        foreach (NotifyValue<bool>[] item in this.localAECMixerData.ExtMixerValues)
                        {
                            foreach (NotifyValue<bool> t in item)
                            {
                                t.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ExtMixerValues_PropertyChanged);
                            }
                        }
                        foreach (NotifyValue<bool> item in this.localAECMixerData.LocalMixerValues)
                        {
                            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(LocalMixerValues_PropertyChanged);
                        }
                        foreach (NotifyValue<bool> item in this.localAECMixerData.RemoteMixerValues)
                        {
                            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(RemoteMixerValues_PropertyChanged);
                        }
                        foreach (var item in this.localAECMixerData.ExtBypass)
                        {
                            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ExtMixerBypass_PropertyChanged);
                        }
                        // Channel buttons 0 to 15 are bound to the matching local and far-end
                        // values.
                        for (int i = 0; i < this.RemoteCheckedList.Count; i++)
                        {
                            CheckedButtonList[i].Value = localAECMixerData.LocalMixerValues[i];
                            this.RemoteCheckedList[i].Value = this.localAECMixerData.RemoteMixerValues[i];
                        }
                        // Indices 16 to 18 bind the extra-mixer buttons; each is enabled only when
                        // its ExtMixerValues row routes at least one channel, e.g. index 17 checks
                        // row 1.
                        for (int i = this.RemoteCheckedList.Count; i < CheckedButtonList.Count; i++)
                        {
                            this.CheckedButtonList[i].Value = this.localAECMixerData.LocalMixerValues[i];//自动混音显示
                            this.CheckedButtonList[i].Enabled = Array.Exists(this.localAECMixerData.ExtMixerValues[i - this.RemoteCheckedList.Count], d => d.Value);
                        }     
                    }

                    if (this.allMixerViewData != null)
                    {
                        for (int i = 0; i < this.CheckedOutButtonList.Count; i++)
                        {
                            // Outputs at or beyond OutChnnNum are hidden and are not rebound.
                            this.CheckedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                            if (i < BasicConfig.ModuleInfo.OutChnnNum)
                            {
                                this.CheckedOutButtonList[i].Value = allMixerViewData.MixerValues[i][18]; //输出回声消除开启
                            }
                        }

                        for (int i = 0; i < this.CheckedOutButtonList.Count; i++)
                        {
                            // All output buttons share one enabled state: extra mixer 2 in the
                            // shared data routes at least one channel and is not bypassed.
                            this.CheckedOutButtonList[i].Enabled = Array.Exists(this.allMixerViewData.ExtMixer[2], d => d.Value) && (!allMixerViewData.ExtBypass[2].Value);
                        }
                    }

                    // Visibility by channel count is applied after binding.
                    UpdateUI();
                    if (this.localAECMixerData != null)
                    {
                        // This handler is added alongside the ones above, so any local or far-end
                        // change also recomputes the output buttons' enabled state.
                        foreach (NotifyValue<bool> item in this.localAECMixerData.LocalMixerValues)
                        {
                            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(localAECMixerData_PropertyChanged);
                        }
                        foreach (NotifyValue<bool> item in this.localAECMixerData.RemoteMixerValues)
                        {
                            item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(localAECMixerData_PropertyChanged);
                        }
                    }
                    // Layout is applied again after each data swap, resetting first-column sizes
                    // and all positions.
                    Uiinit();
                }
            }
        }

        /// <summary>
        /// Recomputes the shared enabled state of the output buttons from extra mixer 2 and its
        /// bypass flag; it returns without changes when there is no shared data.
        /// </summary>
        private void localAECMixerData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.allMixerViewData == null)
            {
                return;
            }
            for (int i = 0; i < this.CheckedOutButtonList.Count; i++)
            {
                this.CheckedOutButtonList[i].Enabled = Array.Exists(this.allMixerViewData.ExtMixer[2], d => d.Value) && (!allMixerViewData.ExtBypass[2].Value);
            }
        }

        /// <summary>
        /// The getter always fetches an instance from ViewDataService and ignores the stored field;
        /// the setter only updates the field, which the next ViewData assignment overwrites.
        /// </summary>
        public AllMixerViewLData _AllMixerViewData
        {
            get
            {
                return getAllMixDataView();
            }
            set
            {
                if (allMixerViewData != value)
                {
                    allMixerViewData = value;
                }
            }
        }
        /// <summary>
        /// Looks up the type named AllMixerViewLData in this class's namespace in the running
        /// assembly and asks ViewDataService for its data with both extra arguments 0; the cast
        /// yields null when the result is not an AllMixerViewLData.
        /// </summary>
        private AllMixerViewLData getAllMixDataView()
        {
            Type type = System.Reflection.Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + ".AllMixerViewLData", false);
            AllMixerViewLData data = ViewDataService.GetViewData(type, 0, 0) as AllMixerViewLData;
            return data;
        }

        /// <summary>
        /// Shows the AutoMixer button only when the module has one, and shows local and far-end
        /// channel buttons only below InChnnNum; with InChnnNum 8, indices 0 to 7 are shown and 8
        /// to 15 hidden.
        /// </summary>
        private void UpdateUI()
        {
            checkedButton_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;

            for (int i = 0; i < this.RemoteCheckedList.Count; i++)
            {
                this.CheckedButtonList[i].Visible = BasicConfig.ModuleInfo.InChnnNum > i;
                this.RemoteCheckedList[i].Visible = BasicConfig.ModuleInfo.InChnnNum > i;
            }
        }

        /// <summary>
        /// When an extended mixer is bypassed, its button is disabled and its selection is cleared.
        /// Each local channel is then enabled again unless some other selected extended mixer still
        /// routes it or its far-end button is selected.
        /// </summary>
        private void ExtMixerBypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            int localCheckedButtonOffset = RemoteCheckedList.Count;     //本地混音选择按钮偏移

            // The sender identifies which extra mixer's bypass flag changed; a sender not found in
            // ExtBypass causes no change.
            int extIndex = Array.IndexOf(this.localAECMixerData.ExtBypass, sender);
            if (extIndex >= 0)
            {
                //1.使能状态修改
                CheckedButtonList[localCheckedButtonOffset + extIndex].Enabled =
                    Array.Exists(this.localAECMixerData.ExtMixerValues[extIndex],
                    d => d.Value) && !this.localAECMixerData.ExtBypass[extIndex].Value;
                //2.Bypass时恢复状态
                if (this.localAECMixerData.ExtBypass[extIndex].Value)
                {
                    // Clearing the extra-mixer selection also triggers
                    // LocalMixerValues_PropertyChanged for it, which gives freed channels their
                    // saved selection back.
                    if (this.localAECMixerData.LocalMixerValues[localCheckedButtonOffset + extIndex].Value)
                    {
                        this.localAECMixerData.LocalMixerValues[localCheckedButtonOffset + extIndex].Value = false;
                    }
                    // All 16 channels are checked again, since the bypassed mixer may have been
                    // the only thing holding some of them.
                    for (int j = 0; j < localCheckedButtonOffset; j++)
                    {
                        MyCheckButton item = this.CheckedButtonList[j];
                        // Example: channel 3 is routed to mixers 0 and 1. If mixer 0 is bypassed
                        // but mixer 1 is selected, channel 3 stays disabled.
                        item.Enabled = !IsLocalChannelTaken(j);
                    }
                }

            }
        }

        /// <summary>
        /// Handles a change to one routing flag ExtMixerValues[i][j]: the outer loop finds each row
        /// i that holds the sender, and j is the channel within that row.
        /// </summary>
        private void ExtMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            int localCheckedButtonOffset = RemoteCheckedList.Count;     //本地混音选择按钮偏移
            for (int i = 0; i < this.localAECMixerData.ExtMixerValues.Length; i++)
            {
                var temp = this.localAECMixerData.ExtMixerValues[i];
                int j = Array.IndexOf(temp, sender);
                if (j >= 0)
                {
                    //1.更新自动混音（会议室回供）按钮的使能状态
                    this.CheckedButtonList[localCheckedButtonOffset + i].Enabled =
                        Array.Exists(temp, d => d.Value) && !this.localAECMixerData.ExtBypass[i].Value;
                    //2.更新本地混音（主持人）按钮的使能状态
                    this.CheckedButtonList[j].Enabled = !IsLocalChannelTaken(j);
                }
            }
        }

        /// <summary>
        /// Disables local channel i while its far-end button is selected, or while any of extra
        /// mixers 0 to 2 both routes i and is selected; this is IsLocalChannelTaken with the three
        /// rows written out. It changes only the enabled state, never the selection, and the sender
        /// is expected to be one of RemoteMixerValues.
        /// </summary>
        private void RemoteMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            //1.更新本地混音按钮的使能状态
            int i = Array.IndexOf(this.localAECMixerData.RemoteMixerValues, sender);
            // Example: far-end channel 5 is turned off while mixer 1 routes channel 5 and is
            // selected, so local channel 5 stays disabled.
            this.CheckedButtonList[i].Enabled =
                ((sender as NotifyValue<bool>).Value == true
                ||
                ((this.localAECMixerData.ExtMixerValues[0][i].Value && this.localAECMixerData.LocalMixerValues[RemoteCheckedList.Count].Value)
                || (this.localAECMixerData.ExtMixerValues[1][i].Value && this.localAECMixerData.LocalMixerValues[RemoteCheckedList.Count + 1].Value)
                || (this.localAECMixerData.ExtMixerValues[2][i].Value && this.localAECMixerData.LocalMixerValues[RemoteCheckedList.Count + 2].Value))) ? false : true;
        }

        /// <summary>
        /// Keeps a channel from being both local and far-end, and applies an extra-mixer selection
        /// change to every channel that mixer routes.
        /// </summary>
        private void LocalMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // 1.更新远端混音按钮的使能状态
            int j = Array.IndexOf(this.localAECMixerData.LocalMixerValues, sender);
            // Indices below 16 are channel selections: the far-end button is enabled only while
            // the local one is off.
            if (j < RemoteCheckedList.Count)
            {
                this.RemoteCheckedList[j].Enabled = (sender as NotifyValue<bool>).Value == false;
            }
            else
            {
                // 2. 更新本地混音按钮的使能状态
                int m = j - RemoteCheckedList.Count;
                // m is the extra-mixer index (0 to 2) and t is its new selection state.
                var t = (sender as NotifyValue<bool>).Value;
                // Each channel in row m is visited, whether or not the mixer routes it, so the
                // enabled state of every channel is recomputed.
                for (int s = 0; s < this.localAECMixerData.ExtMixerValues[m].Length; s++)
                {
                    bool isEnable = this.CheckedButtonList[s].Enabled;
                    // A routed channel of a selected mixer is forced off; its selection is saved
                    // first only if the button was still enabled, so a channel already forced off
                    // by another mixer keeps its earlier saved value.
                    if (this.localAECMixerData.ExtMixerValues[m][s].Value && t)
                    {
                        if (isEnable)
                        {
                            saveStatus[s] = this.localAECMixerData.LocalMixerValues[s].Value;
                        }
                        // Clears the channel's local selection through the button's bound value.
                        this.CheckedButtonList[s].Value.Value = false;
                    }
                    
                    // The channel stays disabled while any selected extended mixer routes it, or
                    // while its far-end button is selected.
                    this.CheckedButtonList[s].Enabled = !IsLocalChannelTaken(s);
                    // A channel that went from disabled to enabled gets its saved selection back.
                    // Example: channel 2 is selected and mixer 0 routes it; selecting AutoMixer
                    // saves true and clears channel 2, and deselecting AutoMixer enables channel 2
                    // and sets it true again.
                    if (this.CheckedButtonList[s].Enabled && !isEnable)
                    {
                        this.CheckedButtonList[s].Value.Value = saveStatus[s];
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when some extra mixer k routes channel ch and LocalMixerValues[16 + k] is
        /// selected, or when far-end channel ch is selected. Bypass flags are not read here.
        /// Example: mixer 1 routes channel 3 and is selected, so channel 3 counts as taken even if
        /// its far-end button is off.
        /// </summary>
        private bool IsLocalChannelTaken(int ch)
        {
            int offset = RemoteCheckedList.Count;
            for (int k = 0; k < this.localAECMixerData.ExtMixerValues.Length; k++)
            {
                if (this.localAECMixerData.ExtMixerValues[k][ch].Value && this.localAECMixerData.LocalMixerValues[offset + k].Value)
                {
                    return true;
                }
            }
            return this.localAECMixerData.RemoteMixerValues[ch].Value;
        }

        /// <summary>
        /// Refreshes the output label and the AutoMixer caption from resources after the base class
        /// updates its own text.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Output.Text = Properties.Resources.MainView_Output;
            checkedButton_AutoMixer.MyText = Properties.Resources.AECView_AutoMixer;
        }
        /// <summary>
        /// Runs the base class cleanup, then disposes this control.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            this.Dispose();
        }



        /// <summary>
        /// Disposes the designer-created components container when releasing managed resources,
        /// then lets the base control dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
