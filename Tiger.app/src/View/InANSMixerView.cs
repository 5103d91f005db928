/*
 * Shows two panels of 16 toggle buttons for an ANS mixer: the input buttons bind to MixerValues of
 * an InANSMixerViewData, and the output, USB and TEL buttons bind to column 17 of a shared
 * AllMixerViewData fetched through ViewDataService. Assigning ViewData fetches the shared data and
 * then sets the ANS data, whose setter runs UpdateParam. UpdateParam unbinds handlers, sets
 * visibility from BasicConfig.ModuleInfo, binds button values, recomputes enabled states, lays out
 * the buttons and rebinds. While the Ducker, SPL or auto-mixer flags are on, the input buttons of
 * channels claimed by those features are locked, with each channel's value kept in saveStatus and
 * restored when the lock lifts. Routing changes recompute the SPL and Ducker flags and then run
 * those flags' handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Tiger.bas;
using Tiger.gui.UserControls;
using Tiger.gui.Config;
using Tiger.gui;
using System.Reflection;
using Tiger.app.Service;
using Tiger.app.DataModel;
using Tiger.app.Data;
using Tiger.app.View;
using Tiger.app.Model;
using Tiger.bas.Configuration;
using System.ComponentModel;

namespace Tiger.app.View
{
    public partial class InANSMixerView : BaseView
    {
        private ToolTip toolTip;
        private IContainer components;
        /// <summary>
        /// Input-channel buttons in channel order; index i maps to ansMixerViewData.MixerValues[i],
        /// saveStatus[i] and the tooltip built from InputChanName[i].
        /// </summary>
        List<MyCheckButton> MyCheckButtonList;
        private Label label_Input;
        private Label label1;
        /// <summary>
        /// Writes the button's Enabled only when the cached flag changes; the cache starts true
        /// from isAutoMixerEnable.
        /// </summary>
        private bool IsAutoMixerEnable
        {
            get { return isAutoMixerEnable; }
            set
            {
                if (isAutoMixerEnable != value)
                {
                    isAutoMixerEnable = value;                    
                    MyCheckButton_AutoMixer.Enabled = isAutoMixerEnable;
                }
            }
        }
        /// <summary>
        /// Drives the Ducker button's Enabled; InDuckerMixerView_PropertyChanged sets it true when
        /// any channel is assigned to the ducker or the ducker router is below 255.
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
        /// Drives the SPL button's Enabled; InANCMixerView_PropertyChanged sets it from the same
        /// any-channel-or-router test on the ANC data.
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
        private MyCheckButton checkedButton_TEL;
        private MyCheckButton checkedButton_USB;
        private UPanel uPanel2;
        private ComboFormBox comboBox_level;
        private Label lbl_Ans_level;
        /// <summary>
        /// Output buttons; index i binds to allMixerViewData.MixerValues[i][17] and is shown only
        /// when i is below OutChnnNum.
        /// </summary>
        List<MyCheckButton> CheckedOutButtonList;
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
        /// Both button lists must exist before Uiinit, which lays them out. The level combo then
        /// gets six entries whose values step by 6 (index 3 gives value 18, labelled "18dB"), and
        /// levelDic maps each value back to its label.
        /// </summary>
        public InANSMixerView()
            : base(3,true)
        {
            InitializeComponent();
            label1.Text = Properties.Resources.MainView_Output;
            MyCheckButtonList = new List<MyCheckButton>() { 
                MyCheckButton_InAllMixer_0,
		    MyCheckButton_InAllMixer_1,
			MyCheckButton_InAllMixer_2,
			MyCheckButton_InAllMixer_3,
			MyCheckButton_InAllMixer_4,
			MyCheckButton_InAllMixer_5,
			MyCheckButton_InAllMixer_6,
			MyCheckButton_InAllMixer_7,
			MyCheckButton_InAllMixer_8,
			MyCheckButton_InAllMixer_9,
			MyCheckButton_InAllMixer_10,
			MyCheckButton_InAllMixer_11,
			MyCheckButton_InAllMixer_12,
			MyCheckButton_InAllMixer_13,
			MyCheckButton_InAllMixer_14,
			MyCheckButton_InAllMixer_15
            };
            CheckedOutButtonList = new List<MyCheckButton>() {
                MyCheckButton_OutAllMixer_0,
		MyCheckButton_OutAllMixer_1,
			MyCheckButton_OutAllMixer_2,
			MyCheckButton_OutAllMixer_3,
			MyCheckButton_OutAllMixer_4,
			MyCheckButton_OutAllMixer_5,
			MyCheckButton_OutAllMixer_6,
			MyCheckButton_OutAllMixer_7,
			MyCheckButton_OutAllMixer_8,
			MyCheckButton_OutAllMixer_9,
			MyCheckButton_OutAllMixer_10,
			MyCheckButton_OutAllMixer_11,
			MyCheckButton_OutAllMixer_12,
			MyCheckButton_OutAllMixer_13,
			MyCheckButton_OutAllMixer_14,
			MyCheckButton_OutAllMixer_15
            };
            this.Uiinit();
            
            List<DorpDownPair<string, object>> list = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < levelName.Length; i++)
            {

                DorpDownPair<string, object> dorpDownPair = new DorpDownPair<string, object>(levelName[i], i * 6);
                list.Add(dorpDownPair);                
                levelDic.Add(i * 6, levelName[i]);
            }
            comboBox_level.DataSource = list;
        }

        /// <summary>
        /// Places buttons in two columns and moves down one row of 31 pixels (25 high plus a 6 gap)
        /// after each odd index. Sixteen buttons fill 8 rows, so starting from Y=43 the rows end at
        /// Y=291, where the feature buttons (inputs) and USB (outputs) go, with the next row at
        /// 322. Locations are absolute, so repeated calls from UpdateParam give the same layout.
        /// </summary>
        private void Uiinit()
        {
            int X = 15, X1 = 57, Y = 15 + 28;
            for (int i = 0; i < MyCheckButtonList.Count; i++)
            {
                MyCheckButtonList[i].Top += 3;
                MyCheckButtonList[i].Padding = new Padding(1, 0, 0, 0);
                 MyCheckButtonList[i].ShowPic = false;  
                MyCheckButtonList[i].Size = new System.Drawing.Size(32, 25);
                if (i % 2 == 0)
                {
                    MyCheckButtonList[i].Location = new Point(X, Y);
                }
                else
                {
                    MyCheckButtonList[i].Location = new Point(X1, Y);
                    Y += 25+6;
                }
            }
            // AutoMixer and SPL share one spot; UpdateParam shows SPL only on modules without an
            // auto mixer, so at most one of them is visible there.
            MyCheckButton_AutoMixer.Location = new Point(X, Y);
            MyCheckButton_SPL.Location = new Point(X, Y);
            MyCheckButton_Ducker.Location = new Point(X, Y + 25 + 6);
            X = 115; X1 = 157; Y = 43;
            for (int i = 0; i < CheckedOutButtonList.Count; i++)
            {
                CheckedOutButtonList[i].Top += 3;
                CheckedOutButtonList[i].Padding = new Padding(1, 0, 0, 0);
                CheckedOutButtonList[i].ShowPic = false;
                CheckedOutButtonList[i].Size = new System.Drawing.Size(32, 25);
                if (i % 2 == 0)
                {
                    CheckedOutButtonList[i].Location = new Point(X, Y);
                }
                else
                {
                    CheckedOutButtonList[i].Location = new Point(X1, Y);
                    Y += 25+6;
                }                
            }
            checkedButton_USB.Location = new Point(X, Y);
            Y += 25 + 6;
            checkedButton_TEL.Location = new Point(X, Y);
        }
        ///////////////////////////ViewBase/////////////////////////
        private InANSMixerViewData ansMixerViewData;
        /// <summary>
        /// Rebinding happens only when a different reference is assigned; assigning the same object
        /// leaves the bindings untouched.
        /// </summary>
        public InANSMixerViewData ANSMixerViewData
        {
            get { return ansMixerViewData; }
            set
            {
                if (ansMixerViewData != value)
                {
                    ansMixerViewData = value;
                    UpdateParam();
                }
            }
        }
        private void UpdateData()
        {
            List<DorpDownPair<string, object>> list = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < levelName.Length; i++)
            {

                DorpDownPair<string, object> dorpDownPair = new DorpDownPair<string, object>(levelName[i], i * 6);
                list.Add(dorpDownPair);
                levelDic.Add(i * 6, levelName[i]);
            }
            comboBox_level.DataSource = list;
        }
        /// <summary>
        /// Labels in combo order; the stored level value of each is its index times 6.
        /// </summary>
        string[] levelName = new string[] { "0dB", "6dB", "12dB", "18dB", "24dB", "30dB" }; 
        /// <summary>
        /// Maps each level value (0, 6, ... 30) to its label for ANSLevel_PropertyChanged;
        /// Dictionary.Add rejects repeated keys, so this is filled once, in the constructor.
        /// </summary>
        private Dictionary<int, string> levelDic = new Dictionary<int, string>();

        private bool isAutoMixerEnable = true;
        private bool isDuckerEnable = true;
        private bool isANCEnable = true;

        /// <summary>
        /// Mixer value each input channel had when its button was locked, restored when the lock
        /// lifts; a disabled button marks its slot as holding a saved value.
        /// </summary>
        private bool[] saveStatus = new bool[17];
        /// <summary>
        /// The shared data is fetched before the ANS data is assigned, because the ANS setter runs
        /// UpdateParam, which binds the output, USB and TEL buttons only if allMixerViewData is
        /// already set.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return ANSMixerViewData;
            }
            set
            {   
                allMixerViewData = getAllMixDataView();  
                ANSMixerViewData = (InANSMixerViewData)value;
                if (ansMixerViewData != null)
                {
                    // Every change to an input mixer value re-checks the enabled state of the
                    // output, USB and TEL buttons.
                    foreach (NotifyValue<bool> item in ansMixerViewData.MixerValues)
                    {
                        item.PropertyChanged += new PropertyChangedEventHandler(ansMixerViewData_PropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// All output buttons, USB and TEL share one rule: enabled only if at least one entry of
        /// ExtMixer[1] is true and ExtBypass[1] is false. Without shared data their state is left
        /// as it is.
        /// </summary>
        private void IsOutButtonEnabledd()
        {
            if (allMixerViewData == null)
            {
                return;
            }
            for (int i = 0; i < CheckedOutButtonList.Count; i++)
            {
                CheckedOutButtonList[i].Enabled = Array.Exists(allMixerViewData.ExtMixer[1], d => d.Value) && !allMixerViewData.ExtBypass[1].Value;
            }
            checkedButton_USB.Enabled = Array.Exists(allMixerViewData.ExtMixer[1], d => d.Value) && !allMixerViewData.ExtBypass[1].Value;
            checkedButton_TEL.Enabled = Array.Exists(allMixerViewData.ExtMixer[1], d => d.Value) && !allMixerViewData.ExtBypass[1].Value;
        }
        void ansMixerViewData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsOutButtonEnabledd();
        }
        private AllMixerViewData allMixerViewData;
        /// <summary>
        /// The getter looks the shared data up again on every read instead of returning the field;
        /// the setter stores it and runs UpdateParam when the reference changes.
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
                    UpdateParam();
                }
            }
        }
        /// <summary>
        /// Resolves the type by name inside this class's namespace. With throwOnError false,
        /// GetType returns null when no such type exists, and the as cast yields null for any
        /// result that is not an AllMixerViewData.
        /// </summary>
        private AllMixerViewData getAllMixDataView()
        {
            Type allMixerViewDataType = System.Reflection.Assembly.GetExecutingAssembly()
                    .GetType(this.GetType().Namespace + ".AllMixerViewData", throwOnError: false);
            return  ViewDataService.GetViewData(allMixerViewDataType) as AllMixerViewData;
        }
        /// <summary>
        /// Unbinds first so that the handlers BindValue adds at the end are not attached twice to
        /// the same data.
        /// </summary>
        private void UpdateParam()
        {            
            UnBindValue();
            checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
            MyCheckButton_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            // Ducker is hidden on auto-mixer modules because both it and the AutoMixer button are
            // bound to DuckerMixerValues below.
            MyCheckButton_Ducker.Visible = BasicConfig.ModuleInfo.IsHaveDuck && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            MyCheckButton_SPL.Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            if (ansMixerViewData != null)
            {
                for (int i = 0; i < MyCheckButtonList.Count; i++)
                {
                    // Buttons at or beyond InChnnNum are hidden and get no value binding.
                    MyCheckButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        MyCheckButtonList[i].Value = ansMixerViewData.MixerValues[i];
                    }
                }
                // Removing the handler before adding it keeps exactly one ANSLevel handler across
                // repeated calls. The direct call afterward shows the current level at once.
                ansMixerViewData.ANSLevel.PropertyChanged-= new PropertyChangedEventHandler(ANSLevel_PropertyChanged);
                // AutoMixer and Ducker both bind to DuckerMixerValues, so one flag drives
                // whichever of the two is visible.
                MyCheckButton_AutoMixer.Value = ansMixerViewData.DuckerMixerValues;
                MyCheckButton_Ducker.Value = ansMixerViewData.DuckerMixerValues;
                MyCheckButton_SPL.Value = ansMixerViewData.SPLMixerValues;
                comboBox_level.Value = ansMixerViewData.ANSLevel;
                ansMixerViewData.ANSLevel.PropertyChanged += new PropertyChangedEventHandler(ANSLevel_PropertyChanged);
                ANSLevel_PropertyChanged(null, null);
            }
            if (allMixerViewData != null)
            {
                // Rows 16 and 17 of the shared matrix feed USB and TEL, and rows 0 to 15 feed the
                // output buttons, all read from column 17.
                checkedButton_USB.Value = allMixerViewData.MixerValues[16][17];
                checkedButton_TEL.Value = allMixerViewData.MixerValues[17][17];
                for (int i = 0; i < CheckedOutButtonList.Count; i++)
                {
                    CheckedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    if (i < BasicConfig.ModuleInfo.OutChnnNum)
                    {
                        CheckedOutButtonList[i].Value = allMixerViewData.MixerValues[i][17];
                    }
                }
            }
            
            // The handlers are called with null arguments so that enabled states, the SPL and
            // Ducker flags and the tooltips match the new data before BindValue attaches them to
            // changes.
            IsOutButtonEnabledd();
            InANCMixerView_PropertyChanged(null, null);
            InDuckerMixerView_PropertyChanged(null, null);
            InAutoMixerView_PropertyChanged(null, null);
            ansMixerView_PropertyChanged(null, null);
            Uiinit();
            BindValue();
            
        }
        /// <summary>
        /// Shows the label for the current level, so 18 gives "18dB". A value with no entry
        /// (anything that is not a multiple of 6 from 0 to 30) leaves the combo text as it was.
        /// </summary>
        private void ANSLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null && levelDic.ContainsKey((int)ansMixerViewData.ANSLevel.Value))
            {
                comboBox_level.MyText = levelDic[(int)ansMixerViewData.ANSLevel.Value];
            }
        }
        /// <summary>
        /// DuckerMixerValues gets the Ducker handler before the AutoMixer handler, so on a change
        /// of that flag the locking pass runs before the auto-mixer channels are switched on. The
        /// per-channel loop uses the length of InAutoMixerValues for all three arrays, and the name
        /// loop reads one InputChanName entry per input button.
        /// </summary>
        private void BindValue()
        {
            if (ansMixerViewData != null)
            {
                ansMixerViewData.DuckerMixerValues.PropertyChanged += new PropertyChangedEventHandler(DuckerMixerValues_PropertyChanged);
                ansMixerViewData.DuckerMixerValues.PropertyChanged += new PropertyChangedEventHandler(AutoMixerValues_PropertyChanged);                
                ansMixerViewData.SPLMixerValues.PropertyChanged += new PropertyChangedEventHandler(SPLMixerValues_PropertyChanged);
                ansMixerViewData.InANCrouter.PropertyChanged += new PropertyChangedEventHandler(InANCMixerView_PropertyChanged);
                ansMixerViewData.InDuckerrouter.PropertyChanged += new PropertyChangedEventHandler(InDuckerMixerView_PropertyChanged);
                ansMixerViewData.ByPass.PropertyChanged += new PropertyChangedEventHandler(InAutoMixerView_PropertyChanged);
                for (int i = 0; i < ansMixerViewData.InAutoMixerValues.Length; i++)
                {
                    ansMixerViewData.InANCMixerValues[i].PropertyChanged += new PropertyChangedEventHandler(InANCMixerView_PropertyChanged);
                    ansMixerViewData.InDuckerMixerValues[i].PropertyChanged += new PropertyChangedEventHandler(InDuckerMixerView_PropertyChanged);
                    ansMixerViewData.InAutoMixerValues[i].PropertyChanged += new PropertyChangedEventHandler(InAutoMixerView_PropertyChanged);
                }
                for (int i = 0; i < MyCheckButtonList.Count; i++)
                {
                    ansMixerViewData.InputChanName[i].PropertyChanged += new PropertyChangedEventHandler(ansMixerView_PropertyChanged);
                }
            }

        }
        /// <summary>
        /// Each removal builds a new delegate, which still detaches the earlier one because
        /// delegates compare equal when their target and method match; removing a handler that is
        /// not attached does nothing.
        /// </summary>
        private void UnBindValue()
        {
            if (ansMixerViewData != null)
            {
                ansMixerViewData.DuckerMixerValues.PropertyChanged -= new PropertyChangedEventHandler(DuckerMixerValues_PropertyChanged);
                ansMixerViewData.DuckerMixerValues.PropertyChanged -= new PropertyChangedEventHandler(AutoMixerValues_PropertyChanged);
                
                ansMixerViewData.SPLMixerValues.PropertyChanged -= new PropertyChangedEventHandler(SPLMixerValues_PropertyChanged);
                
                ansMixerViewData.InANCrouter.PropertyChanged -= new PropertyChangedEventHandler(InANCMixerView_PropertyChanged);
                ansMixerViewData.InDuckerrouter.PropertyChanged -= new PropertyChangedEventHandler(InDuckerMixerView_PropertyChanged);
                ansMixerViewData.ByPass.PropertyChanged -= new PropertyChangedEventHandler(InAutoMixerView_PropertyChanged);
                for (int i = 0; i < ansMixerViewData.InAutoMixerValues.Length; i++)
                {
                    ansMixerViewData.InANCMixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(InANCMixerView_PropertyChanged);
                    ansMixerViewData.InDuckerMixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(InDuckerMixerView_PropertyChanged);
                    ansMixerViewData.InAutoMixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(InAutoMixerView_PropertyChanged);
                }
                for (int i = 0; i < MyCheckButtonList.Count; i++)
                {
                    ansMixerViewData.InputChanName[i].PropertyChanged -= new PropertyChangedEventHandler(ansMixerView_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Each tooltip is the localized alias prefix followed by the channel's current name. The
        /// loop counts InputChanName but indexes the 16 input buttons, so it expects no more names
        /// than buttons.
        /// </summary>
        private void ansMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ansMixerViewData == null)
            {
                return;
            }
            for (int i = 0; i < ansMixerViewData.InputChanName.Length; i++)
            {
                this.toolTip.SetToolTip(MyCheckButtonList[i], Properties.Resources.InputChanAlias+ ansMixerViewData.InputChanName[i].Value);
            }
        }

        /// <summary>
        /// Tooltips are rebuilt as well, since each one embeds the localized alias prefix.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            this.label_Input.Text = Properties.Resources.MainView_Input;
            this.label1.Text = Properties.Resources.MainView_Output;
            MyCheckButton_AutoMixer.MyText = Properties.Resources.AECView_AutoMixer;
            checkedButton_TEL.MyText = Properties.Resources.TEL_Title;
            checkedButton_USB.MyText = Properties.Resources.RECTitle;
            MyCheckButton_SPL.MyText = Properties.Resources.AECView_SPL;
            MyCheckButton_Ducker.MyText = Properties.Resources.AECView_Ducker;
            this.lbl_Ans_level.Text = Properties.Resources.ANS_Level_Text;
            this.ansMixerView_PropertyChanged(null, null);
        }
        /// <summary>
        /// Handlers are removed before disposal so the data objects stop calling back into this
        /// control.
        /// </summary>
        public override void ViewDispose()
        {           
            base.ViewDispose();
            UnBindValue();
            this.Dispose();            
        }        
        #region 事件处理
        /// <summary>
        /// Locking runs first, so each ducker channel's value is saved before it is cleared. Then
        /// every channel assigned to the ducker is switched off in the input mixer, and so is the
        /// router channel when the router value is below 255.
        /// </summary>
        private void DuckerMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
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
                int router = ansMixerViewData.InDuckerrouter.Value;
                if (router < 255)
                {
                    ansMixerViewData.MixerValues[router].Value = false;
                }

            }
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// Same steps as the ducker handler, using the ANC assignment and the ANC router while SPL
        /// is on.
        /// </summary>
        private void SPLMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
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
                int router = ansMixerViewData.InANCrouter.Value;
                if (router < 255)
                {
                    ansMixerViewData.MixerValues[router].Value = false;
                }
            }
            IsOutButtonEnabledd();
        }

        /// <summary>
        /// Acts only on auto-mixer modules while DuckerMixerValues is on, and switches on every
        /// channel flagged in InAutoMixerValues. When raised by a change of that flag, the Ducker
        /// handler has already run and locked these channels, saving and clearing their values. The
        /// values set true here therefore stay true, because the next IsMyCheckButtonAPEnable sees
        /// their buttons already disabled and saves nothing.
        /// </summary>
        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null &&
                BasicConfig.ModuleInfo.IsHaveAutoMixer &&
                ansMixerViewData.DuckerMixerValues.Value)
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
            IsOutButtonEnabledd();
        }
        /// <summary>
        /// Locks an input button when its channel is claimed, testing in order: ducker (while
        /// DuckerMixerValues is on), ANC (while SPL is on), then auto mixer (on auto-mixer modules
        /// with DuckerMixerValues on). Example: channel 3 is on and assigned to the ducker. Turning
        /// the ducker on saves true into saveStatus[3], clears the value and disables the button;
        /// turning it off finds the button disabled, restores true and enables it.
        /// </summary>
        private void IsMyCheckButtonAPEnable()
        {
            if (ansMixerViewData != null && (ansMixerViewData.DuckerMixerValues.Value || ansMixerViewData.SPLMixerValues.Value))
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    // The button's current Enabled state tells whether this channel's value is
                    // already saved. Saving only while it is enabled keeps a repeated lock from
                    // overwriting the saved value with the cleared false.
                    var enabled = MyCheckButtonList[i].Enabled;
                    if (ansMixerViewData.DuckerMixerValues.Value && ansMixerViewData.InDuckerMixerValues[i].Value)
                    {
                        if (enabled)
                        {
                            saveStatus[i] = ansMixerViewData.MixerValues[i].Value;
                            ansMixerViewData.MixerValues[i].Value = false;
                        }
                        MyCheckButtonList[i].Enabled = false;
                    }
                    else if (ansMixerViewData.SPLMixerValues.Value && ansMixerViewData.InANCMixerValues[i].Value)
                    {
                        if (enabled)
                        {
                            saveStatus[i] = ansMixerViewData.MixerValues[i].Value;
                            ansMixerViewData.MixerValues[i].Value = false;
                        }
                        MyCheckButtonList[i].Enabled = false;
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveAutoMixer &&
                        ansMixerViewData.DuckerMixerValues.Value &&
                        ansMixerViewData.InAutoMixerValues[i].Value)
                    {
                        if (enabled)
                        {
                            saveStatus[i] = ansMixerViewData.MixerValues[i].Value;
                            ansMixerViewData.MixerValues[i].Value = false;
                        }
                        MyCheckButtonList[i].Enabled = false;
                    }
                    else
                    {
                        if (!enabled)
                        {
                            ansMixerViewData.MixerValues[i].Value = saveStatus[i];
                        }
                        MyCheckButtonList[i].Enabled = true;
                    }
                }
            }
            else
            {
                // With both flags off every input channel is released, and each one that was
                // locked gets its saved value back.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    var enabled = MyCheckButtonList[i].Enabled;
                    if (!enabled)
                    {
                        ansMixerViewData.MixerValues[i].Value = saveStatus[i];
                    }
                    MyCheckButtonList[i].Enabled = true;
                }
            }
        }
        ////////////////////////ANC////////////////////////////////
        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The SPL button is enabled when any channel is assigned to ANC or the router is below
            // 255. The SPL flag is then forced in only two cases: with no channel assigned it
            // turns off, and with a router set it follows whether any channel is assigned. With
            // channels assigned and a router of 255 or more, the current flag stays. The SPL
            // handler then reapplies the locks and clears.
            if (ansMixerViewData != null &&
                ansMixerViewData != null)
            {                
                IsANCEnable = !ansMixerViewData.InANCMixerValues.All(v => !v.Value) ||
                    ansMixerViewData.InANCrouter.Value < 255;

                if (ansMixerViewData.InANCMixerValues.All(v => !v.Value) ||
                    ansMixerViewData.InANCrouter.Value < 255)
                {
                    ansMixerViewData.SPLMixerValues.Value = !ansMixerViewData.InANCMixerValues.All(v => !v.Value);
                }

                SPLMixerValues_PropertyChanged(null, null);                
            }
        }
        /////////////////////////Ducker/////////////////////////////
        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Same rule as the ANC handler, applied to the ducker assignment, the ducker router,
            // the Ducker button and DuckerMixerValues, ending with the ducker handler.
            if (ansMixerViewData != null &&
                ansMixerViewData != null)
            {
                IsDuckerEnable = !ansMixerViewData.InDuckerMixerValues.All(v => !v.Value) ||
                    ansMixerViewData.InDuckerrouter.Value < 255;

                if (ansMixerViewData.InDuckerMixerValues.All(v => !v.Value) ||
                    ansMixerViewData.InDuckerrouter.Value < 255)
                {
                    ansMixerViewData.DuckerMixerValues.Value = !ansMixerViewData.InDuckerMixerValues.All(v => !v.Value);
                }

                DuckerMixerValues_PropertyChanged(null, null);                
            }
        }
        #endregion
    }
}
