/*
 * Shows a mixer panel with 16 input and 16 output toggle buttons plus auto-mixer, ducker and SPL
 * toggles, binds them to an InANSMixerViewLData and to an AllMixerViewLData fetched from
 * ViewDataService, and locks an input button while a ducker, ANC or auto-mixer rule claims that
 * input. Setting ViewData detaches the old per-input handlers, fetches the all-mixer data, swaps
 * the view data and reattaches the handlers. Swapping the view data runs UpdateParam, which
 * unbinds, pushes values and enable states into the controls, lays out the buttons again and binds
 * again. The change handlers then clear claimed inputs, keep their previous values in saveStatus
 * and write them back when the claim ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Tiger.app.Service;
using Tiger.gui.UserControls;
using Tiger.app.Properties;
using Tiger.bas;
using Tiger.bas.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tiger.app.View
{
    public partial class InANSMixerViewL : BaseView
    {
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_Input;
        private System.Windows.Forms.Label label1;
        private MyCheckButton MyCheckButton_OutAllMixer_0;
        private MyCheckButton MyCheckButton_OutAllMixer_15;
        private MyCheckButton MyCheckButton_OutAllMixer_14;
        private MyCheckButton MyCheckButton_OutAllMixer_1;
        private MyCheckButton MyCheckButton_OutAllMixer_13;
        private MyCheckButton MyCheckButton_OutAllMixer_2;
        private MyCheckButton MyCheckButton_OutAllMixer_12;
        private MyCheckButton MyCheckButton_OutAllMixer_3;
        private MyCheckButton MyCheckButton_OutAllMixer_11;
        private MyCheckButton MyCheckButton_OutAllMixer_4;
        private MyCheckButton MyCheckButton_OutAllMixer_10;
        private MyCheckButton MyCheckButton_OutAllMixer_5;
        private MyCheckButton MyCheckButton_OutAllMixer_9;
        private MyCheckButton MyCheckButton_OutAllMixer_6;
        private MyCheckButton MyCheckButton_OutAllMixer_8;
        private MyCheckButton MyCheckButton_OutAllMixer_7;
        private UPanel uPanel1;
        private MyCheckButton MyCheckButton_AutoMixer;
        private MyCheckButton MyCheckButton_Ducker;
        private MyCheckButton MyCheckButton_SPL;
        private MyCheckButton MyCheckButton_InAllMixer_0;
        private MyCheckButton MyCheckButton_InAllMixer_1;
        private MyCheckButton MyCheckButton_InAllMixer_2;
        private MyCheckButton MyCheckButton_InAllMixer_3;
        private MyCheckButton MyCheckButton_InAllMixer_4;
        private MyCheckButton MyCheckButton_InAllMixer_5;
        private MyCheckButton MyCheckButton_InAllMixer_6;
        private MyCheckButton MyCheckButton_InAllMixer_7;
        private MyCheckButton MyCheckButton_InAllMixer_8;
        private MyCheckButton MyCheckButton_InAllMixer_9;
        private MyCheckButton MyCheckButton_InAllMixer_10;
        private MyCheckButton MyCheckButton_InAllMixer_11;
        private MyCheckButton MyCheckButton_InAllMixer_12;
        private MyCheckButton MyCheckButton_InAllMixer_13;
        private MyCheckButton MyCheckButton_InAllMixer_14;
        private MyCheckButton MyCheckButton_InAllMixer_15;

        /// <summary>
        /// Input buttons in input-channel order. Index i is bound to MixerValues[i] and is the same
        /// index used by saveStatus, the routers and the per-input flag arrays.
        /// </summary>
        List<MyCheckButton> MyCheckButtonList;

        /// <summary>
        /// Output buttons in output-channel order. Index i is bound to element 17 of
        /// allMixerViewData.MixerValues[i].
        /// </summary>
        List<MyCheckButton> CheckedOutButtonList;

        /// <summary>
        /// These backing fields start true, so a button's Enabled property is only written when an
        /// Is…Enable setter sees a real change away from true or back to it.
        /// </summary>
        private bool isAutoMixerEnable=true;

        private bool isDuckerEnable=true;

        private bool isANCEnable=true;
        /// <summary>
        /// Holds the value each input had just before IsMyCheckButtonAPEnable locked it, and is
        /// written back when the lock ends; only indices 0 to 15 are used here.
        /// </summary>
        bool[] saveStatus=new bool[17];
        /// <summary>
        /// 自动混音使能
        /// </summary>
        private bool IsAutoMixerEnable
        {
            get { return isAutoMixerEnable; }
            set
            {
                // Only a change writes the button, so repeated evaluations from the change
                // handlers leave the control alone.
                if (isAutoMixerEnable != value)
                {
                    isAutoMixerEnable = value;
                    MyCheckButton_AutoMixer.Enabled = isAutoMixerEnable;
                }
            }
        }
        /// <summary>
        /// 闪避使能
        /// </summary>
        private bool IsDuckerEnable
        {
            get { return isDuckerEnable; }
            set
            {
                if (isDuckerEnable != value)
                {
                    isDuckerEnable = value;
                    MyCheckButton_Ducker.Enabled = isDuckerEnable;
                }
            }
        }

        /// <summary>
        /// ANC使能
        /// </summary>
        private bool IsANCEnable
        {
            get { return isANCEnable; }
            set
            {
                if (isANCEnable != value)
                {
                    isANCEnable = value;
                    MyCheckButton_SPL.Enabled = isANCEnable;
                }
            }
        }

        public InANSMixerViewL()
            : base(3, true)
        {
            InitializeComponent();
            // label_Input gets its text only in ChangeLanguage.
            label1.Text = Resources.MainView_Output;
            // Both lists are filled before Uiinit, which iterates them, and their order fixes the
            // channel index of each button.
            MyCheckButtonList = new List<MyCheckButton>() {
                                                        MyCheckButton_InAllMixer_0,  MyCheckButton_InAllMixer_1,
                                                        MyCheckButton_InAllMixer_2,  MyCheckButton_InAllMixer_3,
                                                        MyCheckButton_InAllMixer_4,  MyCheckButton_InAllMixer_5,
                                                        MyCheckButton_InAllMixer_6,  MyCheckButton_InAllMixer_7,
                                                        MyCheckButton_InAllMixer_8,  MyCheckButton_InAllMixer_9,
                                                        MyCheckButton_InAllMixer_10, MyCheckButton_InAllMixer_11,
                                                        MyCheckButton_InAllMixer_12, MyCheckButton_InAllMixer_13,
                                                        MyCheckButton_InAllMixer_14, MyCheckButton_InAllMixer_15,
                                                        };

            CheckedOutButtonList = new List<MyCheckButton>() {
                                                            MyCheckButton_OutAllMixer_0,  MyCheckButton_OutAllMixer_1,
                                                            MyCheckButton_OutAllMixer_2,  MyCheckButton_OutAllMixer_3,
                                                            MyCheckButton_OutAllMixer_4,  MyCheckButton_OutAllMixer_5,
                                                            MyCheckButton_OutAllMixer_6,  MyCheckButton_OutAllMixer_7,
                                                            MyCheckButton_OutAllMixer_8,  MyCheckButton_OutAllMixer_9,
                                                            MyCheckButton_OutAllMixer_10, MyCheckButton_OutAllMixer_11,
                                                            MyCheckButton_OutAllMixer_12, MyCheckButton_OutAllMixer_13,
                                                            MyCheckButton_OutAllMixer_14, MyCheckButton_OutAllMixer_15,
                                                        };

            Uiinit();
        }

        /// <summary>
        /// Places the buttons in two columns of eight, 31 pixels apart starting at y = 43: indices
        /// 0 to 7 go in the left column and 8 to 15 in the right. Only left-column buttons are
        /// resized and reskinned, with wide 88x25 images when the module has at most 8 inputs and
        /// narrow 40x25 images otherwise. It runs from the constructor and again at the end of
        /// every UpdateParam.
        /// </summary>
        private void Uiinit()
        {
            int lpoint_x = 17, rpoint_x = 65, point_y = 43;
            //左边
            for (int i = 0; i < MyCheckButtonList.Count; i++)
            {
                MyCheckButtonList[i].Top += 3;
                MyCheckButtonList[i].Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
                if (i < 8)
                {
                    //判断左侧按钮组显示方向
                    MyCheckButtonList[i].Location = new Point(lpoint_x, point_y);

                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                    {
                        MyCheckButtonList[i].Size = new Size(88, 25);
                        MyCheckButtonList[i].CheckedBackPic = Tiger.app.Properties.Resources.AFC_MIC2_L;
                        MyCheckButtonList[i].UnCheckedBackPic = Tiger.app.Properties.Resources.AFC_UNSET1_L;
                        MyCheckButtonList[i].UnEnablePic = Tiger.app.Properties.Resources.AFC_MIC3_L;
                    }
                    else
                    {
                        MyCheckButtonList[i].Size = new Size(40, 25);
                        MyCheckButtonList[i].CheckedBackPic = Tiger.app.Properties.Resources.AFC_MIC2;
                        MyCheckButtonList[i].UnCheckedBackPic = Tiger.app.Properties.Resources.AFC_UNSET1;
                        MyCheckButtonList[i].UnEnablePic = Tiger.app.Properties.Resources.AFC_MIC3;
                    }

                }
                else
                {
                    //判断左侧按钮组显示方向
                    MyCheckButtonList[i].Location = new Point(rpoint_x, point_y);
                }
                // Trace: index 0 sits at 43 and index 7 at 260, then point_y resets so index 8 is
                // back at 43 and index 15 at 260. That leaves point_y at 291, where the auto-mixer
                // button is placed under the left column.
                point_y = i == 7 ? 43 : point_y + 31;
            }
            //自动混音
            MyCheckButton_AutoMixer.Location = new Point(lpoint_x, point_y);

            //右边
            lpoint_x = 129;
            // The output buttons use the same two-column scheme, shifted right to x = 129 and x =
            // 177.
            rpoint_x = 177;
            point_y = 43;


            for (int i = 0; i < CheckedOutButtonList.Count; i++)
            {
                CheckedOutButtonList[i].Top += 3;
                CheckedOutButtonList[i].Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
                if (i < 8)
                {
                    CheckedOutButtonList[i].Location = new Point(lpoint_x, point_y);

                    // Size and images follow the input channel count here too, so the output
                    // column has the same width as the input column.
                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                    {
                        CheckedOutButtonList[i].Size = new Size(88, 25);
                        CheckedOutButtonList[i].CheckedBackPic = Tiger.app.Properties.Resources.AFC_spk2_L;
                        CheckedOutButtonList[i].UnCheckedBackPic = Tiger.app.Properties.Resources.AFC_UNSET1_L;
                        CheckedOutButtonList[i].UnEnablePic = Tiger.app.Properties.Resources.AFC_MIC3_L;
                    }
                    else
                    {
                        CheckedOutButtonList[i].Size = new Size(40, 25);
                        CheckedOutButtonList[i].CheckedBackPic = Tiger.app.Properties.Resources.AFC_spk2;
                        CheckedOutButtonList[i].UnCheckedBackPic = Tiger.app.Properties.Resources.AFC_UNSET1;
                        CheckedOutButtonList[i].UnEnablePic = Tiger.app.Properties.Resources.AFC_MIC3;
                    }

                }
                else
                {
                    CheckedOutButtonList[i].Location = new Point(rpoint_x, point_y);
                }
                point_y = i == 7 ? 43 : point_y + 31;
            }
            uPanel1.Location = BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8 ? new Point(117, 30) : new Point(117, 30);
        }

        /// <summary>
        /// Current per-input data. It is null until ViewData is set, and most handlers return early
        /// while it is null.
        /// </summary>
        private InANSMixerViewLData ansMixerViewData;

        public InANSMixerViewLData ANSMixerViewData
        {
            get { return ansMixerViewData; }
            set
            {
                // Reference comparison skips reassigning the same object. On a change the old
                // object is unbound first, then all input buttons are re-enabled.
                // IsMyCheckButtonAPEnable, run inside UpdateParam, therefore treats each input as
                // not yet locked: it saves the new object's current values into saveStatus instead
                // of writing back values saved from the previous object.
                if (ansMixerViewData != value)
                {
                    UnBindValue();
                    ansMixerViewData = value;
                    foreach (var button in MyCheckButtonList)
                    {
                        button.Enabled = true;
                    }
                    UpdateParam();
                }
            }
        }

        /// <summary>
        /// 视图数据
        /// </summary>
        public override IViewData ViewData
        {
            get { return ANSMixerViewData; }
            set
            {
                // Order matters here. The per-input handlers are detached while ansMixerViewData
                // still points at the old object, and allMixerViewData is refreshed before
                // ANSMixerViewData so that UpdateParam works with the current all-mixer data.
                DetachMixerValuesHandlers();
                allMixerViewData = getAllMixDataView();
                // The cast throws InvalidCastException for any other IViewData type. Null passes
                // and leaves the view without per-input data.
                ANSMixerViewData = (InANSMixerViewLData)value;
                if (null != ansMixerViewData)
                {
                    // These handlers are attached only after UpdateParam has run, so the writes
                    // UpdateParam makes to MixerValues do not fire
                    // ansMixerViewData_PropertyChanged for this object.
                    foreach (var info in ansMixerViewData.MixerValues)
                    {
                        // These handlers are removed again before the next ViewData set and when
                        // the view is disposed.
                        info.PropertyChanged += new PropertyChangedEventHandler(ansMixerViewData_PropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the handler added in the ViewData setter from each MixerValues item of the
        /// current object. It has to run before ansMixerViewData is replaced, because afterwards
        /// the old items can no longer be reached from here.
        /// </summary>
        private void DetachMixerValuesHandlers()
        {
            if (null != ansMixerViewData)
            {
                foreach (var info in ansMixerViewData.MixerValues)
                {
                    info.PropertyChanged -= ansMixerViewData_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Runs when any input's mixer value changes and re-evaluates all output buttons together.
        /// They are enabled only if at least one ExtMixer[1] entry is true and ExtBypass[1] is
        /// false, and they stay as they are while no all-mixer data is present.
        /// </summary>
        void ansMixerViewData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (null == allMixerViewData)
            {
                return;
            }
            for (int i = 0; i < CheckedOutButtonList.Count; i++)
            {
                CheckedOutButtonList[i].Enabled = Array.Exists(allMixerViewData.ExtMixer[1], d => d.Value) && !allMixerViewData.ExtBypass[1].Value;
            }

        }

        AllMixerViewLData allMixerViewData;
        /// <summary>
        /// The getter queries ViewDataService on every read instead of returning the stored field.
        /// The setter stores the value and refreshes the controls when the reference changes.
        /// </summary>
        public AllMixerViewLData _AllMixerViewData
        {
            get { return getAllMixDataView(); }
            set
            {
                if (allMixerViewData != value)
                {
                    allMixerViewData = value;
                    UpdateParam();
                }
            }
        }

        /// <summary>
        /// Looks up AllMixerViewLData by name in this view's namespace through reflection and asks
        /// ViewDataService for it with both arguments 0. GetType with false returns null for a
        /// missing type, and the as-cast yields null for any other result type.
        /// </summary>
        AllMixerViewLData getAllMixDataView()
        {
            Type t = Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + ".AllMixerViewLData",false);
            return ViewDataService.GetViewData(t, 0, 0) as AllMixerViewLData;
        }

        /// <summary>
        /// Rebuilds the control state in a fixed order: unbind, push values, set the output enable
        /// state, evaluate the three function locks and the tooltips, lay out again, bind. The
        /// BindValue handlers are detached while the lock evaluations write DuckerMixerValues,
        /// SPLMixerValues and MixerValues, so those writes do not re-enter them.
        /// </summary>
        private void UpdateParam()
        {
            UnBindValue();
            MyCheckButton_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            // The auto-mixer and ducker buttons are both bound to DuckerMixerValues, so toggling
            // either one changes the same value.
            if (null != ansMixerViewData)
            {
                for (int i = 0; i < MyCheckButtonList.Count; i++)
                {
                    // Buttons at or beyond InChnnNum are hidden and left unbound. For example,
                    // with InChnnNum 6, buttons 0 to 5 are shown and 6 to 15 are hidden.
                    MyCheckButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        (MyCheckButtonList[i] as ControlBase).Value = ansMixerViewData.MixerValues[i];
                    }
                }
                (MyCheckButton_AutoMixer as ControlBase).Value = ansMixerViewData.DuckerMixerValues;
                (MyCheckButton_Ducker as ControlBase).Value = ansMixerViewData.DuckerMixerValues;
                (MyCheckButton_SPL as ControlBase).Value = ansMixerViewData.SPLMixerValues;
            }
            if (null != allMixerViewData)
            {
                for (int i = 0; i < CheckedOutButtonList.Count; i++)
                {
                    // Output visibility follows OutChnnNum. Each visible button is bound to
                    // element 17 of its output's row in the all-mixer data.
                    CheckedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    if (i < BasicConfig.ModuleInfo.OutChnnNum)
                    {
                        (CheckedOutButtonList[i] as ControlBase).Value = allMixerViewData.MixerValues[i][17];
                    }
                }
            }
            for (int i = 0; i < CheckedOutButtonList.Count; i++)
            {
                // This is the same rule as in ansMixerViewData_PropertyChanged, except that the
                // outputs are disabled when no all-mixer data is present.
                CheckedOutButtonList[i].Enabled = null != allMixerViewData && Array.Exists(allMixerViewData.ExtMixer[1], d => d.Value) && !allMixerViewData.ExtBypass[1].Value;
            }
            //设置使能状态

            InANCMixerView_PropertyChanged(null, null);
            // Together with the ANC call above, these run with null arguments to apply the current
            // routing once without a change event. The auto-mixer pass comes last, after the
            // ducker pass may already have set DuckerMixerValues.
            InDuckerMixerView_PropertyChanged(null, null);
            InAutoMixerView_PropertyChanged(null, null);

            // Fills the input tooltips from the current channel names.
            ansMixerView_PropertyChanged(null, null);

            // Layout is redone after the visibility changes. Uiinit depends only on the module's
            // input count, not on the data.
            Uiinit();
            BindValue();
        }

        /// <summary>
        /// Subscribes this view to the function toggles, routers, bypass flag, per-input function
        /// flags and channel names of ansMixerViewData. UnBindValue must remove the same set before
        /// the object is replaced or the view is disposed.
        /// </summary>
        private void BindValue()
        {
            if (null != ansMixerViewData)
            {
                // DuckerMixerValues gets two handlers, ducker first and auto-mixer second, and
                // they run in that order on each change.
                ansMixerViewData.DuckerMixerValues.PropertyChanged += new PropertyChangedEventHandler(DuckerMixerValues_PropertyChanged);
                ansMixerViewData.DuckerMixerValues.PropertyChanged += new PropertyChangedEventHandler(AutoMixerValues_PropertyChanged);
                ansMixerViewData.SPLMixerValues.PropertyChanged += new PropertyChangedEventHandler(SPLMixerValues_PropertyChanged);

                ansMixerViewData.InANCrouter.PropertyChanged+=InANCMixerView_PropertyChanged;
                ansMixerViewData.InDuckerrouter.PropertyChanged+=InDuckerMixerView_PropertyChanged;
                ansMixerViewData.ByPass.PropertyChanged += InAutoMixerView_PropertyChanged;

                // All three per-input arrays are walked with the length of InAutoMixerValues, so
                // InANCMixerValues and InDuckerMixerValues must be at least as long.
                for (int i = 0; i < ansMixerViewData.InAutoMixerValues.Length; i++)
                {
                    ansMixerViewData.InANCMixerValues[i].PropertyChanged+=InANCMixerView_PropertyChanged;
                    ansMixerViewData.InDuckerMixerValues[i].PropertyChanged+=InDuckerMixerView_PropertyChanged;
                    ansMixerViewData.InAutoMixerValues[i].PropertyChanged+=InAutoMixerView_PropertyChanged;
                }
                // InputChanName needs at least 16 entries, one for each input button.
                for (int i = 0; i < MyCheckButtonList.Count; i++)
                {
                    ansMixerViewData.InputChanName[i].PropertyChanged += new PropertyChangedEventHandler(ansMixerView_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Removing a newly created delegate works because delegates compare equal when their
        /// target and method match, so each -= here cancels the matching += in BindValue.
        /// </summary>
        private void UnBindValue()
        {
            if (null != ansMixerViewData)
            {
                ansMixerViewData.DuckerMixerValues.PropertyChanged -= new PropertyChangedEventHandler(DuckerMixerValues_PropertyChanged);
                ansMixerViewData.DuckerMixerValues.PropertyChanged -= new PropertyChangedEventHandler(AutoMixerValues_PropertyChanged);
                ansMixerViewData.SPLMixerValues.PropertyChanged -= new PropertyChangedEventHandler(SPLMixerValues_PropertyChanged);

                ansMixerViewData.InANCrouter.PropertyChanged-=InANCMixerView_PropertyChanged;
                ansMixerViewData.InDuckerrouter.PropertyChanged-=InDuckerMixerView_PropertyChanged;
                ansMixerViewData.ByPass.PropertyChanged -= InAutoMixerView_PropertyChanged;

                for (int i = 0; i < ansMixerViewData.InAutoMixerValues.Length; i++)
                {
                    ansMixerViewData.InANCMixerValues[i].PropertyChanged-=InANCMixerView_PropertyChanged;
                    ansMixerViewData.InDuckerMixerValues[i].PropertyChanged-=InDuckerMixerView_PropertyChanged;
                    ansMixerViewData.InAutoMixerValues[i].PropertyChanged-=InAutoMixerView_PropertyChanged;
                }

                for (int i = 0; i < MyCheckButtonList.Count; i++)
                {
                    ansMixerViewData.InputChanName[i].PropertyChanged -= ansMixerView_PropertyChanged;
                }
            }
        }
        /// <summary>
        /// Rebuilds each input tooltip as the localized alias prefix followed by the channel name.
        /// InputChanName must not be longer than the 16-button list.
        /// </summary>
        void ansMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (null == ansMixerViewData)
            {
                return;
            }
            for (int i = 0; i < ansMixerViewData.InputChanName.Length; i++)
            {
                toolTip.SetToolTip(MyCheckButtonList[i], Resources.InputChanAlias + ansMixerViewData.InputChanName[i].Value);
            }
        }

        /// <summary>
        /// Text resources are read again after a language switch. Tooltips are rebuilt as well
        /// because their prefix is also a resource string.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Input.Text = Resources.MainView_Input;
            label1.Text = Resources.MainView_Output;
            MyCheckButton_AutoMixer.MyText = Resources.AECView_AutoMixer;
            ansMixerView_PropertyChanged(null, null);
        }

        /// <summary>
        /// 释放对象
        /// </summary>
        public override void ViewDispose()
        {
            // Handlers are removed before Dispose so the data objects no longer hold this view's
            // handlers.
            base.ViewDispose();
            UnBindValue();
            DetachMixerValuesHandlers();
            Dispose();
        }

        /// <summary>
        /// Runs when DuckerMixerValues changes and from InDuckerMixerView_PropertyChanged.
        /// IsMyCheckButtonAPEnable runs first, so each input whose button is still enabled has its
        /// value saved before it is cleared. Then, with the ducker on, each input flagged in
        /// InDuckerMixerValues and the input named by InDuckerrouter are switched off, whatever
        /// their button state.
        /// </summary>
        void DuckerMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsMyCheckButtonAPEnable();
            if (ansMixerViewData != null && ansMixerViewData.DuckerMixerValues.Value)
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (ansMixerViewData.InDuckerMixerValues[i].Value)
                    {
                        ansMixerViewData.MixerValues[i].Value = false;
                    }
                }
                // A router value of 255 or more selects no input. For example, a value of 3 clears
                // MixerValues[3].
                int num = ansMixerViewData.InDuckerrouter.Value;
                if (num < 255)
                {
                    ansMixerViewData.MixerValues[num].Value = false;
                }
            }
        }

        /// <summary>
        /// Follows the same sequence as the ducker handler, driven by SPLMixerValues and by the ANC
        /// flags and router.
        /// </summary>
        void SPLMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsMyCheckButtonAPEnable();
            if (ansMixerViewData != null && ansMixerViewData.SPLMixerValues.Value)
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (ansMixerViewData.InANCMixerValues[i].Value)
                    {
                        ansMixerViewData.MixerValues[i].Value = false;
                    }
                }
                int num = ansMixerViewData.InANCrouter.Value;
                if (num < 255)
                {
                    ansMixerViewData.MixerValues[num].Value = false;
                }
            }
        }

        /// <summary>
        /// With the auto-mixer present and DuckerMixerValues on, each input flagged in
        /// InAutoMixerValues is switched on before IsMyCheckButtonAPEnable runs. Take such an input
        /// whose button is still enabled and which no ducker or ANC rule claims:
        /// IsMyCheckButtonAPEnable saves that true into saveStatus, clears the value and disables
        /// the button, so releasing it later restores true.
        /// </summary>
        void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer && ansMixerViewData.DuckerMixerValues.Value)
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (ansMixerViewData.InAutoMixerValues[i].Value)
                    {
                        ansMixerViewData.MixerValues[i].Value = true;
                    }
                }
            }
            IsMyCheckButtonAPEnable();
        }

        /// <summary>
        /// Locks and unlocks input buttons, using each button's Enabled flag to mark whether the
        /// input is currently locked. Locking an enabled button saves its value and clears it;
        /// locking an already disabled one changes nothing; unlocking a disabled one writes the
        /// saved value back. Each value is therefore saved once per lock, and repeated calls do not
        /// overwrite saveStatus with the cleared false.
        /// </summary>
        void IsMyCheckButtonAPEnable()
        {
            // When both ducker and SPL are off no rule can claim an input, so the else branch
            // unlocks all 16 buttons.
            if (ansMixerViewData != null && (ansMixerViewData.DuckerMixerValues.Value || ansMixerViewData.SPLMixerValues.Value))
            {
                // Only the first InChnnNum inputs are checked. Rules apply in the order ducker,
                // ANC, auto-mixer, and the first match locks the input. For example, with the
                // ducker on and InDuckerrouter at 2, input 2 is locked even if no per-input ducker
                // flag is set.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    bool isEnable = MyCheckButtonList[i].Enabled;
                    // 闪避开 
                    if (ansMixerViewData.DuckerMixerValues.Value && (ansMixerViewData.InDuckerMixerValues[i].Value || ansMixerViewData.InDuckerrouter.Value == i))
                    {

                        if (isEnable)
                        {
                            saveStatus[i] = ansMixerViewData.MixerValues[i].Value;
                            ansMixerViewData.MixerValues[i].Value = false;
                        }
                        MyCheckButtonList[i].Enabled = false;
                    }
                    //ANC开且装备了ANC
                    else if (ansMixerViewData.SPLMixerValues.Value && (ansMixerViewData.InANCMixerValues[i].Value || ansMixerViewData.InANCrouter.Value == i))
                    {
                        if (isEnable)
                        {
                            saveStatus[i] = ansMixerViewData.MixerValues[i].Value;
                            ansMixerViewData.MixerValues[i].Value = false;
                        }
                        MyCheckButtonList[i].Enabled = false;
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && ansMixerViewData.DuckerMixerValues.Value && ansMixerViewData.InAutoMixerValues[i].Value)
                    {
                        if (isEnable)
                        {
                            saveStatus[i] = ansMixerViewData.MixerValues[i].Value;
                            ansMixerViewData.MixerValues[i].Value = false;
                        }
                        MyCheckButtonList[i].Enabled = false;
                    }
                    else
                    {
                        // An input that no rule claims but whose button is disabled was locked
                        // earlier. Its saved value is restored once, as the button is re-enabled.
                        if (!isEnable)
                        {
                            ansMixerViewData.MixerValues[i].Value = saveStatus[i];
                        }
                        MyCheckButtonList[i].Enabled = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < MyCheckButtonList.Count; i++)
                {
                    bool isEnable = MyCheckButtonList[i].Enabled;
                    if (!isEnable)
                    {
                        ansMixerViewData.MixerValues[i].Value = saveStatus[i];
                    }
                    MyCheckButtonList[i].Enabled = true;
                }
            }
        }

        /// <summary>
        /// Runs on changes to the ANC router or the per-input ANC flags, and from UpdateParam. The
        /// SPL button is enabled when some input has its ANC flag set or the router is below 255.
        /// SPLMixerValues is then forced off when no flag is set and the router is 255 or more, and
        /// forced on when the router is below 255. It is left as the user set it when only
        /// per-input flags are set.
        /// </summary>
        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null && ansMixerViewData != null)
            {
                IsANCEnable = !ansMixerViewData.InANCMixerValues.All(v => !v.Value) || ansMixerViewData.InANCrouter.Value < 255;
                if (ansMixerViewData.InANCMixerValues.All(v => !v.Value) || ansMixerViewData.InANCrouter.Value < 255)
                {
                    ansMixerViewData.SPLMixerValues.Value = !ansMixerViewData.InANCMixerValues.All(v => !v.Value) || ansMixerViewData.InANCrouter.Value < 255;
                }

                // Called directly so the input locks follow even when the assignment above did not
                // run or the bound handlers are detached.
                SPLMixerValues_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// Works the same way as the ANC handler, using InDuckerMixerValues and InDuckerrouter to
        /// enable the ducker button and to force DuckerMixerValues.
        /// </summary>
        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null && ansMixerViewData != null)
            {
                IsDuckerEnable = !ansMixerViewData.InDuckerMixerValues.All(v => !v.Value) || ansMixerViewData.InDuckerrouter.Value < 255;
                if (ansMixerViewData.InDuckerMixerValues.All(v => !v.Value) || ansMixerViewData.InDuckerrouter.Value < 255)
                {
                    ansMixerViewData.DuckerMixerValues.Value = !ansMixerViewData.InDuckerMixerValues.All(v => !v.Value) || ansMixerViewData.InDuckerrouter.Value < 255;
                }

                DuckerMixerValues_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// The auto-mixer button is enabled only when some input has its auto-mixer flag and ByPass
        /// is off. When no input has the flag, DuckerMixerValues is forced off, which also turns
        /// off the ducker toggle because both buttons share that value; otherwise it is left
        /// unchanged.
        /// </summary>
        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null && ansMixerViewData != null)
            {
                IsAutoMixerEnable = !ansMixerViewData.InAutoMixerValues.All(v => !v.Value)&&!ansMixerViewData.ByPass.Value;
                if (ansMixerViewData.InAutoMixerValues.All(v => !v.Value))
                {
                    ansMixerViewData.DuckerMixerValues.Value = !ansMixerViewData.InAutoMixerValues.All(v => !v.Value);
                }

                // Applies the auto-mixer input rule and the resulting locks directly.
                AutoMixerValues_PropertyChanged(null, null);
            }
        }
    }
}
