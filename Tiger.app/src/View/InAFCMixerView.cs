/*
 * Runs a mixer panel that routes up to 16 input channels and 16 outputs through check buttons
 * bound to two view-data objects: an InAfcMixerViewData assigned through ViewData, and an
 * AllMixerViewData looked up from ViewDataService. UpdateParam is the central refresh. It unbinds
 * the data handlers, sets visibility from BasicConfig.ModuleInfo, binds each button's Value to a
 * data item, recomputes enabled states and then rebinds, so writes made during the refresh do not
 * re-enter the flag handlers. When the Ducker or SPL flag is on, inputs assigned to that processor
 * are cleared from the mix and locked, with their earlier value kept in saveStatus and restored
 * when the lock lifts. Output, USB and TEL enabling follows the external mixer and bypass state
 * together with the Ducker and SPL flags.
 */
using System;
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
// the panel's designer parts (SimpleView/InAfcMixerView*) make CheckedButtons
using MyCheckButton = Tiger.gui.UserControls.CheckedButton;

namespace Tiger.app.View.SimpleView
{
    [ToolboxItem(true)]
    public partial class InAfcMixerView : BaseView
    {
        /// <summary>
        /// Holds the per-input tooltips showing each channel's alias; afcMixerView_PropertyChanged
        /// rewrites them.
        /// </summary>
        private ToolTip _toolTip;

        /// <summary>
        /// AP列表
        /// </summary>
        private System.Collections.Generic.List<MyCheckButton> CheckedButtonList;

        /// <summary>
        /// 主控通道列表
        /// </summary>
        private System.Collections.Generic.List<MyCheckButton> CheckedOutButtonList;

        /// <summary>
        /// AFC数据
        /// </summary>
        private InAfcMixerViewData afcMixerData;

        /// <summary>
        /// 输入第五层 数据
        /// </summary>
        private AllMixerViewData allMixerViewData;

        private IContainer components;
        /// <summary>
        /// The AutoMixer button binds the same DuckerMixerValues item as the Ducker button, so it
        /// drives the Ducker flag rather than a flag of its own.
        /// </summary>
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
        private Label label_In;
        private Label label_Out;
        /// <summary>
        /// The output button fields are declared out of index order; CheckedOutButtonList in the
        /// constructor is what fixes which button stands for which output.
        /// </summary>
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
        private MyCheckButton checkedButton_TEL;
        private MyCheckButton checkedButton_USB;
        private ComboFormBox comboBox_level;
        private Label label1;
        private UPanel uPanel2;

        /// <summary>
        /// Backing flags for the three Is...Enable properties. Each setter also copies the flag
        /// onto the matching button's Enabled, so setting the property is what greys the button
        /// out.
        /// </summary>
        private bool isAutoMixerEnable = true;
        private bool isDuckerEnable = true;
        private bool isANCEnable = true;

        /// <summary>
        /// AutoMixer是否可用
        /// </summary>
        private bool IsAutoMixerEnable
        {
            get
            {
                return isAutoMixerEnable;
            }

            set
            {
                isAutoMixerEnable = value;
                this.checkedButton_AutoMixer.Enabled = isAutoMixerEnable;
            }
        }

        /// <summary>
        /// Ducker是否可用
        /// </summary>
        private bool IsDuckerEnable
        {
            get
            {
                return isDuckerEnable;
            }

            set
            {
                isDuckerEnable = value;
                this.checkedButton_Ducker.Enabled = isDuckerEnable;
            }
        }

        /// <summary>
        /// SPL是否可用
        /// </summary>
        private bool IsANCEnable
        {
            get
            {
                return isANCEnable;
            }

            set
            {
                // The SPL button is governed by this ANC flag, which
                // InANCMixerView_PropertyChanged sets from the ANC routing.
                isANCEnable = value;
                this.checkedButton_SPL.Enabled = isANCEnable;
            }
        }

        private string[] LevelName = new string[9];

        /// <summary>
        /// Holds, per input channel, the mix value saved while that channel's button is locked by
        /// Ducker, SPL or AutoMixer routing. It is written only on the enabled-to-disabled edge and
        /// read back only on the disabled-to-enabled edge, so the button's Enabled state marks
        /// whether the slot holds a live value. Its size of 16 matches CheckedButtonList.
        /// </summary>
        private bool[] saveStatus = new bool[16];

        public InAfcMixerView() : base(EViewType.Mixer, true)
        {
            // InitializeComponent must run first, because it creates the buttons that the two
            // lists below collect.
            InitializeComponent();

            // List position is the input channel index used throughout: button i binds to
            // afcMixerData.MixerValues[i], takes its tooltip from InputChanName[i] and saves its
            // state in saveStatus[i].
            this.CheckedButtonList = new System.Collections.Generic.List<MyCheckButton>
            {
                this.checkedButton_InAllMixer_0, this.checkedButton_InAllMixer_1, this.checkedButton_InAllMixer_2, this.checkedButton_InAllMixer_3, this.checkedButton_InAllMixer_4, this.checkedButton_InAllMixer_5, this.checkedButton_InAllMixer_6, this.checkedButton_InAllMixer_7, this.checkedButton_InAllMixer_8, this.checkedButton_InAllMixer_9, this.checkedButton_InAllMixer_10, this.checkedButton_InAllMixer_11, this.checkedButton_InAllMixer_12, this.checkedButton_InAllMixer_13, this.checkedButton_InAllMixer_14, this.checkedButton_InAllMixer_15
            };


            // Output button i binds to allMixerViewData.MixerValues[i][16]. The order of this
            // list, not the field order, sets that mapping.
            this.CheckedOutButtonList = new System.Collections.Generic.List<MyCheckButton>
            {
                this.checkedButton_OutAllMixer_0, this.checkedButton_OutAllMixer_1, this.checkedButton_OutAllMixer_2, this.checkedButton_OutAllMixer_3, this.checkedButton_OutAllMixer_4, this.checkedButton_OutAllMixer_5, this.checkedButton_OutAllMixer_6, this.checkedButton_OutAllMixer_7, this.checkedButton_OutAllMixer_8, this.checkedButton_OutAllMixer_9, this.checkedButton_OutAllMixer_10, this.checkedButton_OutAllMixer_11, this.checkedButton_OutAllMixer_12, this.checkedButton_OutAllMixer_13, this.checkedButton_OutAllMixer_14, this.checkedButton_OutAllMixer_15
            };
        }

        /// <summary>
        /// ui初始化
        /// (the old generation's layout; this class's designer parts place the buttons, so it is not called)
        /// </summary>
        private void Uiinit()
        {
            // Inputs fill two columns at x 15 and 57, two buttons per row, moving down 31 pixels
            // after each odd index. Sixteen buttons give 8 rows from y 43 to y 260, which leaves
            // Sp at 291 for the buttons placed below them.
            int x = 15;
            int xi = 57;
            int Sp = 43;

            //添加所属标签
            for (int i = 0; i < this.CheckedButtonList.Count; i++)
            {
                this.CheckedButtonList[i].Top += 3;
                this.CheckedButtonList[i].Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
                this.CheckedButtonList[i].ShowPic = false;
                this.CheckedButtonList[i].Size = new System.Drawing.Size(32, 25);
                if (i % 2 == 0)
                {
                    this.CheckedButtonList[i].Location = new System.Drawing.Point(x, Sp);
                }
                else
                {
                    this.CheckedButtonList[i].Location = new System.Drawing.Point(xi, Sp);
                    Sp += 31;
                }
            }
            // AutoMixer and SPL share the slot at (15, 291). This works because UpdateParam never
            // shows both at once. Ducker goes one row lower, at 322.
            this.checkedButton_AutoMixer.Location = new System.Drawing.Point(x, Sp);
            this.checkedButton_SPL.Location = new System.Drawing.Point(x, Sp);
            this.checkedButton_Ducker.Location = new System.Drawing.Point(x, Sp + 31);
            // Outputs repeat the same grid 100 pixels further right, with USB and TEL stacked
            // beneath them at y 291 and y 322.
            x = 115;
            xi = 157;
            Sp = 43;
            for (int i = 0; i < this.CheckedOutButtonList.Count; i++)
            {
                this.CheckedOutButtonList[i].Top += 3;
                this.CheckedOutButtonList[i].Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
                this.CheckedOutButtonList[i].ShowPic = false;
                this.CheckedOutButtonList[i].Size = new System.Drawing.Size(32, 25);
                if (i % 2 == 0)
                {
                    this.CheckedOutButtonList[i].Location = new System.Drawing.Point(x, Sp);
                }
                else
                {
                    this.CheckedOutButtonList[i].Location = new System.Drawing.Point(xi, Sp);
                    Sp += 31;
                }
            }
            this.checkedButton_USB.Location = new System.Drawing.Point(x, Sp);
            Sp += 31;
            this.checkedButton_TEL.Location = new System.Drawing.Point(x, Sp);

        }


        /// <summary>
        ///AFC数据
        /// </summary>
        public InAfcMixerViewData AFCMixerData
        {
            get { return afcMixerData; }
            set
            {
                // A refresh runs only when a different instance is assigned; assigning the same
                // object again leaves the buttons as they are.
                if (afcMixerData != value)
                {
                    afcMixerData = value;
                    UpdateParam();
                }

            }
        }

        public override IViewData ViewData
        {
            get { return AFCMixerData; }
            set
            {
                // This is fetched before AFCMixerData is set because UpdateParam reads it to bind
                // the output, USB and TEL buttons. It is written to the field directly, so this
                // path attaches no ExtBypass handlers.
                allMixerViewData = getAllMixDataView();
                AFCMixerData = (InAfcMixerViewData)value;
                if (this.afcMixerData != null)
                {
                    // Any change to an input mix value re-runs IsOutButtonEnabledd. These
                    // subscriptions sit outside BindValue, so UnBindValue does not remove them.
                    foreach (var item in this.afcMixerData.MixerValues)
                    {
                        item.PropertyChanged += this.afcMixerData_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Applies one rule to every output button and to USB and TEL: enabled if the first
        /// external mixer has at least one route on and is not bypassed, or if the Ducker flag is
        /// on, or if the SPL flag is on. For example, all ExtMixer[0] entries false with both flags
        /// off gives false, so every output greys out. allMixerViewData must be set before this
        /// runs.
        /// </summary>
        private void IsOutButtonEnabledd()
        {
            for (int i = 0; i < this.CheckedOutButtonList.Count; i++)
            {
                this.CheckedOutButtonList[i].Enabled = ((Array.Exists(allMixerViewData.ExtMixer[0], d => d.Value)) && (!allMixerViewData.ExtBypass[0].Value)) || this.afcMixerData.DuckerMixerValues.Value || this.afcMixerData.SPLMixerValues.Value;
            }
            this.checkedButton_USB.Enabled = ((Array.Exists(allMixerViewData.ExtMixer[0], d => d.Value)) && (!allMixerViewData.ExtBypass[0].Value)) || this.afcMixerData.DuckerMixerValues.Value || this.afcMixerData.SPLMixerValues.Value;
            this.checkedButton_TEL.Enabled = ((Array.Exists(allMixerViewData.ExtMixer[0], d => d.Value)) && (!allMixerViewData.ExtBypass[0].Value)) || this.afcMixerData.DuckerMixerValues.Value || this.afcMixerData.SPLMixerValues.Value;
        }

        private void afcMixerData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsOutButtonEnabledd();
        }

        public AllMixerViewData _AllMixerViewData
        {
            // The getter asks ViewDataService on every read instead of returning the stored field.
            get
            {
                return getAllMixDataView();
            }
            set
            {
                if (allMixerViewData != value)
                {
                    allMixerViewData = value;
                    // Removing before adding keeps exactly one ExtBypass handler on each item of
                    // the newly assigned instance, even if it was subscribed earlier. Only the new
                    // instance is touched here.
                    if (this.allMixerViewData != null)
                    {
                        foreach (var item in this.allMixerViewData.ExtBypass)
                        {
                            item.PropertyChanged -= this.ExtBypass_PropertyChanged;
                        }
                    }
                    if (this.allMixerViewData != null)
                    {
                        foreach (var item in this.allMixerViewData.ExtBypass)
                        {
                            item.PropertyChanged += this.ExtBypass_PropertyChanged;
                        }
                    }
                    // The refresh rebinds the output, USB and TEL buttons to the new data.
                    UpdateParam();
                }

            }
        }

        /// <summary>
        /// Finds which external path changed from the sender's position in ExtBypass. It then
        /// enables all outputs, plus USB and TEL, when that path has any route on and is not
        /// bypassed. Unlike IsOutButtonEnabledd, this rule ignores the Ducker and SPL flags.
        /// </summary>
        private void ExtBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var index = Array.IndexOf(allMixerViewData.ExtBypass, sender);
            bool enabled = Array.Exists(this.allMixerViewData.ExtMixer[index], d => d.Value) && !this.allMixerViewData.ExtBypass[index].Value;
            // The fixed count of 16 relies on CheckedOutButtonList and MixerValues having at least
            // 16 entries.
            for (int i = 0; i < 16; i++)
            {
                this.CheckedOutButtonList[i].Enabled = enabled;
                // Clears each output's route from the changed path. Path n maps to column n + 16,
                // so a change on path 0 clears MixerValues[i][16], the column bound to the output
                // buttons.
                if (this.allMixerViewData.MixerValues[i][index + 16].Value)
                {
                    this.allMixerViewData.MixerValues[i][index + 16].Value = false;
                }
            }

            this.checkedButton_USB.Enabled = enabled;
            this.checkedButton_TEL.Enabled = enabled;
        }


        /// <summary>
        /// 获取AllMixerData 从service 获取
        /// </summary>
        /// <returns></returns>
        private AllMixerViewData getAllMixDataView()
        {
            // Builds the type name from this class's namespace, so the lookup finds
            // AllMixerViewData in the same namespace of the running assembly. GetType with false
            // returns null instead of throwing when no such type exists, and the as cast yields
            // null if the service returns some other type.
            Type type = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + ".AllMixerViewData", false);
            return ViewDataService.GetViewData(type) as AllMixerViewData;
        }



        /// <summary>
        /// 更新UI和数据
        /// </summary>
        private void UpdateParam()
        {
            //解绑属性  避免改变数据时又回调属性
            UnBindValue();

            this.checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            this.checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;

            // AutoMixer, Ducker and SPL are exclusive by module. A module with AutoMixer hides
            // Ducker and SPL, and the AutoMixer button then drives the Ducker flag in their place.
            this.checkedButton_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            this.checkedButton_Ducker.Visible = BasicConfig.ModuleInfo.IsHaveDuck && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            this.checkedButton_SPL.Visible = BasicConfig.ModuleInfo.IsHaveSPL && !BasicConfig.ModuleInfo.IsHaveAutoMixer;
            UpdateDanteButtons();

            if (this.afcMixerData != null)
            {
                for (int i = 0; i < this.CheckedButtonList.Count; i++)
                {
                    // Buttons past InChnnNum are hidden and left unbound. The Ducker, SPL and lock
                    // loops also stop at InChnnNum.
                    this.CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    if (i < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        this.CheckedButtonList[i].Value = afcMixerData.MixerValues[i];
                    }

                }
                // AutoMixer and Ducker bind the same DuckerMixerValues item, so toggling either
                // one flips both.
                this.checkedButton_AutoMixer.Value = afcMixerData.DuckerMixerValues;
                this.checkedButton_Ducker.Value = afcMixerData.DuckerMixerValues;
                this.checkedButton_SPL.Value = afcMixerData.SPLMixerValues;
            }


            if (this.allMixerViewData != null)
            {
                // USB and TEL are rows 16 and 17 of the shared matrix, read at column 16 like the
                // outputs.
                this.checkedButton_USB.Value = this.allMixerViewData.MixerValues[16][16];
                this.checkedButton_TEL.Value = this.allMixerViewData.MixerValues[17][16];
                for (int i = 0; i < this.CheckedOutButtonList.Count; i++)
                {
                    this.CheckedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    if (i < BasicConfig.ModuleInfo.OutChnnNum)
                    {
                        this.CheckedOutButtonList[i].Value = this.allMixerViewData.MixerValues[i][16];
                    }

                }
            }
            // Enabled states are computed after binding so they reflect the freshly bound values.
            // The handler calls below run with null arguments to apply the routing locks once
            // before BindValue reattaches handlers, so flag writes made during them do not trigger
            // the flag handlers.
            IsOutButtonEnabledd();

            InANCMixerView_PropertyChanged(null, null);
            InDuckerMixerView_PropertyChanged(null, null);
            InAutoMixerView_PropertyChanged(null, null);
            this.afcMixerView_PropertyChanged(null, null);
            //绑定属性
            BindValue();
        }

        /// <summary>
        /// 绑定属性
        /// </summary>
        private void BindValue()
        {
            if (this.afcMixerData != null)
            {
                // DuckerMixerValues carries two handlers because it backs both the Ducker and the
                // AutoMixer buttons.
                this.afcMixerData.DuckerMixerValues.PropertyChanged += DuckerMixerValues_PropertyChanged;
                this.afcMixerData.DuckerMixerValues.PropertyChanged += AutoMixerValues_PropertyChanged;
                this.afcMixerData.SPLMixerValues.PropertyChanged += SPLMixerValues_PropertyChanged;

                // Router and bypass changes re-run the enable checks for the processor they feed,
                // the same as per-channel assignment changes below.
                this.afcMixerData.InANCrouter.PropertyChanged += this.InANCMixerView_PropertyChanged;
                this.afcMixerData.InDuckerrouter.PropertyChanged += this.InDuckerMixerView_PropertyChanged;
                this.afcMixerData.ByPass.PropertyChanged += this.InAutoMixerView_PropertyChanged;

                // One loop covers three arrays using InAutoMixerValues.Length, so InANCMixerValues
                // and InDuckerMixerValues must be at least that long.
                for (int i = 0; i < this.afcMixerData.InAutoMixerValues.Length; i++)
                {
                    this.afcMixerData.InANCMixerValues[i].PropertyChanged += this.InANCMixerView_PropertyChanged;
                    this.afcMixerData.InDuckerMixerValues[i].PropertyChanged += this.InDuckerMixerView_PropertyChanged;
                    this.afcMixerData.InAutoMixerValues[i].PropertyChanged += this.InAutoMixerView_PropertyChanged;
                }

                // InputChanName is indexed over all 16 button slots rather than InChnnNum, so it
                // needs 16 entries.
                for (int i = 0; i < this.CheckedButtonList.Count; i++)
                {
                    this.afcMixerData.InputChanName[i].PropertyChanged += this.afcMixerView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// 解绑属性
        /// </summary>
        private void UnBindValue()
        {
            if (this.afcMixerData != null)
            {
                // Must mirror BindValue handler for handler. A handler added there but not removed
                // here would fire during UpdateParam's own writes and stay attached after
                // ViewDispose.
                this.afcMixerData.DuckerMixerValues.PropertyChanged -= DuckerMixerValues_PropertyChanged;
                this.afcMixerData.DuckerMixerValues.PropertyChanged -= AutoMixerValues_PropertyChanged;
                this.afcMixerData.SPLMixerValues.PropertyChanged -= SPLMixerValues_PropertyChanged;

                this.afcMixerData.InANCrouter.PropertyChanged -= this.InANCMixerView_PropertyChanged;
                this.afcMixerData.InDuckerrouter.PropertyChanged -= this.InDuckerMixerView_PropertyChanged;
                this.afcMixerData.ByPass.PropertyChanged -= this.InAutoMixerView_PropertyChanged;
                for (int i = 0; i < this.afcMixerData.InAutoMixerValues.Length; i++)
                {
                    this.afcMixerData.InANCMixerValues[i].PropertyChanged -= this.InANCMixerView_PropertyChanged;
                    this.afcMixerData.InDuckerMixerValues[i].PropertyChanged -= this.InDuckerMixerView_PropertyChanged;
                    this.afcMixerData.InAutoMixerValues[i].PropertyChanged -= this.InAutoMixerView_PropertyChanged;
                }
                for (int i = 0; i < this.CheckedButtonList.Count; i++)
                {
                    this.afcMixerData.InputChanName[i].PropertyChanged -= this.afcMixerView_PropertyChanged;
                }
            }
        }


        /// <summary>
        /// Sets each input button's tooltip to the localized alias prefix followed by the channel's
        /// current name. The loop runs over InputChanName.Length but indexes CheckedButtonList, and
        /// BindValue indexes InputChanName over the button count, so together they require exactly
        /// 16 names. afcMixerData must be non-null.
        /// </summary>
        private void afcMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < this.afcMixerData.InputChanName.Length; i++)
            {
                this._toolTip.SetToolTip(this.CheckedButtonList[i], Tiger.app.Properties.Resources.InputChanAlias + this.afcMixerData.InputChanName[i].Value);
            }
        }

        public override void ViewDispose()
        {
            // Handlers are removed before base.Dispose, so the data objects no longer hold
            // handlers that would update a disposed control.
            base.ViewDispose();
            //解绑属性
            this.UnBindValue();
            base.Dispose();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            this.label_In.Text = Tiger.app.Properties.Resources.MainView_Input;
            this.label_Out.Text = Tiger.app.Properties.Resources.MainView_Output;

            this.checkedButton_TEL.MyText = Resources.TEL_Title;
            // The USB button is labelled with the recording title resource.
            this.checkedButton_USB.MyText = Resources.RECTitle;

            this.checkedButton_SPL.MyText = Resources.AECView_SPL;
            this.checkedButton_Ducker.MyText = Resources.AECView_Ducker;
            this.checkedButton_AutoMixer.MyText = Resources.AECView_AutoMixer;

            //通道改变 获取别名 更新toltip
            this.afcMixerView_PropertyChanged(null, null);
        }

        /// <summary>
        /// With the Ducker flag on, each input assigned to the ducker (InDuckerMixerValues[i]) is
        /// taken out of the mix and locked. The value is saved only while the button is still
        /// enabled, so repeat calls keep the value from before the first lock. For example, channel
        /// 2 mixed in and ducked gives saveStatus[2] = true, a disabled button and MixerValues[2] =
        /// false.
        /// </summary>
        private void DuckerMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.afcMixerData != null && this.afcMixerData.DuckerMixerValues.Value)
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (this.afcMixerData.InDuckerMixerValues[i].Value)
                    {
                        if (this.CheckedButtonList[i].Enabled)
                        {
                            this.saveStatus[i] = this.afcMixerData.MixerValues[i].Value;
                            this.CheckedButtonList[i].Enabled = false;
                        }
                        this.afcMixerData.MixerValues[i].Value = false;
                    }
                }

                // The router's channel also drops out of the mix. Router values of 0xFF or above
                // skip this step; lower values must be a valid MixerValues index.
                int inANCrouter = this.afcMixerData.InDuckerrouter.Value;
                if (inANCrouter < 0xFF)
                {
                    this.afcMixerData.MixerValues[inANCrouter].Value = false;
                }

            }
            // These calls run on both edges. With the flag off, IscheckedButtonAPEnable restores
            // and re-enables the locked inputs, and output enabling is recomputed because it
            // depends on this flag.
            this.IscheckedButtonAPEnable();
            this.IsOutButtonEnabledd();

        }

        /// <summary>
        /// Does the same locking as the Ducker handler, but driven by the SPL flag with
        /// InANCMixerValues and InANCrouter.
        /// </summary>
        private void SPLMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.afcMixerData != null && this.afcMixerData.SPLMixerValues.Value)
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (this.afcMixerData.InANCMixerValues[i].Value)
                    {
                        if (this.CheckedButtonList[i].Enabled)
                        {
                            this.saveStatus[i] = this.afcMixerData.MixerValues[i].Value;
                            this.CheckedButtonList[i].Enabled = false;
                        }
                        this.afcMixerData.MixerValues[i].Value = false;
                    }
                }

                int inANCrouter = this.afcMixerData.InANCrouter.Value;
                if (inANCrouter < 0xFF)
                {
                    this.afcMixerData.MixerValues[inANCrouter].Value = false;
                }

            }
            this.IscheckedButtonAPEnable();
            this.IsOutButtonEnabledd();
        }

        /// <summary>
        /// Shares DuckerMixerValues with the Ducker handler. It re-runs the input lock and applies
        /// the output rule of IsOutButtonEnabledd to the output buttons only, leaving USB and TEL
        /// as they are.
        /// </summary>
        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IscheckedButtonAPEnable();
            for (int i = 0; i < this.CheckedOutButtonList.Count; i++)
            {
                this.CheckedOutButtonList[i].Enabled = ((Array.Exists(allMixerViewData.ExtMixer[0], d => d.Value)) && (!allMixerViewData.ExtBypass[0].Value)) || this.afcMixerData.DuckerMixerValues.Value || this.afcMixerData.SPLMixerValues.Value;
            }
        }

        /// <summary>
        /// AP是否可以有输入值
        /// </summary>
        private void IscheckedButtonAPEnable()
        {
            // A channel is locked in three cases: the Ducker flag is on and it feeds the ducker;
            // SPL is on and it feeds ANC; or, on AutoMixer modules, the shared flag is on and it
            // feeds the automixer. The first case that matches wins. Locking saves and clears the
            // mix value only on the enabled-to-disabled edge, and unlocking restores saveStatus
            // only on the disabled-to-enabled edge, so repeated calls change nothing further.
            if (this.afcMixerData != null && (this.afcMixerData.DuckerMixerValues.Value || this.afcMixerData.SPLMixerValues.Value))
            {
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    bool isEnable = this.CheckedButtonList[i].Enabled;

                    if (this.afcMixerData.DuckerMixerValues.Value && this.afcMixerData.InDuckerMixerValues[i].Value)
                    {

                        if (isEnable)
                        {
                            this.saveStatus[i] = this.afcMixerData.MixerValues[i].Value;
                            this.afcMixerData.MixerValues[i].Value = false;
                        }

                        this.CheckedButtonList[i].Enabled = false;
                    }
                    else if (this.afcMixerData.SPLMixerValues.Value && this.afcMixerData.InANCMixerValues[i].Value)
                    {
                        if (isEnable)
                        {
                            this.saveStatus[i] = this.afcMixerData.MixerValues[i].Value;
                            this.afcMixerData.MixerValues[i].Value = false;
                        }
                        this.CheckedButtonList[i].Enabled = false;
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && this.afcMixerData.DuckerMixerValues.Value && this.afcMixerData.InAutoMixerValues[i].Value)
                    {
                        if (isEnable)
                        {
                            this.saveStatus[i] = this.afcMixerData.MixerValues[i].Value;
                            this.afcMixerData.MixerValues[i].Value = false;
                        }
                        this.CheckedButtonList[i].Enabled = false;
                    }
                    else
                    {
                        // For example, channel 5 was mixed in when the ducker locked it, so
                        // saveStatus[5] = true. Once no processor claims it, the button is still
                        // disabled, so MixerValues[5] returns to true and the button re-enables.
                        if (!isEnable)
                        {
                            this.afcMixerData.MixerValues[i].Value = this.saveStatus[i];
                        }
                        this.CheckedButtonList[i].Enabled = true;
                    }

                }
            }
            else
            {
                // With both flags off, every locked channel below InChnnNum gets its saved value
                // back and is unlocked.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    bool isEnable = this.CheckedButtonList[i].Enabled;
                    if (!isEnable)
                    {
                        this.afcMixerData.MixerValues[i].Value = this.saveStatus[i];
                    }
                    this.CheckedButtonList[i].Enabled = true;
                }
            }

        }

        /// <summary>
        /// 是否可以开启AutoMixer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Enables the SPL button when any input is assigned to ANC or the ANC router is below
            // 0xFF. It then forces the SPL flag to "any input assigned" when either no input is
            // assigned or the router is below 0xFF. With inputs assigned and the router at 0xFF or
            // above, the flag keeps its value.
            if (this.afcMixerData != null && this.afcMixerData != null)
            {
                this.IsANCEnable = !this.afcMixerData.InANCMixerValues.All(v => !v.Value) || this.afcMixerData.InANCrouter.Value < 0xFF;

                if (this.afcMixerData.InANCMixerValues.All(v => !v.Value) || this.afcMixerData.InANCrouter.Value < 0xFF)
                {
                    // For example, with all assignments cleared and the router at 0xFF,
                    // IsANCEnable is false and the condition holds, so SPL is forced off and the
                    // locked inputs are released by the call below.
                    this.afcMixerData.SPLMixerValues.Value = !this.afcMixerData.InANCMixerValues.All(v => !v.Value);

                }
                // Called directly so the input locks are re-applied even when the flag is left
                // unchanged.
                this.SPLMixerValues_PropertyChanged(null, null);

            }


        }
        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.afcMixerData != null && this.afcMixerData != null)
            {
                // Applies the same rule as the ANC handler, but to the Ducker button and flag,
                // using InDuckerMixerValues and InDuckerrouter.
                this.IsDuckerEnable = !this.afcMixerData.InDuckerMixerValues.All(v => !v.Value) || this.afcMixerData.InDuckerrouter.Value < 0xFF;

                if (this.afcMixerData.InDuckerMixerValues.All(v => !v.Value) || this.afcMixerData.InDuckerrouter.Value < 0xFF)
                {

                    // For example, with channel 4 assigned and the router at 0xFF, the Ducker
                    // button is enabled, the condition is false and the flag keeps its value; with
                    // no channel assigned and router 3, the button stays enabled and the flag is
                    // forced off.
                    this.afcMixerData.DuckerMixerValues.Value = !this.afcMixerData.InDuckerMixerValues.All(v => !v.Value);
                }

                // Called directly so the ducker locks and output enabling follow the current
                // state, whether or not the flag changed.
                this.DuckerMixerValues_PropertyChanged(null, null);

            }
        }
    }
}
