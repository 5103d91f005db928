/*
 * Drives a Windows Forms panel of toggle buttons that edits an AECViewData object: sixteen local
 * input buttons, sixteen remote input buttons, three extra local routes, and a column of output
 * buttons read from the shared AllMixerViewData. Assigning ViewData binds each button to a
 * NotifyValue<bool>, subscribes to the data's change events, applies visibility from
 * BasicConfig.ModuleInfo and lays the buttons out again. After that, the PropertyChanged handlers
 * keep the Enabled states consistent with one another. Local and remote inputs exclude each other
 * per channel. An active extra route disables the inputs it routes, and their previous values are
 * remembered so they can be restored later. The two combo boxes show the AEC and NS levels through
 * reverse lookup dictionaries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.gui.UserControls;
using System.Linq;
using Tiger.app.Service;
using System.Reflection;

namespace Tiger.app.View
{
    public partial class AECView : BaseView
    {
        /// <summary>
        /// Nineteen local buttons: indexes 0 to 15 are input channels, 16 is AutoMixer, 17 is
        /// Ducker and 18 is SPL. Index 16 + k pairs with row k of ExtMixerValues and ExtBypass.
        /// </summary>
        List<MyCheckButton> CheckedButtonList;

        /// <summary>
        /// Sixteen remote input buttons; their Count (16) is used throughout as the offset where
        /// the extra local routes start in CheckedButtonList and LocalMixerValues.
        /// </summary>
        List<MyCheckButton> RemoteCheckedList;

        List<MyCheckButton> CheckedOutButtonList;
        /// <summary>
        /// Holds each input channel's local value from just before an active extra route forced it
        /// off, so LocalMixerValues_PropertyChanged can restore it when the button is enabled
        /// again.
        /// </summary>
        bool[] saveStatus = new bool[17];

        string[] levelName = new string[] { "128ms", "256ms", "512ms" };
        /// <summary>
        /// Reverse map from the stored level number to its label, so the combo text can be set from
        /// the data value.
        /// </summary>
        Dictionary<int, string> levelDic = new Dictionary<int, string>();
        string[] levelNsName = new string[] { "0dB", "6dB", "12dB", "18dB", "24dB", "30dB" };
        Dictionary<int, string> levelNsDic = new Dictionary<int, string>();

        private IContainer components;
        private MyCheckButton checkedButton_AutoMixer;
        private MyCheckButton checkedButton_Ducker;
        private MyCheckButton checkedButton_SPL;
        private MyCheckButton checkedButton_InAllMixer_0;
        private MyCheckButton checkedButton_InAllMixer_1;
        private MyCheckButton checkedButton_InAllMixer_2;
        private MyCheckButton checkedButton_InAllMixer_3;
        private MyCheckButton checkedButton_InAllMixer_4;
        private MyCheckButton checkedButton_InAllMixer_5;
        private MyCheckButton checkedButton_InAllMixer_6;
        private MyCheckButton checkedButton_InAllMixer_7;
        private MyCheckButton checkedButton_InAllMixer_8;
        private MyCheckButton checkedButton_InAllMixer_9;
        private MyCheckButton checkedButton_InAllMixer_10;
        private MyCheckButton checkedButton_InAllMixer_11;
        private MyCheckButton checkedButton_InAllMixer_12;
        private MyCheckButton checkedButton_InAllMixer_13;
        private MyCheckButton checkedButton_InAllMixer_14;
        private MyCheckButton checkedButton_InAllMixer_15;
        private ToolTip toolTip;
        private MyCheckButton checkedButton4;
        private MyCheckButton checkedButton5;
        private MyCheckButton checkedButton6;
        private MyCheckButton checkedButton7;
        private MyCheckButton checkedButton8;
        private MyCheckButton checkedButton9;
        private MyCheckButton checkedButton10;
        private MyCheckButton checkedButton11;
        private MyCheckButton checkedButton12;
        private MyCheckButton checkedButton13;
        private MyCheckButton checkedButton14;
        private MyCheckButton checkedButton15;
        private MyCheckButton checkedButton16;
        private MyCheckButton checkedButton17;
        private MyCheckButton checkedButton18;
        private MyCheckButton checkedButton19;
        private Label label_Local;
        private Label label_Remote;
        private UPanel uPanel1;
        private UPanel uPanel2;
        private Label label_Output;
        private MyCheckButton checkedButton_OutAllMixer_0;
        private MyCheckButton checkedButton_OutAllMixer_1;
        private MyCheckButton checkedButton_OutAllMixer_2;
        private MyCheckButton checkedButton_OutAllMixer_3;
        private MyCheckButton checkedButton_OutAllMixer_14;
        private MyCheckButton checkedButton_OutAllMixer_4;
        private MyCheckButton checkedButton_OutAllMixer_13;
        private MyCheckButton checkedButton_OutAllMixer_5;
        private MyCheckButton checkedButton_OutAllMixer_12;
        private MyCheckButton checkedButton_OutAllMixer_6;
        private MyCheckButton checkedButton_OutAllMixer_11;
        private MyCheckButton checkedButton_OutAllMixer_7;
        private MyCheckButton checkedButton_OutAllMixer_10;
        private MyCheckButton checkedButton_OutAllMixer_8;
        private MyCheckButton checkedButton_OutAllMixer_9;
        private MyCheckButton checkedButton_OutAllMixer_15;
        private MyCheckButton checkedButton_USB;
        private MyCheckButton checkedButton_TEL;
        private UPanel uPanel3;
        private ComboFormBox comboBox_level;
        private Label lbl_Aec_level;
        private Label lbl_Ans_level;
        private ComboFormBox comboBox_ns_level;

        public AECView()
            : base(3, true)
        {
            InitializeComponent();
            // The order of this list matters: the handlers address the extra route buttons by
            // position 16 + k, not by field.
            CheckedButtonList = new List<MyCheckButton>() { checkedButton_InAllMixer_0, checkedButton_InAllMixer_1, checkedButton_InAllMixer_2, checkedButton_InAllMixer_3,
                checkedButton_InAllMixer_4, checkedButton_InAllMixer_5, checkedButton_InAllMixer_6, checkedButton_InAllMixer_7, checkedButton_InAllMixer_8,
                checkedButton_InAllMixer_9, checkedButton_InAllMixer_10, checkedButton_InAllMixer_11, checkedButton_InAllMixer_12, checkedButton_InAllMixer_13,
                checkedButton_InAllMixer_14, checkedButton_InAllMixer_15, checkedButton_AutoMixer, checkedButton_Ducker, checkedButton_SPL};
            RemoteCheckedList = new List<MyCheckButton>() { checkedButton4, checkedButton5, checkedButton6, checkedButton7, checkedButton8, checkedButton9, checkedButton10,
                checkedButton11, checkedButton12, checkedButton13, checkedButton14, checkedButton15, checkedButton16, checkedButton17, checkedButton18, checkedButton19 };

            CheckedOutButtonList = new List<MyCheckButton>() { checkedButton_OutAllMixer_0,checkedButton_OutAllMixer_1,checkedButton_OutAllMixer_2,checkedButton_OutAllMixer_3,
                checkedButton_OutAllMixer_4,checkedButton_OutAllMixer_5,checkedButton_OutAllMixer_6,checkedButton_OutAllMixer_7,checkedButton_OutAllMixer_8,
                checkedButton_OutAllMixer_9,checkedButton_OutAllMixer_10,checkedButton_OutAllMixer_11,checkedButton_OutAllMixer_12,checkedButton_OutAllMixer_13,
                checkedButton_OutAllMixer_14,checkedButton_OutAllMixer_15 };
            // Sets size and position before the data is bound; the ViewData setter runs this again
            // after binding.
            Uiinit();


            List<DorpDownPair<string, object>> lists = new List<DorpDownPair<string, object>>();
            // Doubles on each pass, so the three labels map to 128, 256 and 512 and the number
            // matches the label text.
            int len = 128;
            for (int i = 0; i < levelName.Length; i++)
            {
                DorpDownPair<string, object> pair = new DorpDownPair<string, object>(levelName[i], len);
                lists.Add(pair);
                levelDic.Add(len, levelName[i]);
                len <<= 1;
            }
            comboBox_level.DataSource = lists;

            List<DorpDownPair<string, object>> lists2 = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < levelNsName.Length; i++)
            {
                // Steps of 6 give the values 0, 6, 12, 18, 24 and 30, matching the dB labels.
                DorpDownPair<string, object> pair = new DorpDownPair<string, object>(levelNsName[i], i * 6);
                lists2.Add(pair);
                levelNsDic.Add(i * 6, levelNsName[i]);
            }
            comboBox_ns_level.DataSource = lists2;
        }

        void Uiinit()
        {
            // Two columns at x = 15 and x = 57. Every odd index moves down one 31-pixel row, so
            // sixteen buttons fill eight rows starting at y = 43.
            int left = 15, left2 = 57, top = 43; ;
            for (int index = 0; index < 16; index++)
            {
                CheckedButtonList[index].Top += 3;
                CheckedButtonList[index].Padding = new Padding(1, 0, 0, 0);
                CheckedButtonList[index].ShowPic = false;
                CheckedButtonList[index].Size = new System.Drawing.Size(32, 25);
                if (index % 2 == 0)
                {
                    CheckedButtonList[index].Location = new System.Drawing.Point(left, top);
                }
                else
                {
                    CheckedButtonList[index].Location = new System.Drawing.Point(left2, top);
                    top += 31;
                }

            }
            // After the loop, top is 43 + 8 * 31 = 291. AutoMixer and SPL share this spot, which
            // works because UpdateUI only shows SPL when AutoMixer is hidden. Ducker goes one row
            // lower, at 322.
            CheckedButtonList[16].Location = new System.Drawing.Point(left, top);
            CheckedButtonList[18].Location = new System.Drawing.Point(left, top);
            CheckedButtonList[17].Location = new System.Drawing.Point(left, top + 31);

            // The remote grid uses the same two-column pattern shifted 100 pixels right, at x =
            // 115 and 157.
            left = 15 + 100;
            left2 = 57 + 100;
            top = 43;

            for (int index = 0; index < RemoteCheckedList.Count; index++)
            {
                RemoteCheckedList[index].Top += 3;
                RemoteCheckedList[index].Padding = new Padding(1, 0, 0, 0);
                RemoteCheckedList[index].ShowPic = false;
                RemoteCheckedList[index].Size = new System.Drawing.Size(32, 25);
                if (index % 2 == 0)
                {
                    RemoteCheckedList[index].Location = new System.Drawing.Point(left, top);
                }
                else
                {
                    RemoteCheckedList[index].Location = new System.Drawing.Point(left2, top);
                    top += 31;
                }

            }

            // The output grid is shifted another 100 pixels, to x = 215 and 257. USB and TEL then
            // continue in the first output column at y = 291 and 322.
            left = 115 + 100;
            left2 = 157 + 100;
            top = 43;

            for (int index = 0; index < CheckedOutButtonList.Count; index++)
            {
                CheckedOutButtonList[index].Top += 3;
                CheckedOutButtonList[index].Padding = new Padding(1, 0, 0, 0);
                CheckedOutButtonList[index].ShowPic = false;
                CheckedOutButtonList[index].Size = new System.Drawing.Size(32, 25);
                if (index % 2 == 0)
                {
                    CheckedOutButtonList[index].Location = new System.Drawing.Point(left, top);
                }
                else
                {
                    CheckedOutButtonList[index].Location = new System.Drawing.Point(left2, top);
                    top += 31;
                }

            }

            checkedButton_USB.Location = new System.Drawing.Point(left, top);
            top += 31;
            checkedButton_TEL.Location = new System.Drawing.Point(left, top);

        }
        public override IViewData ViewData
        {
            set
            {
                // Re-fetched from the service on every assignment, even when the AEC data is
                // unchanged. This overwrites anything stored through _AllMixerViewData.
                allMixerViewData = getAllMixDataView();
                // Assigning the same object again skips the whole rebind, so handlers are not
                // subscribed twice.
                if (localAECMixerData != value)
                {
                    // Detaches every handler from the previous data object so its later changes no
                    // longer reach this view.
                    if (localAECMixerData != null)
                    {
                        //取消对AECMixerData的侦听
                        foreach (var item in localAECMixerData.ExtMixerValues)
                        {
                            foreach (var item2 in item)
                            {
                                item2.PropertyChanged -= ExtMixerValues_PropertyChanged;
                            }
                        }

                        foreach (var item in localAECMixerData.LocalMixerValues)
                        {
                            item.PropertyChanged -= LocalMixerValues_PropertyChanged;
                        }
                        foreach (var item in localAECMixerData.RemoteMixerValues)
                        {
                            item.PropertyChanged -= RemoteMixerValues_PropertyChanged;
                        }

                        foreach (var item in localAECMixerData.ExtBypass)
                        {
                            item.PropertyChanged -= ExtMixerBypass_PropertyChanged;
                        }
                        localAECMixerData.InDuckerrouter.PropertyChanged -= InDuckerMixerView_PropertyChanged;
                        localAECMixerData.InANCrouter.PropertyChanged -= InANCMixerView_PropertyChanged;
                    }
                    // An object that is not an AECViewData becomes null, which leaves the buttons
                    // unbound and skips the subscriptions below.
                    localAECMixerData = value as AECViewData;


                    //监听Data数据改变
                    if (localAECMixerData != null)
                    {
                        foreach (var item in localAECMixerData.ExtMixerValues)
                        {
                            foreach (var item2 in item)
                            {
                                item2.PropertyChanged += ExtMixerValues_PropertyChanged;
                            }
                        }

                        foreach (var item in localAECMixerData.LocalMixerValues)
                        {
                            item.PropertyChanged += LocalMixerValues_PropertyChanged;
                        }
                        foreach (var item in localAECMixerData.RemoteMixerValues)
                        {
                            item.PropertyChanged += RemoteMixerValues_PropertyChanged;
                        }

                        foreach (var item in localAECMixerData.ExtBypass)
                        {
                            item.PropertyChanged += ExtMixerBypass_PropertyChanged;
                        }

                        localAECMixerData.InDuckerrouter.PropertyChanged += InDuckerMixerView_PropertyChanged;
                        localAECMixerData.InANCrouter.PropertyChanged += InANCMixerView_PropertyChanged;

                        // Binds the sixteen input channels of both columns. LocalMixerValues and
                        // RemoteMixerValues must each hold at least 16 entries.
                        for (int index = 0; index < RemoteCheckedList.Count; index++)
                        {
                            CheckedButtonList[index].Value = localAECMixerData.LocalMixerValues[index];
                            RemoteCheckedList[index].Value = localAECMixerData.RemoteMixerValues[index];

                        }

                        // Covers indexes 16 to 18. Each extra route button is enabled only when
                        // its ExtMixerValues row (index - 16) has at least one channel switched
                        // on.
                        for (int index = RemoteCheckedList.Count; index < CheckedButtonList.Count; index++)
                        {
                            CheckedButtonList[index].Value = localAECMixerData.LocalMixerValues[index];

                            CheckedButtonList[index].Enabled = Array.Exists(localAECMixerData.ExtMixerValues[index - RemoteCheckedList.Count], d => d.Value);

                        }

                        // Detaching before assigning the combo values and attaching afterwards
                        // keeps exactly one subscription, even if the same level objects were seen
                        // before.
                        localAECMixerData.AECLevel.PropertyChanged -= AECLevel_PropertyChanged;
                        localAECMixerData.AECNsLevel.PropertyChanged -= AECNsLevel_PropertyChanged;
                        comboBox_level.Value = localAECMixerData.AECLevel;
                        comboBox_ns_level.Value = localAECMixerData.AECNsLevel;
                        localAECMixerData.AECLevel.PropertyChanged += AECLevel_PropertyChanged;
                        localAECMixerData.AECNsLevel.PropertyChanged += AECNsLevel_PropertyChanged;

                        // Called directly with null arguments to sync the combo text once; the
                        // handlers do not use sender or e.
                        AECNsLevel_PropertyChanged(null, null);
                        AECLevel_PropertyChanged(null, null);
                    }

                    if (allMixerViewData != null)
                    {

                        // Column 18 of the mixer matrix is read for rows 16 and 17 (USB and TEL)
                        // and for each output row below.
                        checkedButton_USB.Value = allMixerViewData.MixerValues[16][18];
                        checkedButton_TEL.Value = allMixerViewData.MixerValues[17][18];

                        for (int index = 0; index < CheckedOutButtonList.Count; index++)
                        {
                            // Outputs beyond OutChnnNum are hidden and left unbound. For example,
                            // with 4 outputs, only indexes 0 to 3 are shown and bound.
                            CheckedOutButtonList[index].Visible = index < BasicConfig.ModuleInfo.OutChnnNum;
                            if (index < BasicConfig.ModuleInfo.OutChnnNum)
                            {
                                CheckedOutButtonList[index].Value = allMixerViewData.MixerValues[index][18];
                            }
                        }

                        IsOutButtonEnabledd();

                    }
                    UpdateUI();

                    //监听localAECMixerData数据改变，进行UI响应
                    if (localAECMixerData != null)
                    {
                        // These subscriptions recompute the output buttons' Enabled state whenever
                        // any local or remote value changes.
                        foreach (var item in localAECMixerData.LocalMixerValues)
                        {
                            item.PropertyChanged += localAECMixerData_PropertyChanged;
                        }
                        foreach (var item in localAECMixerData.RemoteMixerValues)
                        {
                            item.PropertyChanged += localAECMixerData_PropertyChanged;
                        }
                    }
                    // Reapplies the layout. The Top adjustment does not build up across calls
                    // because Location is set afterwards.
                    Uiinit();

                }

            }
            get
            {
                return localAECMixerData;
            }
        }
        void AECNsLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Values not in the dictionary, such as 7, leave the combo text as it was.
            if (localAECMixerData != null && levelNsDic.ContainsKey((int)localAECMixerData.AECNsLevel.Value))
            {
                comboBox_ns_level.MyText = levelNsDic[(int)localAECMixerData.AECNsLevel.Value];
            }
        }

        void AECLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null && levelDic.ContainsKey((int)localAECMixerData.AECLevel.Value))
            {
                comboBox_level.MyText = levelDic[(int)localAECMixerData.AECLevel.Value];
            }

        }

        /// <summary>
        /// Applies one shared condition to every output button plus USB and TEL. They are enabled
        /// when row 2 of the all-mixer ExtMixer routes something and its bypass is off, or when
        /// local value 17 (Ducker) or 18 (SPL) is on. For example, with nothing routed in row 2,
        /// switching on SPL alone enables every output.
        /// </summary>
        void IsOutButtonEnabledd()
        {
            // Both data objects are needed, so nothing changes until the ViewData setter has
            // supplied them.
            if (localAECMixerData != null && allMixerViewData != null)
            {
                for (int index = 0; index < CheckedOutButtonList.Count; index++)
                {
                    CheckedOutButtonList[index].Enabled = (Array.Exists(allMixerViewData.ExtMixer[2], d => d.Value) && !allMixerViewData.ExtBypass[2].Value) ||
                        localAECMixerData.LocalMixerValues[17].Value||
                        localAECMixerData.LocalMixerValues[18].Value;
                }
                checkedButton_USB.Enabled = (Array.Exists(allMixerViewData.ExtMixer[2], d => d.Value) && !allMixerViewData.ExtBypass[2].Value) ||
                        localAECMixerData.LocalMixerValues[17].Value ||
                        localAECMixerData.LocalMixerValues[18].Value;
                checkedButton_TEL.Enabled = (Array.Exists(allMixerViewData.ExtMixer[2], d => d.Value) && !allMixerViewData.ExtBypass[2].Value) ||
                        localAECMixerData.LocalMixerValues[17].Value ||
                        localAECMixerData.LocalMixerValues[18].Value;
            }
        }


        void localAECMixerData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// The getter always asks the service again and does not return the stored field; the
        /// setter only stores the value.
        /// </summary>
        public AllMixerViewData _AllMixerViewData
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

        AECViewData localAECMixerData;
        AllMixerViewData allMixerViewData;
        AllMixerViewData getAllMixDataView()
        {
            // Resolves the type by name in the executing assembly, here
            // Tiger.app.View.AllMixerViewData. With throwOnError false, a missing type yields null
            // instead of an exception. The as cast yields null for any other object type.
            Type t = Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + ".AllMixerViewData", false);
            var o = ViewDataService.GetViewData(t) as AllMixerViewData;
            return o;

        }

        /// <summary>
        /// Visibility comes only from the module configuration. With AutoMixer present, Ducker and
        /// SPL are hidden whatever their own flags say.
        /// </summary>
        void UpdateUI()
        {
            checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
            CheckedButtonList[16].Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            CheckedButtonList[17].Visible = BasicConfig.ModuleInfo.IsHaveDuck && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            CheckedButtonList[18].Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;




            // Shows the first InChnnNum input channels in both columns. For example, InChnnNum = 8
            // shows indexes 0 to 7.
            for (int index = 0; index < RemoteCheckedList.Count; index++)
            {
                CheckedButtonList[index].Visible = BasicConfig.ModuleInfo.InChnnNum > index;
                RemoteCheckedList[index].Visible = BasicConfig.ModuleInfo.InChnnNum > index;
            }
        }

        /// <summary>
        /// Handles a bypass flag changing. A sender that is not in ExtBypass gives index -1 and is
        /// ignored.
        /// </summary>
        void ExtMixerBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int len = RemoteCheckedList.Count;
            int extindex = Array.IndexOf(localAECMixerData.ExtBypass, sender);
            if (extindex >= 0)
            {
                // The route button is usable only while its row routes something and the route is
                // not bypassed.
                CheckedButtonList[len + extindex].Enabled = Array.Exists(localAECMixerData.ExtMixerValues[extindex], d => d.Value) && !localAECMixerData.ExtBypass[extindex].Value;

                if (localAECMixerData.ExtBypass[extindex].Value)
                {
                    // Turning on a bypass clears that route's local value. The clear raises
                    // LocalMixerValues_PropertyChanged, which re-enables the inputs that the route
                    // had been disabling.
                    if (localAECMixerData.LocalMixerValues[len + extindex].Value)
                    {
                        localAECMixerData.LocalMixerValues[len + extindex].Value = false;
                    }
                    // Rows 0 to 2 are read directly, so ExtMixerValues and ExtBypass need at least
                    // three entries. An input stays enabled only if every row either does not
                    // route it or is bypassed.
                    for (int index = 0; index < len; index++)
                    {
                        var button = CheckedButtonList[index];
                        button.Enabled = (!localAECMixerData.ExtMixerValues[0][index].Value || localAECMixerData.ExtBypass[0].Value) &&
                            (!localAECMixerData.ExtMixerValues[1][index].Value || localAECMixerData.ExtBypass[1].Value) &&
                            (!localAECMixerData.ExtMixerValues[2][index].Value || localAECMixerData.ExtBypass[2].Value);
                    }

                }


            }
        }

        /// <summary>
        /// Finds which row holds the changed flag, and the flag's position within that row, which
        /// is the input channel.
        /// </summary>
        void ExtMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int remoteLen = RemoteCheckedList.Count;
            for (int extindex = 0; extindex < localAECMixerData.ExtMixerValues.Length; extindex++)
            {
                NotifyValue<bool>[] valueList = localAECMixerData.ExtMixerValues[extindex];
                int index = Array.IndexOf(valueList, sender);
                if (index >= 0)
                {

                    // Refreshes the route button for that row, using the same rule as the setter
                    // plus the bypass flag.
                    CheckedButtonList[remoteLen + extindex].Enabled = Array.Exists(valueList, d => d.Value) && !localAECMixerData.ExtBypass[extindex].Value;
                    // The input is disabled when this row routes it while the row's route is on,
                    // or when its remote value is on. Other rows are not rechecked here. For
                    // example, routing input 3 in row 1 while Ducker's value is on disables input
                    // 3.
                    CheckedButtonList[index].Enabled = (!valueList[index].Value || !localAECMixerData.LocalMixerValues[remoteLen + extindex].Value) &&
                        (!localAECMixerData.RemoteMixerValues[index].Value);

                }
            }

        }
        /// <summary>
        /// Only subscribed to RemoteMixerValues entries, so the sender is expected to be one of
        /// them; its index selects the matching local input button.
        /// </summary>
        void RemoteMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int rindex = Array.IndexOf(localAECMixerData.RemoteMixerValues, sender);
            var button = CheckedButtonList[rindex];
            // A local input is disabled while its remote counterpart is on, or while any of rows 0
            // to 2 routes it with that route switched on.
            button.Enabled = !(sender as NotifyValue<bool>).Value && (!localAECMixerData.ExtMixerValues[0][rindex].Value || !localAECMixerData.LocalMixerValues[RemoteCheckedList.Count].Value) &&
                        (!localAECMixerData.ExtMixerValues[1][rindex].Value || !localAECMixerData.LocalMixerValues[RemoteCheckedList.Count + 1].Value) &&
                        (!localAECMixerData.ExtMixerValues[2][rindex].Value || !localAECMixerData.LocalMixerValues[RemoteCheckedList.Count + 2].Value);
        }
        void LocalMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Indexes below 16 are input channels. Index 16 and above map to an extra route, row
            // index - 16.
            int index = Array.IndexOf(localAECMixerData.LocalMixerValues, sender);
            if (index < RemoteCheckedList.Count)
            {
                // Keeps local and remote exclusive per channel: switching a local input on
                // disables its remote button.
                RemoteCheckedList[index].Enabled = !(sender as NotifyValue<bool>).Value;
            }
            else
            {
                int extMixerIndex = index - RemoteCheckedList.Count;

                // The new on/off state of the extra route that changed.
                bool temp = (sender as NotifyValue<bool>).Value;
                for (int i = 0; i < localAECMixerData.ExtMixerValues[extMixerIndex].Length; i++)
                {
                    bool storeEnable = CheckedButtonList[i].Enabled;
                    // A bitwise & of two bools, which is true only when this route both routes
                    // input i and has just been switched on.
                    if (localAECMixerData.ExtMixerValues[extMixerIndex][i].Value & temp)
                    {
                        // Saves the value only while the button was still enabled. A value saved
                        // earlier survives the forced false when a second route also disables the
                        // input.
                        if (storeEnable)
                        {
                            saveStatus[i] = localAECMixerData.LocalMixerValues[i].Value;
                        }
                        // Writes through the value bound to this button in the ViewData setter.
                        // This raises this handler again for index i, which re-enables the remote
                        // button.
                        CheckedButtonList[i].Value.Value = false;
                    }

                    // Recomputes Enabled across all rows: the input is disabled if any route that
                    // routes it is on, or if its remote value is on.
                    CheckedButtonList[i].Enabled = Enumerable.Range(0, localAECMixerData.ExtMixerValues.Length).All(k => !localAECMixerData.ExtMixerValues[k][i].Value || !localAECMixerData.LocalMixerValues[RemoteCheckedList.Count + k].Value) && (!localAECMixerData.RemoteMixerValues[i].Value);
                    // Restores only on a change from disabled to enabled. For example, input 2 is
                    // on and routed by AutoMixer; AutoMixer on saves true and forces input 2 off;
                    // AutoMixer off re-enables it and sets it back to true.
                    if (CheckedButtonList[i].Enabled && !storeEnable)
                    {
                        CheckedButtonList[i].Value.Value = saveStatus[i];
                    }
                }

            }


        }

        #region IUpdateUIInTime成员

        /// <summary>
        /// Reloads the visible captions from the resources after the base class switches language;
        /// the USB button uses the RECTitle resource.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Output.Text = Resources.MainView_Output;
            checkedButton_AutoMixer.MyText = Resources.AECView_AutoMixer;
            checkedButton_TEL.MyText = Resources.TEL_Title;
            checkedButton_USB.MyText = Resources.RECTitle;
            checkedButton_SPL.MyText = Resources.AECView_SPL;
            checkedButton_Ducker.MyText = Resources.AECView_Ducker;
            lbl_Ans_level.Text = Resources.ANS_Level_Text;
            lbl_Aec_level.Text = Resources.AEC_Level_Text;
        }

        #endregion


        void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null)
            {
                // SPL is enabled by active routing in row 2 without bypass, or by any InANCrouter
                // value below 255. A router value of 255 with nothing routed leaves it disabled.
                checkedButton_SPL.Enabled = (Array.Exists(localAECMixerData.ExtMixerValues[2], d => d.Value) && !localAECMixerData.ExtBypass[2].Value) || localAECMixerData.InANCrouter.Value < 255;

            }
        }

        void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null)
            {
                // Same rule as SPL, but for Ducker, using row 1 and InDuckerrouter.
                checkedButton_Ducker.Enabled = (Array.Exists(localAECMixerData.ExtMixerValues[1], d => d.Value) && !localAECMixerData.ExtBypass[1].Value) || localAECMixerData.InDuckerrouter.Value < 255;
            }
        }
    }
}
