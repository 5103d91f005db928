/*
 * A WinForms view that shows two grids of up to 16 toggle buttons: input buttons bound to the
 * MixerValues of an InAnsMixerViewLData, and output buttons bound to entry 17 of each row of an
 * AllMixerViewLData fetched from the view-data service. Assigning ViewData first refreshes the
 * all-mixer data and drops the old MixerValues subscriptions, then swaps the data, which runs
 * UpdateParam. UpdateParam unbinds, binds the buttons, sets visibility from the configured channel
 * counts, refreshes the display through the handlers, redoes the layout and then binds again.
 * Output buttons are enabled when any ExtMixer[1] value is true and ExtBypass[1] is false, and
 * this is rechecked whenever an input MixerValues entry changes. ViewDispose removes both sets of
 * subscriptions before disposing the control.
 */
namespace Tiger.app.View.SimpleView.DanteView {
    using Tiger.bas.Configuration;
    using Tiger.bas.NetData;
    using Tiger.gui.UserControls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    public partial class InAnsMixerViewL : BaseView {
        /// <summary>
        /// Output buttons in channel order; index i is bound to AllMixerViewData.MixerValues[i][17]
        /// and is shown only while i is below OutChnnNum.
        /// </summary>
        private readonly List<CheckedButton> _checkedOutButtonList;
        /// <summary>
        /// Input buttons in channel order; index i pairs with MixerValues[i] and InputChanName[i]
        /// of the current InAnsMixerViewLData.
        /// </summary>
        private readonly List<CheckedButton> _myCheckButtonList;
        private readonly bool[] _saveStatus = new bool[17];
        /// <summary>
        /// Cached all-mixer data, fetched again on every ViewData assignment; while it is null the
        /// output buttons are neither bound nor re-enabled.
        /// </summary>
        private AllMixerViewLData _allMixerViewData;
        private InAnsMixerViewLData _ansMixerViewData;
        private IContainer components;
        /// <summary>
        /// These three flags start true to match the default enabled state of their buttons, so a
        /// setter only touches the UI when the value actually flips.
        /// </summary>
        private bool _isAncEnable = true;
        private bool _isAutoMixerEnable = true;
        private bool _isDuckerEnable = true;
        private Label _label1;
        private Label _labelInput;
        private CheckedButton _myCheckButtonAutoMixer;
        private CheckedButton _myCheckButtonDucker;
        private CheckedButton _myCheckButtonInAllMixer0;
        private CheckedButton _myCheckButtonInAllMixer1;
        private CheckedButton _myCheckButtonInAllMixer10;
        private CheckedButton _myCheckButtonInAllMixer11;
        private CheckedButton _myCheckButtonInAllMixer12;
        private CheckedButton _myCheckButtonInAllMixer13;
        private CheckedButton _myCheckButtonInAllMixer14;
        private CheckedButton _myCheckButtonInAllMixer15;
        private CheckedButton _myCheckButtonInAllMixer2;
        private CheckedButton _myCheckButtonInAllMixer3;
        private CheckedButton _myCheckButtonInAllMixer4;
        private CheckedButton _myCheckButtonInAllMixer5;
        private CheckedButton _myCheckButtonInAllMixer6;
        private CheckedButton _myCheckButtonInAllMixer7;
        private CheckedButton _myCheckButtonInAllMixer8;
        private CheckedButton _myCheckButtonInAllMixer9;
        private CheckedButton _myCheckButtonOutAllMixer0;
        private CheckedButton _myCheckButtonOutAllMixer1;
        private CheckedButton _myCheckButtonOutAllMixer10;
        private CheckedButton _myCheckButtonOutAllMixer11;
        private CheckedButton _myCheckButtonOutAllMixer12;
        private CheckedButton _myCheckButtonOutAllMixer13;
        private CheckedButton _myCheckButtonOutAllMixer14;
        private CheckedButton _myCheckButtonOutAllMixer15;
        private CheckedButton _myCheckButtonOutAllMixer2;
        private CheckedButton _myCheckButtonOutAllMixer3;
        private CheckedButton _myCheckButtonOutAllMixer4;
        private CheckedButton _myCheckButtonOutAllMixer5;
        private CheckedButton _myCheckButtonOutAllMixer6;
        private CheckedButton _myCheckButtonOutAllMixer7;
        private CheckedButton _myCheckButtonOutAllMixer8;
        private CheckedButton _myCheckButtonOutAllMixer9;
        private CheckedButton _myCheckButtonSpl;
        private ToolTip _toolTip;
        private UPanel _uPanel1;
        public InAnsMixerViewL()
            : base(gui.EViewType.InAnc, true) {
            // InitializeComponent must run before the lists below are built, because they capture
            // the designer-created button references; built earlier, they would hold nulls.
            this.InitializeComponent();
            // The same text is set again by ChangeLanguage when the language switches.
            this._label1.Text = Properties.Resources.MainView_Output;
            this._myCheckButtonList = new List<CheckedButton> {
                                                                  this._myCheckButtonInAllMixer0,
                                                                  this._myCheckButtonInAllMixer1,
                                                                  this._myCheckButtonInAllMixer2,
                                                                  this._myCheckButtonInAllMixer3,
                                                                  this._myCheckButtonInAllMixer4,
                                                                  this._myCheckButtonInAllMixer5,
                                                                  this._myCheckButtonInAllMixer6,
                                                                  this._myCheckButtonInAllMixer7,
                                                                  this._myCheckButtonInAllMixer8,
                                                                  this._myCheckButtonInAllMixer9,
                                                                  this._myCheckButtonInAllMixer10,
                                                                  this._myCheckButtonInAllMixer11,
                                                                  this._myCheckButtonInAllMixer12,
                                                                  this._myCheckButtonInAllMixer13,
                                                                  this._myCheckButtonInAllMixer14,
                                                                  this._myCheckButtonInAllMixer15
                                                              };
            this._checkedOutButtonList = new List<CheckedButton> {
                                                                     this._myCheckButtonOutAllMixer0,
                                                                     this._myCheckButtonOutAllMixer1,
                                                                     this._myCheckButtonOutAllMixer2,
                                                                     this._myCheckButtonOutAllMixer3,
                                                                     this._myCheckButtonOutAllMixer4,
                                                                     this._myCheckButtonOutAllMixer5,
                                                                     this._myCheckButtonOutAllMixer6,
                                                                     this._myCheckButtonOutAllMixer7,
                                                                     this._myCheckButtonOutAllMixer8,
                                                                     this._myCheckButtonOutAllMixer9,
                                                                     this._myCheckButtonOutAllMixer10,
                                                                     this._myCheckButtonOutAllMixer11,
                                                                     this._myCheckButtonOutAllMixer12,
                                                                     this._myCheckButtonOutAllMixer13,
                                                                     this._myCheckButtonOutAllMixer14,
                                                                     this._myCheckButtonOutAllMixer15
                                                                 };
            // The first layout pass runs with no data bound; UpdateParam repeats it after each
            // data change.
            this.Uiinit();
        }

        /// <summary>
        /// The setter writes Enabled only when the value changes, so assigning the same value twice
        /// leaves the button alone.
        /// </summary>
        private bool IsAutoMixerEnable {
            get {
                return this._isAutoMixerEnable;
            }

            set {
                if (this._isAutoMixerEnable != value) {
                    this._isAutoMixerEnable = value;
                    this._myCheckButtonAutoMixer.Enabled = this._isAutoMixerEnable;
                }
            }
        }

        private bool IsDuckerEnable {
            get {
                return this._isDuckerEnable;
            }

            set {
                if (this._isDuckerEnable != value) {
                    this._isDuckerEnable = value;
                    this._myCheckButtonDucker.Enabled = this._isDuckerEnable;
                }
            }
        }

        private bool IsAncEnable {
            get {
                return this._isAncEnable;
            }

            set {
                if (this._isAncEnable != value) {
                    this._isAncEnable = value;
                    this._myCheckButtonSpl.Enabled = this._isAncEnable;
                }
            }
        }

        /// <summary>
        /// The setter ignores a repeated reference, so nothing is rebound. For a new reference it
        /// detaches the handlers from the old data before replacing it, re-enables every input
        /// button, and lets UpdateParam bind the new data. A null value still unbinds the old data
        /// and runs UpdateParam.
        /// </summary>
        public InAnsMixerViewLData AnsMixerViewData {
            get {
                return this._ansMixerViewData;
            }

            set {
                if (!ReferenceEquals(this._ansMixerViewData, value)) {
                    this.UnBindValue();
                    this._ansMixerViewData = value;
                    foreach (CheckedButton button in this._myCheckButtonList) {
                        button.Enabled = true;
                    }
                    this.UpdateParam();
                }
            }
        }

        public override IViewData ViewData {
            get {
                return this.AnsMixerViewData;
            }

            set {
                // The all-mixer data is fetched before the assignment below because that
                // assignment runs UpdateParam, which reads the cache. UnBindMixerValues must run
                // while _ansMixerViewData still holds the old reference, since it walks that
                // object's values.
                this._allMixerViewData = this.GetAllMixDataView();
                this.UnBindMixerValues();
                // A value of a different IViewData type makes this cast throw; null passes and
                // clears the view.
                this.AnsMixerViewData = (InAnsMixerViewLData)value;
                if (this._ansMixerViewData != null) {
                    // These subscriptions are not removed in UnBindValue; UnBindMixerValues
                    // removes them before each assignment and on dispose.
                    foreach (NotifyValue<bool> c in this._ansMixerViewData.MixerValues) {
                        c.PropertyChanged += this.ansMixerViewData_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// The getter asks the service every time instead of returning the cache. The setter stores
        /// the value and refreshes only when the reference is new.
        /// </summary>
        public AllMixerViewLData AllMixerViewData {
            get {
                return this.GetAllMixDataView();
            }

            set {
                if (!ReferenceEquals(this._allMixerViewData, value)) {
                    this._allMixerViewData = value;
                    this.UpdateParam();
                }
            }
        }

        /// <summary>
        /// Each list is laid out in two columns of eight, with rows starting at y=43 and stepping
        /// 31 pixels. Inputs sit at x=17 and x=65, outputs at x=129 and x=177.
        /// </summary>
        private void Uiinit() {
            int an = 17;
            int bn = 65;
            int cn = 43;
            for (int i = 0; i < this._myCheckButtonList.Count; i++) {
                this._myCheckButtonList[i].Top += 3;
                this._myCheckButtonList[i].Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
                if (i < 8) {
                    this._myCheckButtonList[i].Location = new System.Drawing.Point(an, cn);
                    // With at most 8 input channels only the first column shows, so its buttons
                    // use the 88-pixel-wide "_L" images. With more channels they shrink to 40
                    // pixels so both columns fit. Buttons 8 to 15 keep their designer size and
                    // images.
                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8) {
                        this._myCheckButtonList[i].Size = new System.Drawing.Size(88, 25);
                        this._myCheckButtonList[i].CheckedBackPic = Properties.Resources.AFC_MIC2_L;
                        this._myCheckButtonList[i].UnCheckedBackPic = Properties.Resources.AFC_UNSET1_L;
                        this._myCheckButtonList[i].UnEnablePic = Properties.Resources.AFC_MIC3_L;
                    } else {
                        this._myCheckButtonList[i].Size = new System.Drawing.Size(40, 25);
                        this._myCheckButtonList[i].CheckedBackPic = Properties.Resources.AFC_MIC2;
                        this._myCheckButtonList[i].UnCheckedBackPic = Properties.Resources.AFC_UNSET1;
                        this._myCheckButtonList[i].UnEnablePic = Properties.Resources.AFC_MIC3;
                    }
                } else {
                    this._myCheckButtonList[i].Location = new System.Drawing.Point(bn, cn);
                }

                // Trace: i=0 sits at y=43 and i=7 at 43+7*31=260. After i=7, cn resets to 43, so
                // i=8 starts the second column at the top. After i=15, cn ends at 43+8*31=291.
                cn = i == 7 ? 43 : cn + 31;
            }

            // Uses the cn left by the loop, so the auto mixer button lands at (17, 291), one row
            // below both input columns.
            this._myCheckButtonAutoMixer.Location = new System.Drawing.Point(an, cn);
            an = 129;
            bn = 177;
            cn = 43;
            for (int i = 0; i < this._checkedOutButtonList.Count; i++) {
                this._checkedOutButtonList[i].Top += 3;
                this._checkedOutButtonList[i].Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
                if (i < 8) {
                    this._checkedOutButtonList[i].Location = new System.Drawing.Point(an, cn);
                    // This width and image choice tests the input channel count, not OutChnnNum,
                    // so the output button sizes follow the number of inputs.
                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8) {
                        this._checkedOutButtonList[i].Size = new System.Drawing.Size(88, 25);
                        this._checkedOutButtonList[i].CheckedBackPic = Properties.Resources.AFC_spk2_L;
                        this._checkedOutButtonList[i].UnCheckedBackPic = Properties.Resources.AFC_UNSET1_L;
                        this._checkedOutButtonList[i].UnEnablePic = Properties.Resources.AFC_MIC3_L;
                    } else {
                        this._checkedOutButtonList[i].Size = new System.Drawing.Size(40, 25);
                        this._checkedOutButtonList[i].CheckedBackPic = Properties.Resources.AFC_spk2;
                        this._checkedOutButtonList[i].UnCheckedBackPic = Properties.Resources.AFC_UNSET1;
                        this._checkedOutButtonList[i].UnEnablePic = Properties.Resources.AFC_MIC3;
                    }
                } else {
                    this._checkedOutButtonList[i].Location = new System.Drawing.Point(bn, cn);
                }

                cn = i == 7 ? 43 : cn + 31;
            }

            this._uPanel1.Location = BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8
                                         ? new System.Drawing.Point(117, 30)
                                         : new System.Drawing.Point(117, 30);
        }

        /// <summary>
        /// The handler ignores which value changed and applies one result to every output button.
        /// Example: if any ExtMixer[1] entry is true and ExtBypass[1] is false, all are enabled; if
        /// ExtBypass[1] turns true, all are disabled.
        /// </summary>
        private void ansMixerViewData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (this._allMixerViewData == null) {
                return;
            }
            for (int i = 0; i < this._checkedOutButtonList.Count; i++) {
                this._checkedOutButtonList[i].Enabled = Array.Exists(
                    this._allMixerViewData.ExtMixer[1],
                    d => d.Value) && !this._allMixerViewData.ExtBypass[1].Value;
            }
        }

        private AllMixerViewLData GetAllMixDataView() {
            // The type is looked up by name in this view's namespace within the executing
            // assembly; the false argument yields null instead of throwing when it is absent. The
            // "as" cast yields null if the service returns some other type.
            System.Type type = Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + ".AllMixerViewLData", false);
            return Service.ViewDataService.GetViewData(type, 0, 0) as AllMixerViewLData;
        }

        /// <summary>
        /// UpdateParam rebuilds the view from both data objects. The unbind and bind calls at
        /// either end keep each handler attached once per data object, however often this method
        /// runs.
        /// </summary>
        private void UpdateParam() {
            // Unbinding first keeps the Value assignments and the explicit handler calls below
            // from also firing through subscriptions.
            this.UnBindValue();
            // Auto mixer visibility comes from the module configuration, not from the bound data,
            // so it is set even when no data is assigned.
            this._myCheckButtonAutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            if (this._ansMixerViewData != null) {
                for (int i = 0; i < this._myCheckButtonList.Count; i++) {
                    // Example with InChnnNum = 12: buttons 0–11 are visible and bound, while 12–15
                    // are hidden and keep whatever Value they had before.
                    this._myCheckButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    if (i < BasicConfig.ModuleInfo.InChnnNum) {
                        this._myCheckButtonList[i].Value = this._ansMixerViewData.MixerValues[i];
                    }
                }

                this._myCheckButtonAutoMixer.Value = this._ansMixerViewData.DuckerMixerValues;
                this._myCheckButtonDucker.Value = this._ansMixerViewData.DuckerMixerValues;
                this._myCheckButtonSpl.Value = this._ansMixerViewData.SplMixerValues;
            }

            if (this._allMixerViewData != null) {
                for (int i = 0; i < this._checkedOutButtonList.Count; i++) {
                    this._checkedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    if (i < BasicConfig.ModuleInfo.OutChnnNum) {
                        // Each all-mixer row must hold at least 18 entries for index 17 to exist.
                        this._checkedOutButtonList[i].Value = this._allMixerViewData.MixerValues[i][17];
                    }
                }
            }

            // This loop is skipped while the all-mixer data is not set.
            if (this._allMixerViewData != null) {
                for (int i = 0; i < this._checkedOutButtonList.Count; i++) {
                    this._checkedOutButtonList[i].Enabled = Array.Exists(
                        this._allMixerViewData.ExtMixer[1],
                        d => d.Value) && !this._allMixerViewData.ExtBypass[1].Value;
                }
            }

            // The handlers are called directly with null sender and arguments to sync the display
            // with the new data, so each one must tolerate nulls.
            this.InANCMixerView_PropertyChanged(null, null);
            this.InDuckerMixerView_PropertyChanged(null, null);
            this.InAutoMixerView_PropertyChanged(null, null);
            this.ansMixerView_PropertyChanged(null, null);
            // The layout is redone because the button sizes and images depend on configuration
            // that may have changed since construction.
            this.Uiinit();
            // Binding comes last so none of the updates above fire through the new subscriptions.
            this.BindValue();
        }

        /// <summary>
        /// Every subscription added here must have a matching removal in UnBindValue. Otherwise
        /// each UpdateParam call would stack another copy of the handler on the same data.
        /// </summary>
        private void BindValue() {
            if (this._ansMixerViewData != null) {
                this._ansMixerViewData.DuckerMixerValues.PropertyChanged += this.DuckerMixerValues_PropertyChanged;
                this._ansMixerViewData.DuckerMixerValues.PropertyChanged += this.AutoMixerValues_PropertyChanged;
                this._ansMixerViewData.SplMixerValues.PropertyChanged += this.SPLMixerValues_PropertyChanged;
                this._ansMixerViewData.InAnCrouter.PropertyChanged += this.InANCMixerView_PropertyChanged;
                this._ansMixerViewData.InDuckerrouter.PropertyChanged += this.InDuckerMixerView_PropertyChanged;
                this._ansMixerViewData.ByPass.PropertyChanged += this.InAutoMixerView_PropertyChanged;
                // The loop length comes from InAutoMixerValues, so InAncMixerValues and
                // InDuckerMixerValues must be at least as long.
                for (int i = 0; i < this._ansMixerViewData.InAutoMixerValues.Length; i++) {
                    this._ansMixerViewData.InAncMixerValues[i].PropertyChanged += this.InANCMixerView_PropertyChanged;
                    this._ansMixerViewData.InDuckerMixerValues[i].PropertyChanged += this.InDuckerMixerView_PropertyChanged;
                    this._ansMixerViewData.InAutoMixerValues[i].PropertyChanged += this.InAutoMixerView_PropertyChanged;
                }

                // The bound is the button count of 16, so InputChanName must hold at least 16
                // entries.
                for (int i = 0; i < this._myCheckButtonList.Count; i++) {
                    this._ansMixerViewData.InputChanName[i].PropertyChanged += this.ansMixerView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Mirrors BindValue line for line on the current _ansMixerViewData. It must run before
        /// that field is replaced, because afterwards the old object can no longer be reached.
        /// </summary>
        private void UnBindValue() {
            if (this._ansMixerViewData != null) {
                this._ansMixerViewData.DuckerMixerValues.PropertyChanged -= this.DuckerMixerValues_PropertyChanged;
                this._ansMixerViewData.DuckerMixerValues.PropertyChanged -= this.AutoMixerValues_PropertyChanged;
                this._ansMixerViewData.SplMixerValues.PropertyChanged -= this.SPLMixerValues_PropertyChanged;
                this._ansMixerViewData.InAnCrouter.PropertyChanged -= this.InANCMixerView_PropertyChanged;
                this._ansMixerViewData.InDuckerrouter.PropertyChanged -= this.InDuckerMixerView_PropertyChanged;
                this._ansMixerViewData.ByPass.PropertyChanged -= this.InAutoMixerView_PropertyChanged;
                for (int i = 0; i < this._ansMixerViewData.InAutoMixerValues.Length; i++) {
                    this._ansMixerViewData.InAncMixerValues[i].PropertyChanged -= this.InANCMixerView_PropertyChanged;
                    this._ansMixerViewData.InDuckerMixerValues[i].PropertyChanged -=
                        this.InDuckerMixerView_PropertyChanged;
                    this._ansMixerViewData.InAutoMixerValues[i].PropertyChanged -= this.InAutoMixerView_PropertyChanged;
                }

                for (int i = 0; i < this._myCheckButtonList.Count; i++) {
                    this._ansMixerViewData.InputChanName[i].PropertyChanged -= this.ansMixerView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Sets each input button's tooltip to the localized alias prefix followed by that
        /// channel's current name.
        /// </summary>
        private void ansMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // This loop runs over InputChanName.Length and indexes the 16-button list, so it
            // relies on that array holding no more than 16 names. It does nothing while
            // _ansMixerViewData is not set.
            if (this._ansMixerViewData == null) {
                return;
            }

            for (int i = 0; i < this._ansMixerViewData.InputChanName.Length; i++) {
                this._toolTip.SetToolTip(
                    this._myCheckButtonList[i],
                    Properties.Resources.InputChanAlias + this._ansMixerViewData.InputChanName[i].Value);
            }
        }

        /// <summary>
        /// Reapplying the tooltips makes them pick up the InputChanAlias prefix in the new
        /// language, since the tooltip text is built from the resource on each call.
        /// </summary>
        public override void ChangeLanguage() {
            base.ChangeLanguage();
            this._labelInput.Text = Properties.Resources.MainView_Input;
            this._label1.Text = Properties.Resources.MainView_Output;
            this._myCheckButtonAutoMixer.MyText = Properties.Resources.AECView_AutoMixer;
            this.ansMixerView_PropertyChanged(null, null);
        }

        /// <summary>
        /// Both sets of subscriptions are removed before Dispose, so the data objects stop calling
        /// into the disposed control.
        /// </summary>
        public override void ViewDispose() {
            base.ViewDispose();
            this.UnBindValue();
            this.UnBindMixerValues();
            this.Dispose();
        }

        /// <summary>
        /// Removes the handler that the ViewData setter attaches to each MixerValues entry. It
        /// reads the current field, so callers must invoke it before the reference changes.
        /// </summary>
        private void UnBindMixerValues() {
            if (this._ansMixerViewData != null) {
                foreach (NotifyValue<bool> c in this._ansMixerViewData.MixerValues) {
                    c.PropertyChanged -= this.ansMixerViewData_PropertyChanged;
                }
            }
        }
    }
}
