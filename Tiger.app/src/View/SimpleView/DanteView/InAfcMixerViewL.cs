/*
 * Runs a WinForms panel of 16 input and 16 output toggle buttons that switch mixer routes, and
 * keeps those buttons in step with the ducker, SPL and auto-mixer switches of the bound data.
 * Setting ViewData does three things: it fetches the shared AllMixerViewLData from
 * ViewDataService, stores the InAfcMixerViewLData, and subscribes to its input mixer values. Each
 * change of bound data runs UpdateParam, which unbinds events, attaches each button to its value,
 * replays the state handlers, rebinds and redoes the layout. The property-changed handlers then
 * clear and lock any input claimed by an active ducker or SPL route. They keep its previous value
 * in _saveStatus and restore it when the claim ends. Output buttons are enabled from the external
 * mixer and bypass flags. ViewDispose detaches the handlers before disposing the control.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tiger.bas.Configuration;
using Tiger.bas.NetData;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.gui;
using Tiger.gui.UserControls;

#endregion

namespace Tiger.app.View.SimpleView.DanteView
{
    [ToolboxItem(true)]
    public partial class InAfcMixerViewL : BaseView
    {
        /// <summary>
        /// Holds one remembered mixer value per input button, indexed like _checkedButtonList.
        /// IscheckedButtonApEnable writes a slot when it force-disables a button and reads it back
        /// when the button is re-enabled.
        /// </summary>
        private readonly bool[] _saveStatus = new bool[16];
        private InAfcMixerViewLData _afcMixerData;
        private AllMixerViewLData _allMixerViewData;
        /// <summary>
        /// Input buttons in channel order, so index i always matches MixerValues[i],
        /// InputChanName[i] and _saveStatus[i], whatever order the designer fields are declared in.
        /// </summary>
        private readonly System.Collections.Generic.List<CheckedButton> _checkedButtonList;
        private readonly System.Collections.Generic.List<CheckedButton> _checkedOutButtonList;
        private bool _isAncEnable = true;
        private bool _isAutoMixerEnable = true;
        private bool _isDuckerEnable = true;
        private ToolTip _toolTip;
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
        private Label label_Input;
        private Label label_Output;
        private CheckedButton checkedButton_OutAllMixer_0;
        private CheckedButton checkedButton_OutAllMixer_8;
        private CheckedButton checkedButton_OutAllMixer_2;
        private CheckedButton checkedButton4;
        private CheckedButton checkedButton_OutAllMixer_6;
        private CheckedButton checkedButton_OutAllMixer_13;
        private CheckedButton checkedButton7;
        private CheckedButton checkedButton_OutAllMixer_12;
        private CheckedButton checkedButton_OutAllMixer_9;
        private CheckedButton checkedButton_OutAllMixer_1;
        private CheckedButton checkedButton_OutAllMixer_3;
        private CheckedButton checkedButton12;
        private CheckedButton checkedButton_OutAllMixer_5;
        private CheckedButton checkedButton_OutAllMixer_14;
        private CheckedButton checkedButton_OutAllMixer_7;
        private CheckedButton checkedButton_OutAllMixer_11;
        private CheckedButton checkedButton_OutAllMixer_10;
        private CheckedButton checkedButton_OutAllMixer_4;
        private CheckedButton checkedButton_OutAllMixer_15;
        private UPanel uPanel1;

        #region 构造函数

        public InAfcMixerViewL() : base(EViewType.VT_Console, true)
        {
            // The designer must create the controls before the two lists are filled; if the lists
            // were built first they would capture null references.
            InitializeComponent();
            _checkedButtonList =
                new System.Collections.Generic.List<CheckedButton>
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
                    checkedButton_InAllMixer_15
                };


            _checkedOutButtonList =
               new System.Collections.Generic.List<CheckedButton>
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

            // Needs both lists, so it runs last; UpdateParam calls it again after every rebinding.
            Uiinit();
        }


        #endregion

        #region Method

        private bool IsAutoMixerEnable
        {
            get => _isAutoMixerEnable;
            // The setter copies the flag onto the matching button's Enabled state, so the field
            // and the control cannot drift apart; the same pattern holds for IsDuckerEnable and
            // IsAncEnable.
            set
            {
                _isAutoMixerEnable = value;
                checkedButton_AutoMixer.Enabled = _isAutoMixerEnable;
            }
        }

        private bool IsDuckerEnable
        {
            get => _isDuckerEnable;
            set
            {
                _isDuckerEnable = value;
                checkedButton_Ducker.Enabled = _isDuckerEnable;
            }
        }

        private bool IsAncEnable
        {
            get => _isAncEnable;
            set
            {
                _isAncEnable = value;
                checkedButton_SPL.Enabled = _isAncEnable;
            }
        }

        public InAfcMixerViewLData AfcMixerData
        {
            get => _afcMixerData;
            set
            {
                // Assigning the same instance does nothing, so no rebinding happens and no input
                // button is re-enabled.
                if (_afcMixerData != value)
                {
                    // The old data's handlers are removed before the field is replaced; otherwise
                    // they would stay attached to an object this view no longer shows.
                    UnBindValue();
                    _afcMixerData = value;
                    // Every input button starts enabled for new data; IscheckedButtonApEnable, run
                    // from the replayed handlers in UpdateParam, then disables the ones that an
                    // active ducker or SPL route claims.
                    foreach (var button in _checkedButtonList)
                    {
                        button.Enabled = true;
                    }
                    UpdateParam();
                }
            }
        }

        public override IViewData ViewData
        {
            get => AfcMixerData;
            set
            {
                // Must run before AfcMixerData changes, because it unsubscribes from whatever
                // _afcMixerData holds at that moment.
                UnBindMixerValues();
                // Writes the field directly instead of going through AllMixerViewData, so the
                // ExtBypass, ExtMixer and output-column subscriptions made in that setter are not
                // set up on this path.
                _allMixerViewData = GetAllMixDataView();
                AfcMixerData = (InAfcMixerViewLData) value;
                if (_afcMixerData!=null)
                {
                    // Any change to an input mixer value re-evaluates the output buttons' enabled
                    // state in afcMixerData_PropertyChanged.
                    foreach (var v in _afcMixerData.MixerValues)
                    {
                        v.PropertyChanged += afcMixerData_PropertyChanged;
                        
                    }
                }

            }
        }

        public AllMixerViewLData AllMixerViewData
        {
            // The getter performs a fresh service lookup on every read rather than returning
            // _allMixerViewData.
            get => GetAllMixDataView();
            set
            {
                if (_allMixerViewData != value)
                {
                    if (_allMixerViewData != null)
                    {
                        foreach (var t in _allMixerViewData.ExtBypass)
                        {
                            t.PropertyChanged -= ExtBypass_PropertyChanged;
                        }

                        foreach (var t in _allMixerViewData.ExtMixer)
                        {
                            foreach (var t1 in t)
                            {
                                t1.PropertyChanged -= ExtMix_PropertyChanged;
                            }
                        }

                        // Covers columns 16 to 19 of rows 0 to 16 of MixerValues, so the data must
                        // have at least 17 rows and 20 columns. The subscribe loop below uses the
                        // same bounds, which keeps the two balanced.
                        for (var i = 0; i < 4; i++)
                        {
                            for (var j = 0; j < 17; j++)
                            {
                                _allMixerViewData.MixerValues[j][16 + i]
                                    .PropertyChanged -= OutMixer_PropertyChanged;
                            }
                        }
                    }

                    _allMixerViewData = value;



                    if (_allMixerViewData != null)
                    {
                        foreach (var t in _allMixerViewData.ExtBypass)
                        {
                            t.PropertyChanged += ExtBypass_PropertyChanged;
                        }

                        foreach (var t in _allMixerViewData.ExtMixer)
                        {
                            foreach (var t1 in t)
                            {
                                t1.PropertyChanged += ExtMix_PropertyChanged;
                            }
                        }
                        for (var i = 0; i < 4; i++)
                        {
                            for (var j = 0; j < 17; j++)
                            {
                                _allMixerViewData.MixerValues[j][16 + i]
                                    .PropertyChanged += OutMixer_PropertyChanged;
                            }
                        }
                    }


                // Runs only when the instance actually changed, so the buttons are rebound to the
                // new data.
                UpdateParam();
                }
            }
        }

        private void Uiinit()
        {
            // Lays out two columns of eight buttons. Input columns sit at x=17 and x=65, output
            // columns at x=129 and x=177, with rows starting at y=43 and spaced 31 apart. Setting
            // Location after Top += 3 means the final position comes from Location.
            var left = 17;
            var left1 = 65;
            var y = 43;
            for (var i = 0; i < _checkedButtonList.Count; i++)
            {
                _checkedButtonList[i].Top += 3;
                _checkedButtonList[i].Padding = new Padding(1, 0, 0, 0);
                // Size and pictures are set only for the first eight buttons; buttons 8 to 15 keep
                // their designer size and images. With eight or fewer inputs the wide 88-pixel
                // "_L" images are used, otherwise the 40-pixel ones.
                if (i < 8)
                {
                    _checkedButtonList[i].Location = new Point(left, y);    
                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                    {
                        _checkedButtonList[i].Size = new Size(88, 25);
                        _checkedButtonList[i].CheckedBackPic = Resources.AFC_MIC4_L;
                        _checkedButtonList[i].UnCheckedBackPic = Resources.AFC_UNSET5_L;
                        _checkedButtonList[i].UnEnablePic = Resources.AFC_MIC3_L;
                    }
                    else
                    {
                        _checkedButtonList[i].Size = new Size(40, 25);
                        _checkedButtonList[i].CheckedBackPic = Resources.AFC_MIC4;
                        _checkedButtonList[i].UnCheckedBackPic = Resources.AFC_UNSET5;
                        _checkedButtonList[i].UnEnablePic = Resources.AFC_MIC3;
                    }
                }
                else
                {
                    _checkedButtonList[i].Location = new Point(left1, y);
                }


                // Worked example: i=0 gives y=43, i=6 gives 43+7×31=260 for i=7, and after i=7 y
                // resets to 43 for the second column. After i=15 (which sits at 260), y becomes
                // 291.
                y = i != 7 ? y + 31 : 43;
            }

            // Places the AutoMixer button at (17, 291), just under the eighth row of inputs, using
            // the y left over from the input loop.
            checkedButton_AutoMixer.Location = new Point(left, y);

            left = 129;
            left1 = 177;
            y = 43;
            for (var i = 0; i < _checkedOutButtonList.Count; i++)
            {
                _checkedOutButtonList[i].Top += 3;
                _checkedOutButtonList[i].Padding = new Padding(1, 0, 0, 0);
                if (i < 8)
                {
                    _checkedOutButtonList[i].Location = new Point(left, y);
                    // The output column also chooses its size and images from the input channel
                    // count, not the output count.
                    if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8)
                    {
                        _checkedOutButtonList[i].Size = new Size(88, 25);
                        _checkedOutButtonList[i].CheckedBackPic = Resources.AFC_spk5_L;
                        _checkedOutButtonList[i].UnCheckedBackPic = Resources.AFC_UNSET5_L;
                        _checkedOutButtonList[i].UnEnablePic = Resources.AFC_MIC3_L;
                    }
                    else
                    {
                        _checkedOutButtonList[i].Size = new Size(40, 25);
                        _checkedOutButtonList[i].CheckedBackPic = Resources.AFC_spk5;
                        _checkedOutButtonList[i].UnCheckedBackPic = Resources.AFC_UNSET5;
                        _checkedOutButtonList[i].UnEnablePic = Resources.AFC_MIC3;
                    }
                }
                else
                {
                    _checkedOutButtonList[i].Location = new Point(left1, y);
                }


                y = i != 7 ? y + 31 : 43;
            }

            y += 31;
            uPanel1.Location = BasicConfig.ModuleConfig.ModuleInfo.InChnnNum <= 8 ? new Point(117, 30) : new Point(117, 30);
        }

        private void afcMixerData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Nothing can be evaluated until the shared mixer data has been fetched.
            if (_allMixerViewData == null)
            {
                return;
            }
            for (int i = 0; i < _checkedOutButtonList.Count; i++)
            {
                // A worked case of the rule: outputs are enabled if external mixer 0 has any route
                // on and bypass 0 is off, or if DuckerMixerValues is on. For example, ExtMixer[0]
                // = {false, true}, ExtBypass[0] = false gives enabled; setting ExtBypass[0] true
                // disables them unless the ducker is on.
                _checkedOutButtonList[i].Enabled = (Array.Exists(_allMixerViewData.ExtMixer[0], d => d.Value) &&
                                                    !_allMixerViewData.ExtBypass[0].Value) ||
                                                   _afcMixerData.DuckerMixerValues.Value;
            }
        }

        private void ExtBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Finds which external channel fired by reference; that index k maps to MixerValues
            // column 16+k. For example, ExtBypass[1] maps to column 17.
            var index = Array.IndexOf(_allMixerViewData.ExtBypass, sender);
            var isApIn = Array.Exists(_allMixerViewData.ExtMixer[index], d => d.Value) &&
                         !_allMixerViewData.ExtBypass[index].Value;
            // All 16 output buttons take the enabled state of the external channel that fired. The
            // route in that channel's column is cleared on every row, whether or not the channel
            // ends up enabled.
            for (var i = 0; i < 16; i++)
            {
                _checkedOutButtonList[i].Enabled = isApIn;
                if (_allMixerViewData.MixerValues[i][index + 16].Value)
                {
                    _allMixerViewData.MixerValues[i][index + 16].Value = false;
                }
            }
        }

        private void ExtMix_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void OutMixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

private AllMixerViewLData GetAllMixDataView()
{
    // Builds the type name from this class's namespace plus ".AllMixerViewLData". Because of the
    // false argument, a missing type yields null instead of throwing.
    Type type = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + ".AllMixerViewLData", false);
    // The "as" cast turns a missing or differently typed result into null, and the handlers check
    // for that null before using the shared data.
    AllMixerViewLData viewData = ViewDataService.GetViewData(type, 0, 0) as AllMixerViewLData;
    return viewData;
}

/// <summary>
/// 目的是当更新数据时，所有的控件实例化在前，重新连接映射数据在后面
/// </summary>
private void UpdateParam()
{
    // Detaching first keeps the value assignments and replayed handlers below from firing through
    // old subscriptions, and it keeps BindValue at the end from stacking duplicate handlers.
    UnBindValue();
            checkedButton_AutoMixer.Visible=BasicConfig.ModuleInfo.IsHaveAutoMixer;
            if (_afcMixerData != null)
            {
                for (var i = 0; i < _checkedButtonList.Count; i++)
                {
                    // Buttons past InChnnNum are hidden and left unbound, so MixerValues only
                    // needs one entry per configured input.
                    _checkedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        _checkedButtonList[i].Value = _afcMixerData.MixerValues[i];
                    }

                }

                // The AutoMixer and Ducker buttons are both bound to DuckerMixerValues, which is
                // why BindValue attaches both the ducker and the auto-mixer handlers to that
                // single value.
                checkedButton_AutoMixer.Value = _afcMixerData.DuckerMixerValues;
                checkedButton_Ducker.Value = _afcMixerData.DuckerMixerValues;
                checkedButton_SPL.Value = _afcMixerData.SplMixerValues;

            }

            if (_allMixerViewData != null)
            {
                for (var i = 0; i < _checkedOutButtonList.Count; i++)
                {
                    _checkedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    if (i < BasicConfig.ModuleInfo.OutChnnNum)
                    {
                        // Output button i maps to column 16 of row i, the first of the external
                        // columns subscribed in the AllMixerViewData setter.
                        _checkedOutButtonList[i].Value = _allMixerViewData.MixerValues[i][16];
                    }


                }
            }


            if (_allMixerViewData != null)
            {
                for (var i = 0; i < _checkedOutButtonList.Count; i++)
                {
                    // The initial enabled state here looks only at external mixer 0. The bypass
                    // and ducker terms are applied later, when afcMixerData_PropertyChanged or
                    // AutoMixerValues_PropertyChanged fires.
                    _checkedOutButtonList[i].Enabled = Array.Exists(_allMixerViewData.ExtMixer[0], d => d.Value);
                }
            }




            // Calling the handlers with null sender and arguments brings the switch enables, the
            // locked inputs and the tooltips up to date with the new data before any real change
            // event arrives.
            InANCMixerView_PropertyChanged(null, null);
            InDuckerMixerView_PropertyChanged(null, null);
            InAutoMixerView_PropertyChanged(null, null);
            afcMixerView_PropertyChanged(null, null);
            BindValue();
        // Layout runs again on every rebinding, so position, size and image rules follow the
        // current channel counts.
        Uiinit();
}



        /// <summary>
        /// 连接控制器的值
        /// </summary>
        private void BindValue()
        {

            // Every subscription here has an exact counterpart in UnBindValue. Keeping the two
            // lists identical is what stops repeated UpdateParam calls from firing a handler more
            // than once per change.
            if (_afcMixerData != null)
            {
                _afcMixerData.DuckerMixerValues.PropertyChanged += DuckerMixerValues_PropertyChanged;
                _afcMixerData.DuckerMixerValues.PropertyChanged += AutoMixerValues_PropertyChanged;
                _afcMixerData.SplMixerValues.PropertyChanged += SPLMixerValues_PropertyChanged;
                _afcMixerData.InAnCrouter.PropertyChanged += InANCMixerView_PropertyChanged;
                _afcMixerData.InDuckerrouter.PropertyChanged += InDuckerMixerView_PropertyChanged;
                _afcMixerData.ByPass.PropertyChanged += InAutoMixerView_PropertyChanged;

                // The loop length comes from InAutoMixerValues, so InAncMixerValues and
                // InDuckerMixerValues must be at least as long.
                for (var i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++)
                {
                    _afcMixerData.InAncMixerValues[i].PropertyChanged += InANCMixerView_PropertyChanged;
                    _afcMixerData.InDuckerMixerValues[i].PropertyChanged += InDuckerMixerView_PropertyChanged;
                    _afcMixerData.InAutoMixerValues[i].PropertyChanged += InAutoMixerView_PropertyChanged;
                }

                for (int i = 0; i < _checkedButtonList.Count; i++)
                {
                    // Subscribes 16 name entries, one per input button, so InputChanName needs at
                    // least 16 entries.
                    _afcMixerData.InputChanName[i].PropertyChanged += afcMixerView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Undoes BindValue using the same arrays and bounds; it does nothing when no data is
        /// bound.
        /// </summary>
        private void UnBindValue()
        {
            if (_afcMixerData != null)
            {
                _afcMixerData.DuckerMixerValues.PropertyChanged -= DuckerMixerValues_PropertyChanged;
                _afcMixerData.DuckerMixerValues.PropertyChanged -= AutoMixerValues_PropertyChanged;
                _afcMixerData.SplMixerValues.PropertyChanged -= SPLMixerValues_PropertyChanged;
                _afcMixerData.InAnCrouter.PropertyChanged -= InANCMixerView_PropertyChanged;
                _afcMixerData.InDuckerrouter.PropertyChanged -= InDuckerMixerView_PropertyChanged;
                _afcMixerData.ByPass.PropertyChanged -= InAutoMixerView_PropertyChanged;

                for (var i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++)
                {
                    _afcMixerData.InAncMixerValues[i].PropertyChanged -= InANCMixerView_PropertyChanged;
                    _afcMixerData.InDuckerMixerValues[i].PropertyChanged -= InDuckerMixerView_PropertyChanged;
                    _afcMixerData.InAutoMixerValues[i].PropertyChanged -= InAutoMixerView_PropertyChanged;
                }

                for (int i = 0; i < _checkedButtonList.Count; i++)
                {
                    _afcMixerData.InputChanName[i].PropertyChanged -= afcMixerView_PropertyChanged;
                }
            }
        }

        private void afcMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData == null)
            {
                return;
            }
            // Gives each input button a tooltip made of the alias label resource followed by the
            // channel's current name. The loop follows InputChanName's length, so that array
            // cannot be longer than the 16 buttons.
            for (int i = 0; i < _afcMixerData.InputChanName.Length; i++)
            {
                _toolTip.SetToolTip(_checkedButtonList[i],
                    Resources.InputChanAlias + _afcMixerData.InputChanName[i].Value);
            }
        }

        private void afcOutMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #endregion

        #region Event

        public override void ViewDispose()
        {
            // Handlers are removed before Dispose so that data objects that outlive the view stop
            // calling into a disposed control.
            base.ViewDispose();
            UnBindValue();
            UnBindMixerValues();
            Dispose();
        }

        private void UnBindMixerValues()
        {
            // Removes the per-input subscriptions added in the ViewData setter; it is called there
            // before new data is bound, and again on dispose.
            if (_afcMixerData != null)
            {
                foreach (var v in _afcMixerData.MixerValues)
                {
                    v.PropertyChanged -= afcMixerData_PropertyChanged;
                }
            }
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Input.Text = Resources.MainView_Input;
            label_Output.Text = Resources.MainView_Output;
            checkedButton_AutoMixer.MyText=Resources.AECView_AutoMixer;
            // Rebuilds the tooltips so their alias prefix uses the newly selected language
            // resource.
            afcMixerView_PropertyChanged(null, null);
        }

        #region Autoverlap

        /// <summary>
        /// Ducker开关
        /// </summary>
        private void DuckerMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // When the ducker turns on, every input marked for ducking loses its mixer route, and
            // so does the input named by InDuckerrouter.
            if (_afcMixerData != null && _afcMixerData.DuckerMixerValues.Value)
            {
                IscheckedButtonApEnable();
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (_afcMixerData.InDuckerMixerValues[i].Value)
                    {
                        _afcMixerData.MixerValues[i].Value = false;
                    }
                }

                /* 处理优先级的情况 */
                int activatedIn = _afcMixerData.InDuckerrouter.Value;
                // Values below 255 are used as an input index. For example, InDuckerrouter = 3
                // clears MixerValues[3], while 255 or more skips this step.
                if (activatedIn < 255)
                {
                    _afcMixerData.MixerValues[activatedIn].Value = false;
                }
            }

            // Runs again after the clears so the button enable states reflect the final values.
            // Already-disabled buttons do not overwrite their saved state, so repeating the call
            // is harmless.
            IscheckedButtonApEnable();
        }

        /// <summary>
        /// ANC开关
        /// </summary>
        private void SPLMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Same sequence as the ducker handler, but driven by SplMixerValues, the ANC
            // membership flags and InAnCrouter.
            if (_afcMixerData != null && _afcMixerData.SplMixerValues.Value)
            {
                IscheckedButtonApEnable();
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (_afcMixerData.InAncMixerValues[i].Value)
                    {
                        _afcMixerData.MixerValues[i].Value = false;
                    }
                }

                /* 处理优先级的情况 */
                int activatedIn = _afcMixerData.InAnCrouter.Value;
                if (activatedIn < 255)
                {
                    _afcMixerData.MixerValues[activatedIn].Value = false;
                }
            }

            IscheckedButtonApEnable();
        }

        /// <summary>
        /// AutoMixer开关
        /// </summary>
        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-evaluates the input locks, then recomputes output enablement with the same rule
            // as afcMixerData_PropertyChanged.
            IscheckedButtonApEnable();
            if (_allMixerViewData == null)
            {
                return;
            }
            for (int i = 0; i < _checkedOutButtonList.Count; i++)
            {
                _checkedOutButtonList[i].Enabled = (Array.Exists(_allMixerViewData.ExtMixer[0], d => d.Value) &&
                                                    !_allMixerViewData.ExtBypass[0].Value) ||
                                                   _afcMixerData.DuckerMixerValues.Value;
            }
        }

        /// <summary>
        /// 当Ducker/Anc开启的时候
        /// 设置control_mixer的按钮的处理情况
        /// </summary>
        private void IscheckedButtonApEnable()
        {
            // Only the first InChnnNum buttons are evaluated while the ducker or SPL is on. A
            // ducker or SPL claim, by membership flag or router index, takes priority and skips
            // the auto-mix test.
            if (_afcMixerData != null && (_afcMixerData.DuckerMixerValues.Value || _afcMixerData.SplMixerValues.Value))
            {
                //这之间会产生触发数据所以要手动开需手动关闭
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    //先判断是否被禁用
                    bool isEnable = _checkedButtonList[i].Enabled;

                    /* 判断是否属于AFC状态的input */
                    if (
                        (_afcMixerData.DuckerMixerValues.Value && (_afcMixerData.InDuckerMixerValues[i].Value ||
                                                                   _afcMixerData.InDuckerrouter.Value == i)) ||
                        (_afcMixerData.SplMixerValues.Value &&
                         (_afcMixerData.InAncMixerValues[i].Value || _afcMixerData.InAnCrouter.Value == i)))
                    {
                        // The value is saved and cleared only on the transition from enabled to
                        // disabled. On later passes the button is already disabled, so the saved
                        // value is not replaced by the forced false.
                        if (isEnable)
                        {
                            _saveStatus[i] = _afcMixerData.MixerValues[i].Value;
                            _afcMixerData.MixerValues[i].Value = false;
                        }

                        _checkedButtonList[i].Enabled = false;
                        continue;
                    }

                    /* 且为AUTOMIX状态 */
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && _afcMixerData.DuckerMixerValues.Value &&
                        _afcMixerData.InAutoMixerValues[i].Value)
                    {
                        // The auto-mix lock applies only on hardware with an auto-mixer, and it
                        // uses DuckerMixerValues as its switch, the same value the AutoMixer
                        // button is bound to.
                        if (isEnable)
                        {
                            _saveStatus[i] = _afcMixerData.MixerValues[i].Value;
                            _afcMixerData.MixerValues[i].Value = false;
                        }

                        _checkedButtonList[i].Enabled = false;
                    }
                    else //从禁用状态换到可用状态
                    {
                        // Worked example: input 2 was routed (true) and then claimed by the
                        // ducker, so _saveStatus[2] became true and the route was cleared. When
                        // the claim ends the button is disabled, so true is written back and the
                        // button is re-enabled.
                        if (isEnable == false)
                        {
                            _afcMixerData.MixerValues[i].Value = _saveStatus[i];
                        }

                        _checkedButtonList[i].Enabled = true;
                    }
                }
            }
            else
            {
                // With both the ducker and SPL off, every one of the 16 buttons is released, and
                // any button that was locked gets its saved value back.
                for (int i = 0; i < _checkedButtonList.Count; i++)
                {
                    bool isEnable = _checkedButtonList[i].Enabled;
                    if (isEnable == false)
                    {
                        _afcMixerData.MixerValues[i].Value = _saveStatus[i];
                    }

                    _checkedButtonList[i].Enabled = true;
                }
            }
        }

        /// <summary>
        /// 是否开启ANC操作
        /// </summary>
        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData != null && _afcMixerData != null)
            {
                // The SPL button is enabled when at least one input is marked for ANC or
                // InAnCrouter holds an index below 255.
                IsAncEnable = !_afcMixerData.InAncMixerValues.All(v => !v.Value) ||
                              _afcMixerData.InAnCrouter.Value < 255;

                // Cases: no input marked and a router of 255 or more sets SplMixerValues to false.
                // A router below 255 sets it to true. Inputs marked with no router index leave the
                // user's setting unchanged.
                if (_afcMixerData.InAncMixerValues.All(v => !v.Value) ||
                    _afcMixerData.InAnCrouter.Value < 255)
                {
                    _afcMixerData.SplMixerValues.Value = !_afcMixerData.InAncMixerValues.All(v => !v.Value) ||
                                                         _afcMixerData.InAnCrouter.Value < 255;
                }

                // Applies the resulting SPL state to the input routes and locks immediately, even
                // when the assignment above did not change the value and so raised no event.
                SPLMixerValues_PropertyChanged(null, null);
            }
        }
        #endregion
        #endregion
    }
}
