/*
 * Binds the ANS mixer panel's checked buttons to two sources: the ANS mixer view data for inputs,
 * ANS functions and the level, and the shared all-mixer data for the output, USB and TEL feeds.
 * BasicConfig.ModuleInfo decides how many channel buttons are shown. The constructor builds
 * index-ordered button lists and the level choices. Assigning ViewData, AnsMixerViewData or
 * AllMixerViewData with a new instance runs UpdateParam, which unsubscribes, rebinds every button
 * Value, sets visibility, refreshes the derived states by calling the change handlers once, and
 * subscribes again through BindValue. ViewDispose unsubscribes before disposing the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tiger.bas.Configuration;
using Tiger.bas.NetData;
using Tiger.gui;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// The code of the ANS mixer panel (fields, constructor, data binding), taken from the complete
    /// Dante-64 sibling DanteView/InAnsMixerViewL, which has the same control names; the
    /// _checkedButtonIn1..16 buttons of this design are the network (Dante) inputs. The designer
    /// parts lay out the controls (the sibling's Uiinit, made for its own layout, is not taken),
    /// InAnsMixerView.Routing.cs holds the routing handlers.
    /// </summary>
    public partial class InAnsMixerView
    {
        /// <summary>
        /// Output feed buttons; position i is output channel i. UpdateParam binds each one to
        /// column 17 of row i in the all-mixer data, and its enabled state follows the ANS bus
        /// state.
        /// </summary>
        private readonly List<CheckedButton> _checkedOutButtonList;
        /// <summary>
        /// Input buttons; position i is bound to MixerValues[i] of the ANS data for the first
        /// InChnnNum channels, and its tooltip shows that channel's name.
        /// </summary>
        private readonly List<CheckedButton> _myCheckButtonList;
        /// <summary>
        /// Network input buttons in order In1..In16, bound to DanteMixerValues by position.
        /// </summary>
        private readonly List<CheckedButton> _danteInBtnList;
        private readonly bool[] _saveStatus = new bool[17];
        /// <summary>
        /// All-mixer data cached for UpdateParam and the output-enable checks. It is set by the
        /// ViewData setter, which fetches it from the service, or by the AllMixerViewData setter.
        /// </summary>
        private AllMixerViewData _allMixerViewData;
        private InAnsMixerViewData _ansMixerViewData;
        /// <summary>
        /// These three flags start true, the default Enabled state of a WinForms control. A first
        /// assignment of true therefore changes nothing, and only a change to false touches the
        /// button.
        /// </summary>
        private bool _isAncEnable = true;
        private bool _isAutoMixerEnable = true;
        private bool _isDuckerEnable = true;
        /// <summary>
        /// Network output buttons Out1..Out16; this code only sets their visibility and binds no
        /// Value to them.
        /// </summary>
        private readonly List<CheckedButton> _danteOutBtnList;
        /// <summary>
        /// Six display names; position i stands for the stored level i * 6, so the stored range is
        /// 0 to 30.
        /// </summary>
        private readonly string[] _levelName = { "0dB", "6dB", "12dB", "18dB", "24dB", "30dB" };
        /// <summary>
        /// Stored level to display name, filled in the constructor: 0 maps to "0dB", 6 to "6dB",
        /// and so on up to 30 to "30dB".
        /// </summary>
        private readonly Dictionary<int, string> _levelDic = new Dictionary<int, string>();
        /// <summary>
        /// Designer component container, released in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip _toolTip;
        private Tiger.gui.UserControls.UPanel _uPanel1;
        private System.Windows.Forms.Label _label1;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer0;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer15;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer14;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer1;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer13;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer2;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer12;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer3;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer11;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer4;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer10;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer5;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer9;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer6;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer8;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonOutAllMixer7;
        private System.Windows.Forms.Label _labelInput;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonAutoMixer;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonDucker;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer0;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonSpl;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer15;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer14;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer1;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer13;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer2;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer12;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer3;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer11;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer4;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer10;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer5;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer9;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer6;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer8;
        private Tiger.gui.UserControls.CheckedButton _myCheckButtonInAllMixer7;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonTel;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonUsb;
        private Tiger.gui.UserControls.UPanel _uPanel2;
        private Tiger.gui.UserControls.ComboFormBox _comboBoxLevel;
        private System.Windows.Forms.Label _lblAnsLevel;
        private System.Windows.Forms.Panel _pnlRemoteIn;
        private System.Windows.Forms.Label _labelDanteInput;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn16;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn5;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn11;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn12;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn8;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn15;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn6;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn4;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn2;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn10;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn13;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn14;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn7;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn3;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn9;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonIn1;
        private System.Windows.Forms.Panel _pnlRemoteOut;
        private System.Windows.Forms.Label _labelDanteOutput;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut16;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut5;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut11;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut12;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut8;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut1;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut15;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut9;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut6;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut3;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut4;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut7;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut2;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut14;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut10;
        private Tiger.gui.UserControls.CheckedButton _checkedButtonOut13;
        private System.Windows.Forms.Panel _pnlLocalIn;
        private System.Windows.Forms.Panel _pnlLocalOut;
        private System.Windows.Forms.Panel _panelLevel;

        /// <summary>
        /// The button lists are filled in index order after InitializeComponent has created the
        /// controls, so list position i matches channel i.
        /// </summary>
        public InAnsMixerView()
            : base(EViewType.Mixer, true) {
            // InitializeComponent has to run first: the lists below capture the control fields,
            // and those fields stay null until it creates the controls.
            this.InitializeComponent();
            // ChangeLanguage sets this text again, so a later language switch keeps the output
            // label current.
            this._label1.Text = Properties.Resources.MainView_Output;
            // The list holds exactly 16 buttons, and the UpdateParam, BindValue and tooltip loops
            // all use its Count.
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
            // The network buttons are numbered from 1, so list index 0 holds _checkedButtonIn1 and
            // index i holds button In(i+1).
            this._danteInBtnList = new List<CheckedButton> { this._checkedButtonIn1, this._checkedButtonIn2, this._checkedButtonIn3, this._checkedButtonIn4, this._checkedButtonIn5, this._checkedButtonIn6, this._checkedButtonIn7, this._checkedButtonIn8, this._checkedButtonIn9, this._checkedButtonIn10, this._checkedButtonIn11, this._checkedButtonIn12, this._checkedButtonIn13, this._checkedButtonIn14, this._checkedButtonIn15, this._checkedButtonIn16 };
            this._danteOutBtnList = new List<CheckedButton> { this._checkedButtonOut1, this._checkedButtonOut2, this._checkedButtonOut3, this._checkedButtonOut4, this._checkedButtonOut5, this._checkedButtonOut6, this._checkedButtonOut7, this._checkedButtonOut8, this._checkedButtonOut9, this._checkedButtonOut10, this._checkedButtonOut11, this._checkedButtonOut12, this._checkedButtonOut13, this._checkedButtonOut14, this._checkedButtonOut15, this._checkedButtonOut16 };

            // Each pair links a display name to its level boxed as object, which is the form the
            // combo box's data source takes.
            var list = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < _levelName.Length; i++)
            {
                // The level value is the index times 6: index 3 stores 18 and shows "18dB".
                list.Add(new DorpDownPair<string, object>(_levelName[i], i * 6));
                // Dictionary.Add throws on a duplicate key, but the keys 0, 6, 12, 18, 24 and 30
                // are all distinct.
                _levelDic.Add(i * 6, _levelName[i]);
            }
            // The combo box gets six entries in rising level order.
            _comboBoxLevel.DataSource = list;
        }

        private bool IsAutoMixerEnable {
            get {
                return this._isAutoMixerEnable;
            }

            set {
                // The button is touched only on an actual change, so setting the same value does
                // not re-apply Enabled.
                if (this._isAutoMixerEnable != value) {
                    this._isAutoMixerEnable = value;
                    this._myCheckButtonAutoMixer.Enabled = this._isAutoMixerEnable;
                }
            }
        }

        /// <summary>
        /// Same change-only pattern as IsAutoMixerEnable, here for the ducker button.
        /// </summary>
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

        /// <summary>
        /// Same change-only pattern, here for _myCheckButtonSpl.
        /// </summary>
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
        /// Public entry for the ANS data. A new instance triggers a full UpdateParam. With null,
        /// UpdateParam skips every part that reads this data.
        /// </summary>
        public InAnsMixerViewData AnsMixerViewData {
            get {
                return this._ansMixerViewData;
            }

            set {
                // Reassigning the same instance skips the rebind, so in-place changes to the
                // current data do not refresh the buttons.
                if (!ReferenceEquals(this._ansMixerViewData, value)) {
                    this._ansMixerViewData = value;
                    this.UpdateParam();
                }
            }
        }

        /// <summary>
        /// The getter returns the ANS data as IViewData. In the setter, a non-null value of another
        /// type makes the cast throw InvalidCastException, while null passes the cast.
        /// </summary>
        public override IViewData ViewData {
            get {
                return this.AnsMixerViewData;
            }

            set {
                // The all-mixer data is fetched before the cast assignment because the
                // AnsMixerViewData setter calls UpdateParam, which reads _allMixerViewData.
                this._allMixerViewData = this.GetAllMixDataView();
                this.AnsMixerViewData = (InAnsMixerViewData)value;
                if (this._ansMixerViewData != null) {
                    // These subscriptions are not removed in UnBindValue, and assigning the same
                    // data again adds a second handler to each value.
                    foreach (NotifyValue<bool> c in this._ansMixerViewData.MixerValues) {
                        // Every MixerValues entry gets the output-enable handler, including
                        // entries whose buttons are hidden, so a change on any input recomputes
                        // the output state.
                        c.PropertyChanged += this.ansMixerViewData_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Gives outside code fresh service data for the all-mixer view, while the setter rebinds
        /// only on a new instance.
        /// </summary>
        public AllMixerViewData AllMixerViewData {
            get {
                // The getter always fetches fresh data from the service and does not return the
                // field that the setter stores.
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
        /// Ignores sender and e and recomputes one shared flag for all output buttons. Example:
        /// ExtMixer[1] = {false, true} with ExtBypass[1] false enables them all; setting
        /// ExtBypass[1] to true disables them all.
        /// </summary>
        private void ansMixerViewData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            for (int i = 0; i < this._checkedOutButtonList.Count; i++) {
                // Every output button gets the same state: enabled only while at least one
                // ExtMixer[1] entry is on and ExtBypass[1] is off.
                this._checkedOutButtonList[i].Enabled = Array.Exists(
                    this._allMixerViewData.ExtMixer[1],
                    d => d.Value) && !this._allMixerViewData.ExtBypass[1].Value;
            }
        }

        /// <summary>
        /// The "as" cast gives null if the service returns some other view-data type.
        /// </summary>
        private AllMixerViewData GetAllMixDataView() {
            // The type is looked up by name in this view's namespace, so AllMixerViewData must
            // live in the same namespace; if it is not found the type is null.
            System.Type type = Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + ".AllMixerViewData", false);
            return Service.ViewDataService.GetViewData(type) as AllMixerViewData;
        }

        private void UpdateParam() {
            // Handlers are removed before rebinding so that repeated updates do not attach the
            // same handler twice to the same values.
            this.UnBindValue();
            // Visibility comes from the module configuration on every update, even when the ANS
            // data is null.
            this._myCheckButtonAutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            // Ducker and SPL are hidden when the auto-mixer exists (View/InANSMixerView).
            this._myCheckButtonDucker.Visible = BasicConfig.ModuleInfo.IsHaveDuck && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            this._myCheckButtonSpl.Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            if (this._ansMixerViewData != null) {
                for (int i = 0; i < this._myCheckButtonList.Count; i++) {
                    // Only the first InChnnNum input buttons are shown and bound; with InChnnNum
                    // above 16 the list index runs out, and MixerValues must hold at least that
                    // many entries.
                    this._myCheckButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    // Example: with InChnnNum = 8, buttons 0..7 are shown and bound to
                    // MixerValues[0..7], and buttons 8..15 are hidden and keep whatever Value they
                    // had before.
                    if (i < BasicConfig.ModuleInfo.InChnnNum) {
                        this._myCheckButtonList[i].Value = this._ansMixerViewData.MixerValues[i];
                    }
                }

                // The auto-mixer and ducker buttons are both bound to DuckerMixerValues, so
                // toggling one changes the other.
                this._myCheckButtonAutoMixer.Value = this._ansMixerViewData.DuckerMixerValues;
                this._myCheckButtonDucker.Value = this._ansMixerViewData.DuckerMixerValues;
                this._myCheckButtonSpl.Value = this._ansMixerViewData.SPLMixerValues;
                // Removing the handler before assigning and adding it back afterwards leaves
                // exactly one subscription on ANSLevel, however often UpdateParam runs.
                this._ansMixerViewData.ANSLevel.PropertyChanged -= this.ANSLevel_PropertyChanged;
                this._comboBoxLevel.Value = this._ansMixerViewData.ANSLevel;
                this._ansMixerViewData.ANSLevel.PropertyChanged += this.ANSLevel_PropertyChanged;
                // Direct call with null arguments so the combo box text matches the current level
                // at once, without waiting for a change event.
                this.ANSLevel_PropertyChanged(null, null);
                // The network (Dante) inputs and outputs of the device, as many as it has.
                for (int i = 0; i < this._danteInBtnList.Count; i++) {
                    // Example: InDigitChnNum = 4 shows In1..In4 bound to DanteMixerValues[0..3]
                    // and hides the other twelve.
                    this._danteInBtnList[i].Visible = i < BasicConfig.ModuleInfo.InDigitChnNum;
                    if (i < BasicConfig.ModuleInfo.InDigitChnNum) {
                        this._danteInBtnList[i].Value = this._ansMixerViewData.DanteMixerValues[i];
                    }
                }
                for (int i = 0; i < this._danteOutBtnList.Count; i++) {
                    this._danteOutBtnList[i].Visible = i < BasicConfig.ModuleInfo.OutDigitChnNum;
                }
                // A device without network channels hides the section headings as well as the
                // buttons.
                this._labelDanteInput.Visible = BasicConfig.ModuleInfo.InDigitChnNum > 0;
                this._labelDanteOutput.Visible = BasicConfig.ModuleInfo.OutDigitChnNum > 0;
            }

            // USB and TEL visibility depends only on the module configuration, set before the
            // all-mixer null check.
            this._checkedButtonUsb.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            this._checkedButtonTel.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
            if (this._allMixerViewData != null) {
                // USB binds to row 16 and TEL to row 17, both at column 17, so the all-mixer
                // MixerValues needs at least 18 rows.
                this._checkedButtonUsb.Value = this._allMixerViewData.MixerValues[16][17];
                this._checkedButtonTel.Value = this._allMixerViewData.MixerValues[17][17];
                for (int i = 0; i < this._checkedOutButtonList.Count; i++) {
                    // Example: OutChnnNum = 6 shows outputs 0..5 bound to rows 0..5 and hides the
                    // other ten.
                    this._checkedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    if (i < BasicConfig.ModuleInfo.OutChnnNum) {
                        // Each output's feed button binds to column 17 of that output's row in the
                        // shared all-mixer data, so every MixerValues row must have at least 18
                        // entries.
                        this._checkedOutButtonList[i].Value = this._allMixerViewData.MixerValues[i][17];
                    }
                }
            }

            // This loop reads _allMixerViewData without the null check used just above, so the
            // all-mixer data must be set before any update reaches here.
            for (int i = 0; i < this._checkedOutButtonList.Count; i++) {
                this._checkedOutButtonList[i].Enabled = Array.Exists(
                    this._allMixerViewData.ExtMixer[1],
                    d => d.Value) && !this._allMixerViewData.ExtBypass[1].Value;
            }

            // The handlers are called once with null arguments so the derived button states match
            // the data just bound before any change event arrives.
            this.InANCMixerView_PropertyChanged(null, null);
            this.InDuckerMixerView_PropertyChanged(null, null);
            this.InAutoMixerView_PropertyChanged(null, null);
            this.ansMixerView_PropertyChanged(null, null);
            // Subscribing comes last, after the bindings and the refresh calls above. Every += in
            // BindValue has a matching -= in UnBindValue.
            this.BindValue();
        }

        /// <summary>
        /// Subscribes the handlers to the ANS data values: ducker/auto-mixer, SPL, the ANC and
        /// ducker routers, ByPass, the per-input ANC/ducker/auto-mixer values, and the 16 channel
        /// names. Does nothing when the data is null.
        /// </summary>
        private void BindValue() {
            if (this._ansMixerViewData != null) {
                this._ansMixerViewData.DuckerMixerValues.PropertyChanged += this.DuckerMixerValues_PropertyChanged;
                // DuckerMixerValues drives both the ducker and auto-mixer handlers, matching the
                // shared binding in UpdateParam.
                this._ansMixerViewData.DuckerMixerValues.PropertyChanged += this.AutoMixerValues_PropertyChanged;
                this._ansMixerViewData.SPLMixerValues.PropertyChanged += this.SPLMixerValues_PropertyChanged;
                this._ansMixerViewData.InANCrouter.PropertyChanged += this.InANCMixerView_PropertyChanged;
                this._ansMixerViewData.InDuckerrouter.PropertyChanged += this.InDuckerMixerView_PropertyChanged;
                // ByPass changes go to the same handler as the auto-mixer inputs, so both refresh
                // one state.
                this._ansMixerViewData.ByPass.PropertyChanged += this.InAutoMixerView_PropertyChanged;
                // The loop length comes from InAutoMixerValues, so InAncMixerValues and
                // InDuckerMixerValues must be at least as long.
                for (int i = 0; i < this._ansMixerViewData.InAutoMixerValues.Length; i++) {
                    this._ansMixerViewData.InANCMixerValues[i].PropertyChanged += this.InANCMixerView_PropertyChanged;
                    this._ansMixerViewData.InDuckerMixerValues[i].PropertyChanged += this.InDuckerMixerView_PropertyChanged;
                    this._ansMixerViewData.InAutoMixerValues[i].PropertyChanged += this.InAutoMixerView_PropertyChanged;
                }

                // InputChanName must hold at least 16 entries, one per input button, regardless of
                // how many channels are visible.
                for (int i = 0; i < this._myCheckButtonList.Count; i++) {
                    this._ansMixerViewData.InputChanName[i].PropertyChanged += this.ansMixerView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Mirror of BindValue, removing the same handlers from the same values. Removing a
        /// delegate that was never added leaves a C# event unchanged, so the first UpdateParam can
        /// call this before any BindValue.
        /// </summary>
        private void UnBindValue() {
            if (this._ansMixerViewData != null) {
                this._ansMixerViewData.DuckerMixerValues.PropertyChanged -= this.DuckerMixerValues_PropertyChanged;
                this._ansMixerViewData.DuckerMixerValues.PropertyChanged -= this.AutoMixerValues_PropertyChanged;
                this._ansMixerViewData.SPLMixerValues.PropertyChanged -= this.SPLMixerValues_PropertyChanged;
                this._ansMixerViewData.InANCrouter.PropertyChanged -= this.InANCMixerView_PropertyChanged;
                this._ansMixerViewData.InDuckerrouter.PropertyChanged -= this.InDuckerMixerView_PropertyChanged;
                this._ansMixerViewData.ByPass.PropertyChanged -= this.InAutoMixerView_PropertyChanged;
                // Uses the same InAutoMixerValues length as BindValue so that each subscription
                // made there is removed here.
                for (int i = 0; i < this._ansMixerViewData.InAutoMixerValues.Length; i++) {
                    this._ansMixerViewData.InANCMixerValues[i].PropertyChanged -= this.InANCMixerView_PropertyChanged;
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
        /// Sets each input button's tooltip to the localized alias prefix followed by the channel's
        /// current name. Because of that prefix, ChangeLanguage calls this too.
        /// </summary>
        private void ansMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // This loop runs over InputChanName.Length and indexes the 16-button list, so it
            // relies on that array holding no more than 16 names. It also reads _ansMixerViewData
            // without a null check, so view data must be set before a language change.
            for (int i = 0; i < this._ansMixerViewData.InputChanName.Length; i++) {
                // Example: a channel named "Mic 1" gets a tooltip of the InputChanAlias resource
                // text followed directly by "Mic 1", with no separator added.
                this._toolTip.SetToolTip(
                    this._myCheckButtonList[i],
                    Properties.Resources.InputChanAlias + this._ansMixerViewData.InputChanName[i].Value);
            }
        }

        /// <summary>
        /// Only levels listed in _levelDic update the text.
        /// </summary>
        private void ANSLevel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Example: ANSLevel 12 shows "12dB". A value such as 13 is not a key, so the displayed
            // text stays as it was.
            if (this._ansMixerViewData != null && this._levelDic.ContainsKey(this._ansMixerViewData.ANSLevel.Value)) {
                this._comboBoxLevel.MyText = this._levelDic[this._ansMixerViewData.ANSLevel.Value];
            }
        }

        /// <summary>
        /// Reloads every resource-based caption after the base class has switched the language.
        /// </summary>
        public override void ChangeLanguage() {
            base.ChangeLanguage();
            this._lblAnsLevel.Text = Properties.Resources.ANS_Level_Text;
            this._labelDanteInput.Text = Properties.Resources.Dante_IN_Text;
            this._labelDanteOutput.Text = Properties.Resources.Dante_OUT_Text;
            this._checkedButtonUsb.MyText = Properties.Resources.RECTitle;
            this._checkedButtonTel.MyText = Properties.Resources.TEL_Title;
            this._myCheckButtonSpl.MyText = Properties.Resources.AECView_SPL;
            this._myCheckButtonDucker.MyText = Properties.Resources.AECView_Ducker;
            this._labelInput.Text = Properties.Resources.MainView_Input;
            this._label1.Text = Properties.Resources.MainView_Output;
            this._myCheckButtonAutoMixer.MyText = Properties.Resources.AECView_AutoMixer;
            // Rebuilds the tooltips, whose prefix is a resource string that has just changed
            // language.
            this.ansMixerView_PropertyChanged(null, null);
        }

        /// <summary>
        /// The base clean-up runs first, then the handlers are removed from the ANS data, and only
        /// after that is the control disposed.
        /// </summary>
        public override void ViewDispose() {
            base.ViewDispose();
            this.UnBindValue();
            // UnBindValue must run before Dispose so the data objects stop holding references to
            // this disposed view.
            this.Dispose();
        }

        /// <summary>
        /// Outputs can take the ANS bus only while it has an input and is not bypassed
        /// (ExtMixer[1], ExtBypass[1] of the all-mixer data).
        /// </summary>
        private void IsOutButtonEnabledd()
        {
            // The flag is computed once and, unlike the loops in UpdateParam, also sets the USB
            // and TEL buttons. Example: any ExtMixer[1] entry on with ExtBypass[1] off enables all
            // 16 outputs plus USB and TEL.
            bool enabled = Array.Exists(_allMixerViewData.ExtMixer[1], d => d.Value) && !_allMixerViewData.ExtBypass[1].Value;
            for (int i = 0; i < _checkedOutButtonList.Count; i++)
            {
                _checkedOutButtonList[i].Enabled = enabled;
            }
            _checkedButtonUsb.Enabled = enabled;
            _checkedButtonTel.Enabled = enabled;
        }

        /// <summary>
        /// Designer components such as the tooltip are released only when disposing is true, that
        /// is, through Dispose() rather than the finalizer. The base call then handles the child
        /// controls.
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
