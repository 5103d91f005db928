/*
 * Shows a per-input-channel auto mixer strip and a column of output routing toggles. The channel
 * controls and the output button list are built once in Init, which must run before any data is
 * assigned, since Uiinit and UpdateParam index both lists. Assigning AutoMixViewData unbinds the
 * old data's handlers, stores the new object and calls UpdateParam. UpdateParam binds the gain,
 * slope, response and bypass parameters to the trackbars, text boxes and knobs, rebuilds the flow
 * panel, resizes the view and rebinds the output toggles to column 19 of
 * AllMixerViewData.MixerValues. The output toggles stay enabled only while at least one
 * ExtMixer[3] entry is true, and the PropertyChanged handlers re-check this when values change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.gui.UserControls;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.app.UserControls;
using Tiger.bas.Configuration;

namespace Tiger.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class AutoMixerView : Tiger.app.View.BaseView
    {
        /// <summary>
        /// The sixteen output toggles in index order, built in Init. It stays null until then, so
        /// Uiinit and UpdateParam fail if called first.
        /// </summary>
        List<MyCheckButton> CheckedOutButtonList;

        /// <summary>
        /// Holds up to BasicConfig.MaxChannelCount controls, created once in Init and reused on
        /// each rebind. UpdateParam shows only the first InChnnNum of them.
        /// </summary>
        List<ChanAutoMixerControl> listChanAutoMixerControl = new List<ChanAutoMixerControl>();

        public AutoMixerView()
            : base(3, true)
        {
            InitializeComponent();
            // A click on the view's own surface moves focus to the view, taking it away from any
            // child control.
            MouseDown += atmMouseDown;
        }

        /// <summary>
        /// Lays out the output toggles in two columns, starting at panelOut.Right with a 42 px step
        /// to the second column. Even indices go left and odd indices go right, and the row drops
        /// 31 px after each odd index. With 16 buttons the rows start at y=43 and end at y=260,
        /// which puts USB at y=291 and TEL at y=322 in the left column.
        /// </summary>
        void Uiinit()
        {
            int W_x = panelOut.Right;
            int W_x2 = W_x + 42;
            int W_y = 43;

            for (int i = 0; i < CheckedOutButtonList.Count; i++)
            {
                CheckedOutButtonList[i].Top += 3;
                CheckedOutButtonList[i].Padding = new Padding(1, 0, 0, 0);
                CheckedOutButtonList[i].ShowPic = false;
                CheckedOutButtonList[i].Size = new Size(32, 25);

                if (i % 2 == 0)
                {
                    CheckedOutButtonList[i].Location = new Point(W_x, W_y);
                }
                else
                {
                    CheckedOutButtonList[i].Location = new Point(W_x2,W_y);
                    W_y += 31;
                }
            }
            checkedButton_USB.Location = new Point(W_x, W_y);
            W_y += 31;
            checkedButton_TEL.Location = new Point(W_x, W_y);
        }

        void atmMouseDown(object sender, MouseEventArgs e)
        {
            Focus();
        }

        /// <summary>
        /// Channel titles are renumbered by their position in the flow panel. Calling the tooltip
        /// handler with nulls refreshes the channel aliases in the new language, and it does
        /// nothing while no data is bound.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();

            for (int i = 0; i < myFlowLayoutPanel.Controls.Count; i++)
            {
                ChanAutoMixerControl view = myFlowLayoutPanel.Controls[i] as ChanAutoMixerControl;
                
                if (view != null)
                {
                    view.TitleStr = (i + 1).ToString();
                    view.ChangeLanguage();
                }
            }
            label_Output.Text = Resources.MainView_Output;

            AutoMixerView_PropertyChanged(null, null);

            checkedButton_ByPass.CheckText = Resources.AutoMixerView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.AutoMixerView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.AutoMixerView_ResetAll;
            checkedButton_TEL.MyText = Resources.TEL_Title;
            checkedButton_USB.MyText = Resources.RECTitle;

        }

        public override void Init()
        {
            base.Init();

            System.ComponentModel.ComponentResourceManager resources = (new System.ComponentModel.ComponentResourceManager(typeof(AutoMixerView)));
            // Creates one control per possible channel, not per present channel, so that later
            // data with a larger InChnnNum can still index the list.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                UserControls.ChanAutoMixerControl view = new UserControls.ChanAutoMixerControl();
                view.BackColor = System.Drawing.Color.FromArgb(15, 50, 90);
                view.CamParam = null;
                view.ControlID = 0;
                view.ForeColor = System.Drawing.Color.White;
                view.IsSetp = false;
                view.Name = "chanAutoMixerControl" + i.ToString();
                view.TabIndex = i;
                view.Value = null;

                listChanAutoMixerControl.Add(view);
            }
            // Replaces the two designer marks (-72, 12) with nine division points for the gain
            // trackbar.
            levelTrackBar_GainOut.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };

            // The list order is the routing index. Entry i binds to MixerValues[i][19], and Uiinit
            // pairs entries into rows by index.
            CheckedOutButtonList = new List<MyCheckButton>()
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

            Uiinit();

        }

        AutoMixerViewData autoMixViewData =null;
        /// <summary>
        /// The setter order matters. UnBindValue reads the current data, so it must run before the
        /// field is replaced, and UpdateParam then binds to the new data.
        /// </summary>
        public AutoMixerViewData AutoMixViewData
        {
            get
            {
                return autoMixViewData;
            }
            set
            {
                UnBindValue();
                autoMixViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return AutoMixViewData;
            }
            set
            {
                // The mixer data is fetched first so that the UpdateParam call made by the
                // AutoMixViewData setter sees the current AllMixerViewData.
                allMixerViewData = getAllMixDataView();
                AutoMixViewData = (AutoMixerViewData)value;
            }
        }
        AllMixerViewData allMixerViewData = null;
        public AllMixerViewData _AllMixerViewData
        {
            // The getter looks the data up again from ViewDataService instead of returning the
            // stored field. The setter calls UpdateParam only when the reference changes.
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

        private AllMixerViewData getAllMixDataView()
        {
            // Resolves "<this namespace>.AllMixerViewData" in the executing assembly. Both the
            // failed type lookup (throwOnError false) and the "as" cast yield null instead of
            // throwing.
            Type type = System.Reflection.Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + ".AllMixerViewData", false);
            return ViewDataService.GetViewData(type) as AllMixerViewData;
        }

       
        /// <summary>
        /// Detaches the handlers that UpdateParam attaches, for the first InChnnNum channels.
        /// Removing a delegate that was never attached is a no-op, so this is harmless on first
        /// use.
        /// </summary>
        void UnBindValue()
        {
            if (AutoMixViewData!=null)
            {
                AutoMixViewData.AutoMixerParam.ByPass.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ByPass_PropertyChanged);
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    autoMixViewData.InputChanName[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(AutoMixerView_PropertyChanged);
                    AutoMixViewData.MixerValues[i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Mixer_value_PropertyChanged);
                    if (allMixerViewData != null)
                        allMixerViewData.ExtMixer[3][i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Mixer_value_PropertyChanged);
                }
            }
        }

        void ByPass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (AutoMixViewData!=null)
            {
                // When bypass turns off, router outputs 0 to 3 are forced to 0, 1, 0, 1.
                if (!AutoMixViewData.AutoMixerParam.ByPass.Value)
                {
                    AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[0].Value = 0;
                    AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[1].Value = 1;
                    AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[2].Value = 0;
                    AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[3].Value = 1;
                }
            }
        }

        /// <summary>
        /// The USB and TEL toggles follow the module's hardware flags even when no auto mixer data
        /// is bound.
        /// </summary>
        public void UpdateParam()
        {
            checkedButton_USB.Visible = BasicConfig.ModuleInfo.IsHaveUSB;
            checkedButton_TEL.Visible = BasicConfig.ModuleInfo.IsHaveTEL;
           
            if (AutoMixViewData != null)
            {
                levelTrackBar_GainOut.Value = AutoMixViewData.AutoMixerParam.GainOut;
                levelTrackBar_Response.Value = AutoMixViewData.AutoMixerParam.Response;
                levelTrackBar_Slope.Value = AutoMixViewData.AutoMixerParam.Slope;

                myTextBox_GainOut.Value = AutoMixViewData.AutoMixerParam.GainOut;
                myTextBox_Response.Value = AutoMixViewData.AutoMixerParam.Response;
                myTextBox_Slope.Value = AutoMixViewData.AutoMixerParam.Slope;

                checkedButton_ByPass.Value = AutoMixViewData.AutoMixerParam.ByPass;
                turnKnob_Attack.Value = AutoMixViewData.AutoMixerParam.GainOut;
                turnKnob1.Value = AutoMixViewData.AutoMixerParam.Slope;
                turnKnob2.Value = AutoMixViewData.AutoMixerParam.Response;
                AutoMixViewData.AutoMixerParam.ByPass.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ByPass_PropertyChanged);

                myFlowLayoutPanel.Controls.Clear();

                if (BasicConfig.ModuleInfo.InChnnNum >= 6)
                {
                    // The panel reserves at least six slots. Each slot is a control's width plus
                    // 4, which matches the 2 px left and right margins set below. For example, 4
                    // channels still get 6 slots, and 8 channels get 8.
                    myFlowLayoutPanel.Width = (listChanAutoMixerControl[0].Width + 4) * (int)BasicConfig.ModuleInfo.InChnnNum;
                }
                else
                {
                    myFlowLayoutPanel.Width = (listChanAutoMixerControl[0].Width + 4) * 6;
                }

                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    ChanAutoMixerControl view = listChanAutoMixerControl[i];

                    listChanAutoMixerControl[i].Margin = new Padding(2, 5, 2, 5);

                    myFlowLayoutPanel.AddControl(view);

                    // Per-channel ExtMixer[3] entries are watched so the output toggles re-enable
                    // or disable as soon as any channel's flag flips. This handler is attached
                    // here and detached in UnBindValue.
                    if (allMixerViewData != null)
                    {
                        // Removing the handler before adding it keeps repeated UpdateParam calls
                        // from stacking duplicate subscriptions.
                        allMixerViewData.ExtMixer[3][i].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Mixer_value_PropertyChanged);
                        allMixerViewData.ExtMixer[3][i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Mixer_value_PropertyChanged);
                    }

                    view.CamParam = AutoMixViewData.AutoMixerParam.ChanList[i];
                    view.TitleStr = (i + 1).ToString();
                    view.ChanToolTip = Resources.InputChanAlias + autoMixViewData.InputChanName[i].Value;
                    
                    autoMixViewData.InputChanName[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(AutoMixerView_PropertyChanged);
                    AutoMixViewData.MixerValues[i].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Mixer_value_PropertyChanged);
                }

                myFlowLayoutPanel.BeginShowIndex = 0;

                myFlowLayoutPanel.UpdatePanelStatus();

                // The output panel sits 30 px right of the flow panel, and the view is sized to
                // leave 110 px past it. Uiinit runs after this, so the toggles follow the new
                // panelOut.Right.
                panelOut.Location = new Point(myFlowLayoutPanel.Location.X + myFlowLayoutPanel.Width + 30, 20);

                this.Size = new Size(panelOut.Location.X + panelOut.Width + 110, 365);

                AutoMixerView_PropertyChanged(null, null);
                Uiinit();
            }

            if (allMixerViewData!=null)
            {
                // Rows 16 and 17 of MixerValues feed USB and TEL, and rows 0 to OutChnnNum-1 feed
                // the output toggles, all at column 19.
                checkedButton_USB.Value = allMixerViewData.MixerValues[16][19];
                checkedButton_TEL.Value = allMixerViewData.MixerValues[17][19];
                for (int i = 0; i < CheckedOutButtonList.Count; i++)
                {
                    // Toggles at or beyond OutChnnNum are hidden and left unbound.
                    CheckedOutButtonList[i].Visible = i < BasicConfig.ModuleInfo.OutChnnNum;
                    if (i < BasicConfig.ModuleInfo.OutChnnNum)
                    {
                        CheckedOutButtonList[i].Value = allMixerViewData.MixerValues[i][19];
                    }
                }
            }

            if (allMixerViewData != null)
            {
            for (int i = 0; i < CheckedOutButtonList.Count; i++)
            {
                // A toggle is enabled only if some ExtMixer[3] entry is true. An empty array gives
                // false.
                CheckedOutButtonList[i].Enabled = Array.Exists(allMixerViewData.ExtMixer[3], (d) => { return d.Value; });
            }
            checkedButton_USB.Enabled = Array.Exists(allMixerViewData.ExtMixer[3], (d) => { return d.Value; });
            checkedButton_TEL.Enabled = Array.Exists(allMixerViewData.ExtMixer[3], (d) => { return d.Value; });
            }
        }

        /// <summary>
        /// Applies the same enable rule as the end of UpdateParam. It fires from the channel
        /// MixerValues and from the ExtMixer[3] entries.
        /// </summary>
        void Mixer_value_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            for (int i = 0; i < CheckedOutButtonList.Count; i++)
            {
                CheckedOutButtonList[i].Enabled = Array.Exists(allMixerViewData.ExtMixer[3], (d) => { return d.Value; });
            }
            checkedButton_USB.Enabled = Array.Exists(allMixerViewData.ExtMixer[3], (d) => { return d.Value; });
            checkedButton_TEL.Enabled = Array.Exists(allMixerViewData.ExtMixer[3], (d) => { return d.Value; });
        }

        /// <summary>
        /// Sender and arguments are ignored, so callers pass nulls to force a full tooltip refresh.
        /// Both the form tooltip and the control's own ChanToolTip are updated.
        /// </summary>
        void AutoMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (autoMixViewData==null)
            {
                return;
            }


            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                this.toolTip.SetToolTip(listChanAutoMixerControl[i], Resources.InputChanAlias + autoMixViewData.InputChanName[i].Value);
                listChanAutoMixerControl[i].ChanToolTip = Resources.InputChanAlias + autoMixViewData.InputChanName[i].Value;
            }
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // The reset runs only after the user confirms. InOrOut comes from the base view.
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ResetViewData(InOrOut);
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();

            // Handlers are detached before Dispose so the data objects stop holding delegates to
            // this disposed view.
            UnBindValue();
            Dispose();
        }

    }
}
