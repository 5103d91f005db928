/*
 * Drives a WinForms panel with 16 input and 16 output toggle buttons bound to mixer flags, plus
 * auto-mixer, ducker and SPL toggles. Assigning ViewData fetches the shared AllMixerViewLData,
 * stores the input data and runs UpdateParam. UpdateParam unbinds handlers, binds each button to
 * its NotifyValue, syncs enable states by calling handlers with null arguments, then rebinds and
 * lays the buttons out again. When the ducker or SPL flag turns on, IscheckedButtonAPEnable
 * disables the inputs feeding that processor, saves their mixer flag in saveStatus and clears it,
 * then writes the saved flag back when the lock lifts. Output buttons edit column 16 of the shared
 * mixer matrix, and their enabled state comes from the first external mixer row, its bypass flag
 * and the ducker flag.
 */
namespace Tiger.app.View {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    using Tiger.app.Properties;
    using Tiger.app.Service;
    using Tiger.bas;
    using Tiger.bas.Configuration;
    using Tiger.gui.UserControls;

    [ToolboxItem(true)]
    public partial class InAFCMixerViewL : BaseView {


        private ToolTip toolTip;

        /// <summary>
        /// Input buttons in channel order; index i binds to afcMixerData.MixerValues[i] and
        /// saveStatus[i], so the order must match the data arrays.
        /// </summary>
        private List<MyCheckButton> CheckedButtonList;

        /// <summary>
        /// Output buttons in channel order; index i binds to row i, column 16 of
        /// allMixerViewData.MixerValues.
        /// </summary>
        private List<MyCheckButton> CheckedOutButtonList;

        /// <summary>
        /// Input-side data currently shown; replace it only through the AFCMixerData setter so
        /// handlers move from the old object to the new one.
        /// </summary>
        private InAFCMixerViewLData afcMixerData;

        /// <summary>
        /// Shared all-mixer data. The ViewData setter assigns it directly, while _AllMixerViewData
        /// also moves the external bypass and mixer handlers.
        /// </summary>
        private AllMixerViewLData allMixerViewData;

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
        private Label label_Input;
        private Label label_Output;
        private MyCheckButton checkedButton_OutAllMixer_0;
        private MyCheckButton checkedButton_OutAllMixer_8;
        private MyCheckButton checkedButton_OutAllMixer_2;
        private MyCheckButton checkedButton4;
        private MyCheckButton checkedButton_OutAllMixer_6;
        private MyCheckButton checkedButton_OutAllMixer_13;
        private MyCheckButton checkedButton7;
        private MyCheckButton checkedButton_OutAllMixer_12;
        private MyCheckButton checkedButton_OutAllMixer_9;
        private MyCheckButton checkedButton_OutAllMixer_1;
        private MyCheckButton checkedButton_OutAllMixer_3;
        private MyCheckButton checkedButton12;
        private MyCheckButton checkedButton_OutAllMixer_5;
        private MyCheckButton checkedButton_OutAllMixer_14;
        private MyCheckButton checkedButton_OutAllMixer_7;
        private MyCheckButton checkedButton_OutAllMixer_11;
        private MyCheckButton checkedButton_OutAllMixer_10;
        private MyCheckButton checkedButton_OutAllMixer_4;
        private MyCheckButton checkedButton_OutAllMixer_15;
        private UPanel uPanel1;

        private bool isAutoMixerEnable = true;
        private bool isDuckerEnable = true;
        private bool isANCEnable = true;

        public InAFCMixerViewL()
            : base(3, true) {
            this.InitializeComponent();
            // The lists are filled after InitializeComponent because the designer creates the
            // buttons they hold, and Uiinit needs both lists.
            this.CheckedButtonList = new List<MyCheckButton> {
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
            };


            this.CheckedOutButtonList = new List<MyCheckButton> {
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
                checkedButton_OutAllMixer_15,
            };

            this.Uiinit();

        }
        /// <summary>
        /// Lays out each button list as two columns of eight: indexes 0 to 7 at the first x, 8 to
        /// 15 at the second, each row 31 pixels below the last starting at top 43. For example,
        /// input 10 lands at (65, 43 + 31*2) = (65, 105). Only the first column is resized and
        /// reskinned: 88x25 wide images when the module has at most eight inputs, 40x25 narrow ones
        /// otherwise. Runs again at the end of every UpdateParam.
        /// </summary>
        private void Uiinit() {
            int x = 17;
            int y = 65;
            int top = 43;
            for (int i = 0; i < this.CheckedButtonList.Count; i++) {
                this.CheckedButtonList[i].Top += 3;
                this.CheckedButtonList[i].Padding = new Padding(1, 0, 0, 0);
                if (i < 8) {
                    this.CheckedButtonList[i].Location = new Point(x, top);
                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8) {
                        this.CheckedButtonList[i].Size = new Size(88, 25);
                        this.CheckedButtonList[i].CheckedBackPic = Resources.AFC_MIC4_L;
                        this.CheckedButtonList[i].UnCheckedBackPic = Resources.AFC_UNSET5_L;
                        this.CheckedButtonList[i].UnEnablePic = Resources.AFC_MIC3_L;







                    }
                    else {
                        this.CheckedButtonList[i].Size = new Size(40, 25);
                        this.CheckedButtonList[i].CheckedBackPic = Resources.AFC_MIC4;
                        this.CheckedButtonList[i].UnCheckedBackPic = Resources.AFC_UNSET5;
                        this.CheckedButtonList[i].UnEnablePic = Resources.AFC_MIC3;

                    }
                }
                else {
                    this.CheckedButtonList[i].Location = new Point(y, top);
                }
                // After index 7, top returns to 43 for the second column; after index 15 it ends
                // at 43 + 8*31 = 291.
                top = (i == 7) ? 43 : top + 31;
            }


            // Places the auto-mixer toggle under the first input column at (17, 291), using the
            // top value left by the loop.
            this.checkedButton_AutoMixer.Location = new Point(x, top);
            x = 129;
            y = 177;
            top = 43;
            // The output grid repeats the same row pattern, shifted right to x 129 and 177; its
            // sizing still follows the input channel count.
            for (int i = 0; i < this.CheckedOutButtonList.Count; i++) {
                this.CheckedOutButtonList[i].Top += 3;
                this.CheckedOutButtonList[i].Padding = new Padding(1, 0, 0, 0);
                if (i < 8) {
                    this.CheckedOutButtonList[i].Location = new Point(x, top);
                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8) {
                        this.CheckedOutButtonList[i].Size = new Size(88, 25);
                        this.CheckedOutButtonList[i].CheckedBackPic = Resources.AFC_spk5_L;
                        this.CheckedOutButtonList[i].UnCheckedBackPic = Resources.AFC_UNSET5_L;
                        this.CheckedOutButtonList[i].UnEnablePic = Resources.AFC_MIC3_L;







                    }
                    else {
                        this.CheckedOutButtonList[i].Size = new Size(40, 25);
                        this.CheckedOutButtonList[i].CheckedBackPic = Resources.AFC_spk5;
                        this.CheckedOutButtonList[i].UnCheckedBackPic = Resources.AFC_UNSET5;
                        this.CheckedOutButtonList[i].UnEnablePic = Resources.AFC_MIC3;

                    }
                }
                else {
                    this.CheckedOutButtonList[i].Location = new Point(y, top);
                }
                top = (i == 7) ? 43 : top + 31;
            }
            top = top + 31;
            this.uPanel1.Location = (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8) ? new Point(117, 30) : new Point(117, 30);
        }

        public InAFCMixerViewLData AFCMixerData
        {
            get { return this.afcMixerData; }
            set {
                // Handlers are detached from the old object before the field changes because
                // UnBindValue reads the field. Every input button is re-enabled so the next lock
                // pass in IscheckedButtonAPEnable saves this data's flags instead of writing
                // earlier saved flags into it.
                if (this.afcMixerData != value) {
                    this.UnBindValue();
                    this.afcMixerData = value;
                    foreach (var button in this.CheckedButtonList) {
                        button.Enabled = true;
                    }
                    this.UpdateParam();
                }
            }
        }
        public override IViewData ViewData
        {
            get {
                return this.AFCMixerData;
            }
            set {
                // Detaches the input-flag listener from the outgoing data before AFCMixerData
                // replaces it.
                if (this.afcMixerData != null) {
                    foreach (NotifyValue<bool> mixerValue in this.afcMixerData.MixerValues) {
                        mixerValue.PropertyChanged -= afcMixerData_PropertyChanged;
                    }
                }
                // Fetched first because UpdateParam, run by the AFCMixerData setter, reads
                // allMixerViewData to bind the output buttons. Assigning the field directly means
                // the external bypass and mixer handlers of _AllMixerViewData are not attached on
                // this path.
                this.allMixerViewData = this.getAllMixDataView();
                this.AFCMixerData = (InAFCMixerViewLData)value;
                if (this.afcMixerData != null) {
                    foreach (NotifyValue<bool> mixerValue in this.afcMixerData.MixerValues) {
                        mixerValue.PropertyChanged += afcMixerData_PropertyChanged;
                    }
                }
            }
        }
        /// <summary>
        /// Recomputes output enablement on any input flag change. Outputs are enabled when any flag
        /// in ExtMixer[0] is on and ExtBypass[0] is off, or when DuckerMixerValues is on; with
        /// ExtMixer[0] all off and the ducker on, they are still enabled.
        /// </summary>
        void afcMixerData_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (this.allMixerViewData == null) {
                return;
            }
            for (int i = 0; i < this.CheckedOutButtonList.Count; i++) {
                this.CheckedOutButtonList[i].Enabled = (Array.Exists(this.allMixerViewData.ExtMixer[0], d => d.Value) && !this.allMixerViewData.ExtBypass[0].Value) || this.afcMixerData.DuckerMixerValues.Value;
            }
        }
        public AllMixerViewLData _AllMixerViewData
        {
            // Returns a fresh lookup from ViewDataService, not the stored field.
            get { return this.getAllMixDataView(); }
            set {
                if (this.allMixerViewData != value) {
                    if (this.allMixerViewData != null) {
                        foreach (NotifyValue<bool> extbypass in this.allMixerViewData.ExtBypass) {
                            extbypass.PropertyChanged -= this.ExtBypass_PropertyChanged;
                        }
                        foreach (NotifyValue<bool>[] extmixers in this.allMixerViewData.ExtMixer) {
                            foreach (NotifyValue<bool> extmix in extmixers) {
                                extmix.PropertyChanged -= this.ExtMix_PropertyChanged;
                            }
                        }
                        // Handlers sit on columns 16 to 19 of rows 0 to 16, so MixerValues needs
                        // at least 17 rows of 20 flags; these loops must match the subscription
                        // loops below.
                        for (int k = 0; k < 4; k++) {
                            for (int i = 0; i < 17; i++) {

                                this.allMixerViewData.MixerValues[i][16 + k].PropertyChanged -= this.OutMixer_PropertyChanged;

                            }
                        }
                    }
                    this.allMixerViewData = value;
                    if (this.allMixerViewData != null) {
                        foreach (NotifyValue<bool> extbypass in this.allMixerViewData.ExtBypass) {
                            extbypass.PropertyChanged += this.ExtBypass_PropertyChanged;
                        }
                        foreach (NotifyValue<bool>[] extmixers in this.allMixerViewData.ExtMixer) {
                            foreach (NotifyValue<bool> extmix in extmixers) {
                                extmix.PropertyChanged += this.ExtMix_PropertyChanged;
                            }
                        }
                        for (int k = 0; k < 4; k++) {
                            for (int i = 0; i < 17; i++) {
                                this.allMixerViewData.MixerValues[i][16 + k].PropertyChanged += this.OutMixer_PropertyChanged;
                            }
                        }
                    }
                    this.UpdateParam();
                }
            }
        }
        /// <summary>
        /// Finds the external path that changed from the sender's position in ExtBypass. Every
        /// output button is then enabled only when one of that path's ExtMixer flags is on and the
        /// path is not bypassed. Column 16 + i is cleared for rows 0 to 15 whatever the result; for
        /// ExtBypass[1], column 17 is cleared.
        /// </summary>
        void ExtBypass_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            int i = Array.IndexOf(this.allMixerViewData.ExtBypass, sender);
            bool canenable = (Array.Exists(this.allMixerViewData.ExtMixer[i], d => d.Value) && !this.allMixerViewData.ExtBypass[i].Value);
            for (int j = 0; j < 16; j++) {
                this.CheckedOutButtonList[j].Enabled = canenable;
                if (this.allMixerViewData.MixerValues[j][i + 16].Value) {
                    this.allMixerViewData.MixerValues[j][i + 16].Value = false;
                }
            }
        }
        void ExtMix_PropertyChanged(object sender, PropertyChangedEventArgs e) {
        }




        void OutMixer_PropertyChanged(object sender, PropertyChangedEventArgs e) {
        }
        /// <summary>
        /// Resolves the AllMixerViewLData type by name in this view's namespace through reflection;
        /// GetType with false returns null instead of throwing when the name is missing. The as
        /// cast yields null for any other kind of result, and callers check the field for null
        /// before use.
        /// </summary>
        private AllMixerViewLData getAllMixDataView() {
            Type t = Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + ".AllMixerViewLData", false);
            return ViewDataService.GetViewData(t, 0, 0) as AllMixerViewLData;
        }

        /// <summary>
        /// Each flag setter copies the value onto its button's Enabled state; IsANCEnable drives
        /// the SPL button.
        /// </summary>
        private bool IsAutoMixerEnable
        {
            get { return isAutoMixerEnable; }
            set {
                isAutoMixerEnable = value;
                this.checkedButton_AutoMixer.Enabled = isAutoMixerEnable;
            }
        }

        private bool IsDuckerEnable
        {
            get { return isDuckerEnable; }
            set {
                isDuckerEnable = value;
                this.checkedButton_Ducker.Enabled = isDuckerEnable;
            }
        }

        private bool IsANCEnable
        {
            get { return isANCEnable; }
            set {
                isANCEnable = value;
                this.checkedButton_SPL.Enabled = isANCEnable;
            }
        }
        /// <summary>
        /// Rebuilds all bindings. It unbinds first so BindValue never attaches a handler twice,
        /// sets visibility and Value for inputs below InChnnNum and outputs below OutChnnNum, syncs
        /// derived state, then rebinds and lays out again. On a module with six inputs, buttons 6
        /// to 15 are hidden and left unbound.
        /// </summary>
        private void UpdateParam() {
            this.UnBindValue();
            this.checkedButton_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            if (this.afcMixerData != null) {


                for (int i = 0; i < this.CheckedButtonList.Count; i++) {
                    this.CheckedButtonList[i].Visible = (i < BasicConfig.ModuleInfo.InChnnNum);
                    if (i < BasicConfig.ModuleInfo.InChnnNum) {
                        this.CheckedButtonList[i].Value = this.afcMixerData.MixerValues[i];
                    }
                }
                // The auto-mixer and ducker buttons are both bound to DuckerMixerValues, so they
                // toggle together.
                this.checkedButton_AutoMixer.Value = this.afcMixerData.DuckerMixerValues;
                this.checkedButton_Ducker.Value = this.afcMixerData.DuckerMixerValues;
                this.checkedButton_SPL.Value = this.afcMixerData.SPLMixerValues;
            }

            if (this.allMixerViewData != null) {

                for (int i = 0; i < this.CheckedOutButtonList.Count; i++) {
                    this.CheckedOutButtonList[i].Visible = (i < BasicConfig.ModuleInfo.OutChnnNum);
                    if (i < BasicConfig.ModuleInfo.OutChnnNum) {
                        // Each output button edits column 16 of its own row in the shared matrix.
                        this.CheckedOutButtonList[i].Value = this.allMixerViewData.MixerValues[i][16];
                    }
                }
                for (int i = 0; i < this.CheckedOutButtonList.Count; i++) {
                    // This first pass looks only at ExtMixer[0]; the bypass and ducker terms apply
                    // the next time afcMixerData_PropertyChanged or
                    // AutoMixerValues_PropertyChanged runs.
                    this.CheckedOutButtonList[i].Enabled = Array.Exists(this.allMixerViewData.ExtMixer[0], v => v.Value);
                }
            }
            // Handlers are called with null sender and args to bring enable and lock states in
            // line with the new data. They run before BindValue, so the handlers it attaches are
            // still detached and the flag writes made here do not trigger them again.
            this.InANCMixerView_PropertyChanged(null, null);
            this.InDuckerMixerView_PropertyChanged(null, null);
            this.InAutoMixerView_PropertyChanged(null, null);
            this.afcMixerView_PropertyChanged(null, null);
            this.BindValue();
            this.Uiinit();

        }

        /// <summary>
        /// Subscribes the handlers for afcMixerData, and UnBindValue must remove the same set.
        /// DuckerMixerValues carries two handlers: the ducker lock and the output enable recompute.
        /// The per-input loop uses InAutoMixerValues.Length for all three source arrays, and
        /// channel names are watched for the 16 button slots.
        /// </summary>
        private void BindValue() {
            if (this.afcMixerData != null) {

                afcMixerData.DuckerMixerValues.PropertyChanged += this.DuckerMixerValues_PropertyChanged;
                afcMixerData.DuckerMixerValues.PropertyChanged += this.AutoMixerValues_PropertyChanged;
                afcMixerData.SPLMixerValues.PropertyChanged += this.SPLMixerValues_PropertyChanged;
                afcMixerData.InANCrouter.PropertyChanged += this.InANCMixerView_PropertyChanged;
                afcMixerData.InDuckerrouter.PropertyChanged += this.InDuckerMixerView_PropertyChanged;
                afcMixerData.ByPass.PropertyChanged += this.InAutoMixerView_PropertyChanged;
                for (int i = 0; i < this.afcMixerData.InAutoMixerValues.Length; i++) {
                    afcMixerData.InANCMixerValues[i].PropertyChanged += this.InANCMixerView_PropertyChanged;
                    afcMixerData.InDuckerMixerValues[i].PropertyChanged += this.InDuckerMixerView_PropertyChanged;
                    afcMixerData.InAutoMixerValues[i].PropertyChanged += this.InAutoMixerView_PropertyChanged;
                }
                for (int i = 0; i < this.CheckedButtonList.Count; i++) {
                    afcMixerData.InputChanName[i].PropertyChanged += this.afcMixerView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Mirror of BindValue. Any handler added there must be removed here, because UpdateParam
        /// calls this before every rebind.
        /// </summary>
        private void UnBindValue() {
            if (this.afcMixerData != null) {

                afcMixerData.DuckerMixerValues.PropertyChanged -= this.DuckerMixerValues_PropertyChanged;
                afcMixerData.DuckerMixerValues.PropertyChanged -= this.AutoMixerValues_PropertyChanged;
                afcMixerData.SPLMixerValues.PropertyChanged -= this.SPLMixerValues_PropertyChanged;
                afcMixerData.InANCrouter.PropertyChanged -= this.InANCMixerView_PropertyChanged;
                afcMixerData.InDuckerrouter.PropertyChanged -= this.InDuckerMixerView_PropertyChanged;
                afcMixerData.ByPass.PropertyChanged -= this.InAutoMixerView_PropertyChanged;
                for (int i = 0; i < this.afcMixerData.InAutoMixerValues.Length; i++) {
                    afcMixerData.InANCMixerValues[i].PropertyChanged -= this.InANCMixerView_PropertyChanged;
                    afcMixerData.InDuckerMixerValues[i].PropertyChanged -= this.InDuckerMixerView_PropertyChanged;
                    afcMixerData.InAutoMixerValues[i].PropertyChanged -= this.InAutoMixerView_PropertyChanged;
                }
                for (int i = 0; i < this.CheckedButtonList.Count; i++) {
                    afcMixerData.InputChanName[i].PropertyChanged -= this.afcMixerView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Sets each input button's tooltip to the localized alias prefix followed by that
        /// channel's name; the name array must not be longer than the 16 buttons.
        /// </summary>
        private void afcMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (this.afcMixerData == null) {
                return;
            }
            for (int i = 0; i < this.afcMixerData.InputChanName.Length; i++) {
                this.toolTip.SetToolTip(CheckedButtonList[i], Resources.InputChanAlias + this.afcMixerData.InputChanName[i].Value);
            }
        }

        private void afcOutMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e) {


        }



        /// <summary>
        /// Detaches handlers from afcMixerData before disposing, so the data objects stop calling
        /// into the disposed control.
        /// </summary>
        public override void ViewDispose() {
            base.ViewDispose();
            this.UnBindValue();
            if (this.afcMixerData != null) {
                foreach (NotifyValue<bool> mixerValue in this.afcMixerData.MixerValues) {
                    mixerValue.PropertyChanged -= afcMixerData_PropertyChanged;
                }
            }
            this.Dispose();
        }


        /// <summary>
        /// Per-input mixer flag saved when IscheckedButtonAPEnable locks a button and written back
        /// when it unlocks; one slot per input button.
        /// </summary>
        private bool[] saveStatus = new bool[16];

        public override void ChangeLanguage() {

            base.ChangeLanguage();
            this.label_Input.Text = Resources.MainView_Input;
            this.label_Output.Text = Resources.MainView_Output;
            this.checkedButton_AutoMixer.MyText = Resources.AECView_AutoMixer;
            // Refreshes the tooltips so their prefix follows the new language.
            this.afcMixerView_PropertyChanged(null, null);
        }

        /// <summary>
        /// Runs the lock pass first: it saves each affected input's flag while the button is still
        /// enabled, then clears it. Clearing here first would make the pass save false. With the
        /// ducker on, inputs flagged in InDuckerMixerValues and the router channel are cleared.
        /// Router values of 255 or more are skipped, while a router of 3 clears MixerValues[3].
        /// </summary>
        private void DuckerMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            this.IscheckedButtonAPEnable();
            if (this.afcMixerData != null && this.afcMixerData.DuckerMixerValues.Value) {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++) {
                    if (this.afcMixerData.InDuckerMixerValues[i].Value) {
                        this.afcMixerData.MixerValues[i].Value = false;
                    }
                }
                int router = this.afcMixerData.InDuckerrouter.Value;
                if (router < 255) {
                    this.afcMixerData.MixerValues[router].Value = false;
                }
            }
        }
        /// <summary>
        /// Same steps as the ducker handler, for SPL, using the ANC source flags and InANCrouter.
        /// </summary>
        private void SPLMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            this.IscheckedButtonAPEnable();
            if (this.afcMixerData != null && this.afcMixerData.SPLMixerValues.Value) {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++) {
                    if (this.afcMixerData.InANCMixerValues[i].Value) {
                        this.afcMixerData.MixerValues[i].Value = false;
                    }
                }
                int router = this.afcMixerData.InANCrouter.Value;
                if (router < 255) {
                    this.afcMixerData.MixerValues[router].Value = false;
                }
            }
        }
        /// <summary>
        /// Runs the lock pass, then applies the output enable rule shared with
        /// afcMixerData_PropertyChanged, since the ducker flag is one of its terms.
        /// </summary>
        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            this.IscheckedButtonAPEnable();
            if (this.allMixerViewData == null) {
                return;
            }
            for (int i = 0; i < this.CheckedOutButtonList.Count; i++) {
                this.CheckedOutButtonList[i].Enabled = (Array.Exists(this.allMixerViewData.ExtMixer[0], d => d.Value) && !this.allMixerViewData.ExtBypass[0].Value) || this.afcMixerData.DuckerMixerValues.Value;
            }

        }




        /// <summary>
        /// Locks inputs used as sources while the ducker or SPL is on. For each input below
        /// InChnnNum it checks, in order, ducker source or ducker router channel, ANC source or ANC
        /// router channel, then auto-mixer source. A matching input that is still enabled has its
        /// flag saved and cleared and is then disabled; checking Enabled first stops a repeat pass
        /// from saving the cleared false. Other inputs that are disabled get their saved flag back
        /// and are enabled.
        /// </summary>
        private void IscheckedButtonAPEnable() {
            if (this.afcMixerData != null) {
                if (this.afcMixerData.DuckerMixerValues.Value || this.afcMixerData.SPLMixerValues.Value) {

                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++) {

                        if (this.afcMixerData.DuckerMixerValues.Value) {
                            // The router channel counts as a source too, so the input routed to
                            // the ducker is locked even when its source flag is off.
                            if (this.afcMixerData.InDuckerMixerValues[i].Value || this.afcMixerData.InDuckerrouter.Value == i) {

                                if (this.CheckedButtonList[i].Enabled) {
                                    this.saveStatus[i] = this.afcMixerData.MixerValues[i].Value;
                                    this.afcMixerData.MixerValues[i].Value = false;
                                }
                                this.CheckedButtonList[i].Enabled = false;
                                continue;
                            }
                        }

                        if (this.afcMixerData.SPLMixerValues.Value) {
                            if (this.afcMixerData.InANCMixerValues[i].Value || this.afcMixerData.InANCrouter.Value == i) {
                                if (this.CheckedButtonList[i].Enabled) {
                                    this.saveStatus[i] = this.afcMixerData.MixerValues[i].Value;
                                    this.afcMixerData.MixerValues[i].Value = false;
                                }

                                this.CheckedButtonList[i].Enabled = false;
                                continue;
                            }
                        }
                        // Auto-mixer sources lock only on modules with an auto-mixer and only
                        // while DuckerMixerValues is on, the same flag the auto-mixer button is
                        // bound to.
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer && this.afcMixerData.DuckerMixerValues.Value) {
                            if (this.afcMixerData.InAutoMixerValues[i].Value) {
                                if (this.CheckedButtonList[i].Enabled) {
                                    this.saveStatus[i] = this.afcMixerData.MixerValues[i].Value;
                                    this.afcMixerData.MixerValues[i].Value = false;
                                }
                                this.CheckedButtonList[i].Enabled = false;

                                continue;
                            }
                        }
                        // This input is not claimed by any active processor, so a locked one gets
                        // back its saved flag.
                        if (!this.CheckedButtonList[i].Enabled) {
                            this.afcMixerData.MixerValues[i].Value = this.saveStatus[i];
                        }
                        this.CheckedButtonList[i].Enabled = true;

                    }

                }
                else {
                    // With both processors off every input is unlocked. For example, input 2,
                    // locked as the ducker router with true saved, gets MixerValues[2] set back to
                    // true and is enabled again.
                    for (int i = 0; i < this.CheckedButtonList.Count; i++) {
                        if (!this.CheckedButtonList[i].Enabled) {
                            this.afcMixerData.MixerValues[i].Value = this.saveStatus[i];
                        }
                        this.CheckedButtonList[i].Enabled = true;

                    }
                }
            }
            else {
                for (int i = 0; i < this.CheckedButtonList.Count; i++) {
                    if (!this.CheckedButtonList[i].Enabled) {
                        this.afcMixerData.MixerValues[i].Value = this.saveStatus[i];
                    }
                    this.CheckedButtonList[i].Enabled = true;

                }

            }
        }

        /// <summary>
        /// Enables the SPL button only when some input is an ANC source or InANCrouter is below
        /// 255. SPLMixerValues is forced in two cases: with no sources and a router of 255 or more
        /// it becomes false, and with a router below 255 it becomes true. With sources selected and
        /// no router, the user's setting stands.
        /// </summary>
        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (this.afcMixerData == null || this.afcMixerData == null) {
                return;
            }
            this.IsANCEnable = this.afcMixerData.InANCMixerValues.Any(v => v.Value) || this.afcMixerData.InANCrouter.Value < 255;

            if (!this.afcMixerData.InANCMixerValues.Any(v => v.Value) || this.afcMixerData.InANCrouter.Value < 255) {
                this.afcMixerData.SPLMixerValues.Value = this.afcMixerData.InANCMixerValues.Any(v => v.Value) || this.afcMixerData.InANCrouter.Value < 255;

            }
            // Called directly so the SPL lock pass runs even when the assignment above was
            // skipped.
            this.SPLMixerValues_PropertyChanged(null, null);

        }
        /// <summary>
        /// Applies the same rule to the ducker: IsDuckerEnable and DuckerMixerValues follow
        /// InDuckerMixerValues and InDuckerrouter, and then the ducker handler runs directly.
        /// </summary>
        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (this.afcMixerData == null || this.afcMixerData == null) {
                return;
            }
            this.IsDuckerEnable = this.afcMixerData.InDuckerMixerValues.Any(v => v.Value) || this.afcMixerData.InDuckerrouter.Value < 255;
            if (!this.afcMixerData.InDuckerMixerValues.Any(v => v.Value) || this.afcMixerData.InDuckerrouter.Value < 255) {
                this.afcMixerData.DuckerMixerValues.Value = this.afcMixerData.InDuckerMixerValues.Any(v => v.Value) || this.afcMixerData.InDuckerrouter.Value < 255;
            }
            this.DuckerMixerValues_PropertyChanged(null, null);

        }
    }
}
