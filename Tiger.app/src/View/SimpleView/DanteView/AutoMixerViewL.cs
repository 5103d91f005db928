/*
 * Shows and edits one auto-mixer block: 16 channel strips in a flow panel, a side column of knobs,
 * text boxes and bypass/reset buttons for GainOut, Slope and Response, and an 8×8 grid of 64
 * output toggle buttons. The constructor builds the designer controls and the grid, and Init then
 * creates and lays out the strips, so Init must run before any data is bound. Assigning ViewData
 * first fetches the shared mixer data from the view data service, then swaps the bound
 * AutoMixerViewLData: old handlers are detached, every control is pointed at the new data's value
 * objects, and new handlers are attached. Afterwards, a change to a subscribed MixerValues entry
 * recomputes the grid's enabled state from the shared data. Turning bypass off rewrites the first
 * four router outputs.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Tiger.app.Properties;
using Tiger.app.UserControls.Component;
using Tiger.gui;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.bas.NetData;

using System.ComponentModel;

namespace Tiger.app.View.SimpleView.DanteView
{
    /// <summary>
    ///     自动混音界面
    /// </summary>
    [ToolboxItem(false)]
    public class AutoMixerViewL : BaseView
    {
        /// <summary>
        /// Cached shared mixer data. It is refreshed on every ViewData assignment and read only by
        /// Mixer_value_PropertyChanged, and it stays null until one of the setters assigns it.
        /// </summary>
        private AllMixerViewLData _allMixerViewData;
        /// <summary>
        /// Currently bound data. While it is set, handlers are attached to its ByPass value and to
        /// the first 16 entries of InputChanName and MixerValues.
        /// </summary>
        private AutoMixerViewLData _autoMixViewData;
        private UPanel panel1;
        private MyTextBox myTextBox_Slope;
        private MyTextBox myTextBox_Response;
        private MyTextBox myTextBox_GainOut;
        private Label label_Slope;
        private Label label_Response;
        private Label label_GainOut;
        private LevelTrackBar levelTrackBar_Slope;
        private LevelTrackBar levelTrackBar_Response;
        private LevelTrackBar levelTrackBar_GainOut;
        private CheckedButton checkedButton_ByPass;
        private CheckedButton normalButton_ResetAll;
        private ToolTip toolTip;
        private IContainer components;
        private UFlowLayoutPanel myFlowLayoutPanel;
        private Label label4_GainOut;
        private TurnKnob turnKnob_Attack;
        private Label label3_Slope;
        private TurnKnob turnKnob1;
        private TurnKnob turnKnob2;
        private Label label1_Response;
        private Label label1;
        private Label label2;
        private Panel panelOut;
        private Label label_Output;
        private Panel pnlOut;
        /// <summary>
        /// The 64 grid buttons in creation order. Index i matches ControlId i and is bound to
        /// MixerValues[i] in UpdateParam.
        /// </summary>
        readonly List<CheckedButton> _checkedOutButtonList = new List<CheckedButton>();
        /// <summary>
        /// Filled only by Init, 16 strips per call. AutoLayout and UpdateParam use only indexes 0
        /// to 15.
        /// </summary>
        readonly List<ChanAutoMixerControl> _listChanAutoMixerControl = new List<ChanAutoMixerControl>();

        /// <summary>
        /// InitializeComponent must come first, because UiInit resizes pnlOut and adds the grid
        /// buttons to it.
        /// </summary>
        public AutoMixerViewL()
            : base(EViewType.AutoMixerView, true)
        {
            InitializeComponent();

            UiInit();
        }

        /// <summary>
        /// Assigning a new data object first detaches the handlers from the previous one, then
        /// refreshes every control from the new one. A null value only detaches, because
        /// UpdateParam does nothing when the data is null.
        /// </summary>
        public AutoMixerViewLData AutoMixViewData
        {
            // Returns the field directly; nothing is fetched here.
            get { return _autoMixViewData; }
            set
            {
                // UnBindValue reads the current data, so it has to run before the field is
                // overwritten. Otherwise the old data would keep calling this view's handlers.
                UnBindValue();
                _autoMixViewData = value;
                // Controls are filled before the handlers are attached, so the binding itself
                // raises no handler calls on this view.
                UpdateParam();
                if (_autoMixViewData != null)
                {
                    _autoMixViewData.AutoMixerParam.ByPass.PropertyChanged += ByPass_PropertyChanged;
                    // Only MixerValues entries 0 to 15 get the handler, so a change in entries 16
                    // to 63 does not recompute the grid's enabled state.
                    for (int i = 0; i < 16; i++)
                    {
                        _autoMixViewData.InputChanName[i].PropertyChanged += AutoMixerView_PropertyChanged;
                        _autoMixViewData.MixerValues[i].PropertyChanged += Mixer_value_PropertyChanged;
                    }
                }
            }
        }

        public override IViewData ViewData
        {
            get { return AutoMixViewData; }
            set
            {
                // The shared mixer data is fetched again before the assignment, because the setter
                // below calls UpdateParam, and Mixer_value_PropertyChanged reads
                // _allMixerViewData.
                _allMixerViewData = GetAllMixDataView();
                // A value of another IViewData type makes the cast throw InvalidCastException. A
                // null value passes the cast and only detaches the handlers.
                AutoMixViewData = (AutoMixerViewLData)value;
            }
        }

        public AllMixerViewLData AllMixerViewData
        {
            // Fetches from the service on every read, so the result can differ from the cached
            // _allMixerViewData.
            get { return GetAllMixDataView(); }
            set
            {
                // Reference comparison: assigning the same instance again does not trigger another
                // refresh.
                if (_allMixerViewData == value) return;

                _allMixerViewData = value;
                // Only the auto-mixer controls are refreshed; UpdateParam does not touch the
                // grid's enabled state.
                UpdateParam();
            }
        }

        /// <summary>
        /// Builds the 8×8 output routing grid. With 40-pixel buttons and a 6-pixel gap, each cell
        /// is 46×31. Button 10 (i = 9) sits at column 1, row 1, which is (46, 31).
        /// </summary>
        private void UiInit()
        {
            // The button size also sets the grid pitch. verticalSpacer is added to the x step and
            // horizontalSpacer to the y step.
            const int buttonWidth = 40;
            const int buttonHeight = 25;

            const int verticalSpacer = 6;
            const int horizontalSpacer = 6;

            // The panel width is set to 8 × 46 = 368 before layout, because AutoLayout centres
            // label_Output on pnlOut.Width.
            pnlOut.Width = (verticalSpacer + buttonWidth) * 8;
            {
                // The last button, i = 63, lands at column 7, row 7, which is (322, 217), and is
                // labelled "64". The grid is 8 × 31 = 248 pixels tall.
                for (var i = 0; i < 64; i++)
                {
                    var columnIndex = i % 8;
                    var rowIndex = i / 8;

                    // Each button starts unchecked and is later bound to its data value by
                    // UpdateParam. Its caption is its one-based index.
                    var button = new CheckedButton
                                                  {
                                                      Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right))),
                                                      BackColor = Color.Transparent,
                                                      Checked = false,
                                                      CheckedBackPic = Resources.AFC_spk6,
                                                      CheckedColor = Color.FromArgb(231, 217, 144),
                                                      CheckText = null,
                                                      ControlId = ((UInt16)(i)),
                                                      Cursor = Cursors.Default,
                                                      DefalutColor = Color.Red,
                                                      EnterColor = Color.Gray,
                                                      FocusBorderColor = Color.Black,
                                                      Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134))),
                                                      ForeColor = Color.Black,
                                                      ImageLeftRightSpiltWidth = 5,
                                                      IsAutoSpiltStretchGb = true,
                                                      IsChangeMvColor = false,
                                                      IsExternalPaint = false,
                                                      IsSetp = false,
                                                      LinkControlId = 0,
                                                      Location = new Point((verticalSpacer + buttonWidth)*columnIndex,
                                                                           (horizontalSpacer + buttonHeight)*rowIndex),
                                                      MyText = (i + 1).ToString(),
                                                      ShowMytext = true,
                                                      ShowPic = true,
                                                      ShowRound = false,
                                                      ShowText = true,
                                                      Size = new Size(buttonWidth, buttonHeight),
                                                      TextAlign = ContentAlignment.MiddleCenter,
                                                      TextHAlign = StringAlignment.Center,
                                                      TextVAlign = StringAlignment.Near,
                                                      UnCheckedBackPic = Resources.AFC_UNSET6,
                                                      UnCheckedColor = Color.DarkGray,
                                                      UnCheckText = null,
                                                      UnEnabledColor = Color.DimGray,
                                                      UnEnabledColors = null,
                                                      UnEnablePic = Resources.AFC_MIC3,
                                                      UnEnableText = null,
                                                      Visible = true
                                                  };
                    // The list and pnlOut.Controls receive the buttons in the same order, so list
                    // index equals grid position.
                    _checkedOutButtonList.Add(button);
                    pnlOut.Controls.Add(button);
                }

            }

        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            // The channel titles are reset from the control's position in the panel, so they stay
            // 1..16 in display order.
            for (var i = 0; i < myFlowLayoutPanel.Controls.Count; i++)
            {
                // Children of other types are skipped but still advance i, so a strip's number
                // follows its position in the panel.
                object mixChannelRelation = myFlowLayoutPanel.Controls[i];
                if (mixChannelRelation is ChanAutoMixerControl)
                {
                    var matrixOutSyncControl = (ChanAutoMixerControl)mixChannelRelation;
                    matrixOutSyncControl.TitleStr = (i + 1).ToString();
                    matrixOutSyncControl.ChangeLanguage();
                }
            }

            label_Output.Text = Resources.MainView_Output;
            AutoMixerView_PropertyChanged(null, null);

            // The bypass button shows one of these two resource texts depending on its checked
            // state.
            checkedButton_ByPass.CheckText = Resources.AutoMixerView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.AutoMixerView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.AutoMixerView_ResetAll;
        }

        public override void Init()
        {
            // The base initialisation runs before the strips are built.
            base.Init();
            var resources = new ComponentResourceManager(typeof(AutoMixerView));
            // The 16 channel strips are created here, not in the constructor, so Init must run
            // before UpdateParam or AutoLayout index _listChanAutoMixerControl. Calling Init twice
            // appends another 16 strips.
            for (int i = 0; i < 16; i++)
            {
                // CamParam stays null until UpdateParam assigns ChanList[i]. The index in the name
                // and TabIndex makes each strip distinct.
                var chanAutoMixerControl = new ChanAutoMixerControl
                                               {
                                                   BackColor = Color.FromArgb(15, 50, 90),
                                                   CamParam = null,
                                                   Name = "chanAutoMixerControl" + i,
                                                   TabIndex = i
                                               };
                _listChanAutoMixerControl.Add(chanAutoMixerControl);
            }

            // These divided points are in hundredths of a dB, so -7200 is -72.00 dB. They replace
            // the designer's { -72, 12 }.
            levelTrackBar_GainOut.DividedPoints =new int[]{-7200,-3600,-1200,-800,-400,000,400,800,1200};



            // AutoLayout reads _listChanAutoMixerControl[0] through [15], so the list must already
            // be filled at this point.
            AutoLayout();
        }


        /// <summary>
        /// 获取混音界面数据
        /// </summary>
        /// <returns></returns>
        AllMixerViewLData GetAllMixDataView()
        {
            // The type is resolved by name within this class's namespace. If AllMixerViewLData is
            // moved to another namespace, GetType returns null.
            var type = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + ".AllMixerViewLData"); ;
            // The type and the two zero arguments select the shared entry. The "as" cast yields
            // null if the service returns another type, and Mixer_value_PropertyChanged then does
            // nothing.
            return Service.ViewDataService.GetViewData(type, 0, 0) as AllMixerViewLData;
        }

        /// <summary>
        /// 解绑
        /// </summary>
        private void UnBindValue()
        {
            // Only detaches handlers. The AutoMixViewData setter attaches them; the unsubscribes are
            // harmless if the handlers were never added.
            if (AutoMixViewData != null)
            {
                // This removes the same handler that the AutoMixViewData setter added to this
                // ByPass value.
                AutoMixViewData.AutoMixerParam.ByPass.PropertyChanged -= ByPass_PropertyChanged;
                // Assumes at least 16 entries in both InputChanName and MixerValues.
                for (int i = 0; i < 16; i++)
                {
                    // The field and the property refer to the same object here, so either one
                    // removes the handler attached in the setter.
                    _autoMixViewData.InputChanName[i].PropertyChanged -= AutoMixerView_PropertyChanged;
                    AutoMixViewData.MixerValues[i].PropertyChanged -= Mixer_value_PropertyChanged;
                }

            }

        }
        private void ByPass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // When bypass turns off, the first four router outputs are forced to the pattern
            // 0,1,0,1. Turning bypass on leaves the router unchanged.
            if (AutoMixViewData != null && !AutoMixViewData.AutoMixerParam.ByPass.Value)
            {
                // Repeated notifications with bypass off simply write the same four values again.
                // Turning bypass back on does not restore the previous values.
                AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[0].Value = 0;
                AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[1].Value = 1;
                AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[2].Value = 0;
                AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[3].Value = 1;
            }
        }




        /// <summary>
        /// 自动布局
        /// </summary>
        void AutoLayout()
        {
            // Clearing first keeps repeated layout calls from adding the strips twice.
            myFlowLayoutPanel.Controls.Clear();
            for (var i = 0; i < 16; i++)
            {
                ChanAutoMixerControl matrixOutControl = _listChanAutoMixerControl[i];
                // The horizontal margins of 2 + 2 account for the extra 4 pixels per strip used in
                // the width calculation below.
                _listChanAutoMixerControl[i].Margin = new Padding(2, 5, 2, 5);
                myFlowLayoutPanel.AddControl(matrixOutControl);
                matrixOutControl.TitleStr = (i + 1).ToString();
            }
            // Starts the visible range at the first strip before the panel recomputes its state.
            myFlowLayoutPanel.BeginShowIndex = 0;
            myFlowLayoutPanel.UpdatePanelStatus();

            // The width gives each strip its own width plus 4 pixels, matching the 2-pixel left
            // and right margins set above.
            myFlowLayoutPanel.Width = myFlowLayoutPanel.Controls.Count * (_listChanAutoMixerControl[0].Width + 4);


            // Everything to the right is placed relative to the previous control, so this order of
            // assignments matters. pnlOut must be placed after panelOut, and label_Output after
            // pnlOut.
            panelOut.Location = new Point(myFlowLayoutPanel.Right + 30, 20);
            
           
            // pnlOut sits 20 pixels right of panelOut at y = 50, below the output label at y = 20.
            pnlOut.Location = new Point(panelOut.Right + 20, 50);

            Console.WriteLine("panelOut width======="+panelOut.Width);
            // This centres the label over the grid. With a grid width of 368 and a label width of
            // 91, the label's left edge is pnlOut.Left + 184 − 45 = pnlOut.Left + 139.
            label_Output.Location = new Point(pnlOut.Left + ((pnlOut.Width / 2) - (label_Output.Width / 2)), 20);
            // The overall width is the right edge of panelOut plus the grid width plus 110 pixels.
            // The height is fixed at 365, matching the designer size.
            Size = new Size(panelOut.Location.X + panelOut.Width + pnlOut.Width + 110, 365);
        }

        /// <summary>
        ///     更新参数
        /// </summary>
        public void UpdateParam()
        {
            // Null data leaves every control showing its previous values.
            if (AutoMixViewData != null)
            {
                // GainOut, Response and Slope each go to a track bar, a text box and a knob, so
                // all three controls show the same value object.
                levelTrackBar_GainOut.Value = AutoMixViewData.AutoMixerParam.GainOut;
                levelTrackBar_Response.Value = AutoMixViewData.AutoMixerParam.Response;
                levelTrackBar_Slope.Value = AutoMixViewData.AutoMixerParam.Slope;
                myTextBox_GainOut.Value = AutoMixViewData.AutoMixerParam.GainOut;
                myTextBox_Response.Value = AutoMixViewData.AutoMixerParam.Response;
                myTextBox_Slope.Value = AutoMixViewData.AutoMixerParam.Slope;
                // The button receives the ByPass value object itself, which is the same object
                // whose PropertyChanged event drives ByPass_PropertyChanged.
                checkedButton_ByPass.Value = AutoMixViewData.AutoMixerParam.ByPass;

                // The knobs share the same parameters as the matching text boxes and track bars:
                // the knob named Attack shows GainOut, turnKnob1 shows Slope, and turnKnob2 shows
                // Response.
                turnKnob_Attack.Value = AutoMixViewData.AutoMixerParam.GainOut;
                turnKnob1.Value = AutoMixViewData.AutoMixerParam.Slope;
                turnKnob2.Value = AutoMixViewData.AutoMixerParam.Response;
                AutoMixerView_PropertyChanged(null, null);



                // Requires MixerValues to hold at least 64 entries, one per grid button in index
                // order. UnBindValue only walks the first 16.
                for (int i = 0; i < _checkedOutButtonList.Count; i++)
                {
                    // The loop covers all 64 buttons, so MixerValues needs at least 64 entries or
                    // this indexer throws.
                    _checkedOutButtonList[i].Value = AutoMixViewData.MixerValues[i];
                }


                for (int i = 0; i < 16; i++)
                {
                    // ChanList and InputChanName must each have at least 16 entries.
                    _listChanAutoMixerControl[i].CamParam = AutoMixViewData.AutoMixerParam.ChanList[i];
                    _listChanAutoMixerControl[i].TitleStr = (i + 1).ToString();
                    // The tooltip joins the resource prefix and the channel name. TitleStr holds
                    // the number, while TitleText holds the name.
                    _listChanAutoMixerControl[i].ChanToolTip = Resources.InputChanAlias + _autoMixViewData.InputChanName[i].Value;
                    _listChanAutoMixerControl[i].TitleText =
                        _autoMixViewData.InputChanName[i].Value;
                }

            }

        }



        /// <summary>
        /// All 64 buttons share one enabled state: they are enabled only if some entry of
        /// ExtMixer[3] is true. Nothing changes while _allMixerViewData is null.
        /// </summary>
        void Mixer_value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerViewData == null)
            {
                return;
            }
            // The same Array.Exists result is computed for every button, so all 64 are enabled or
            // disabled together.
            for (int i = 0; i < _checkedOutButtonList.Count; i++)
            {
                // This reads ExtMixer[3], so ExtMixer needs at least four arrays. An empty array
                // gives false and disables every button.
                _checkedOutButtonList[i].Enabled = Array.Exists(_allMixerViewData.ExtMixer[3], d => d.Value);
            }
        }
        void AutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var autoMixerViewData = _autoMixViewData;
        }




        /// <summary>
        ///     响应全部复位按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // The reset runs only when the user answers Yes; answering No leaves every parameter
            // unchanged.
            if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // ResetViewData comes from the base class, and the view's InOrOut value is passed
                // through to it.
                ResetViewData(InOrOut);
            }
        }

        /// <summary>
        /// After this call the control is disposed and must not be bound or shown again.
        /// </summary>
        public override void ViewDispose()
        {
            // Handlers are detached before Dispose, so the data objects no longer refer to this
            // view.
            base.ViewDispose();
            UnBindValue();
            // Dispose runs last, after the data objects no longer hold references to this view's
            // handlers.
            Dispose();
        }

        /// <summary>
        /// Designer setup. AutoLayout later overrides the locations of panelOut, pnlOut and
        /// label_Output, UiInit resets pnlOut's width of 387 to 368, and Init replaces the GainOut
        /// track bar's divided points. panel1, which holds the three level track bars, starts
        /// hidden. The GainOut and Slope text boxes show two decimals and Response shows none; the
        /// GainOut and Slope knobs use DecimalOffset 1 and the Response knob uses 0.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(AutoMixerViewL));
            toolTip = new ToolTip(components);
            pnlOut = new Panel();
            label_Output = new Label();
            panelOut = new Panel();
            checkedButton_ByPass = new CheckedButton();
            label4_GainOut = new Label();
            label1_Response = new Label();
            turnKnob_Attack = new TurnKnob();
            turnKnob1 = new TurnKnob();
            label2 = new Label();
            normalButton_ResetAll = new CheckedButton();
            turnKnob2 = new TurnKnob();
            myTextBox_Response = new MyTextBox();
            label1 = new Label();
            myTextBox_GainOut = new MyTextBox();
            myTextBox_Slope = new MyTextBox();
            label3_Slope = new Label();
            myFlowLayoutPanel = new UFlowLayoutPanel();
            panel1 = new UPanel();
            levelTrackBar_Slope = new LevelTrackBar();
            levelTrackBar_Response = new LevelTrackBar();
            levelTrackBar_GainOut = new LevelTrackBar();
            label_Slope = new Label();
            label_Response = new Label();
            label_GainOut = new Label();
            panelOut.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // toolTip
            // 
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
            // 
            // pnlOut
            // 
            pnlOut.Location = new Point(624, 47);
            pnlOut.Name = "pnlOut";
            pnlOut.Size = new Size(387, 305);
            pnlOut.TabIndex = 137;
            // 
            // label_Output
            // 
            label_Output.BackColor = Color.Transparent;
            label_Output.Font = new Font("微软雅黑", 9F);
            label_Output.Location = new Point(761, 20);
            label_Output.Name = "label_Output";
            label_Output.Size = new Size(91, 18);
            label_Output.TabIndex = 136;
            label_Output.Text = "输出";
            label_Output.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelOut
            // 
            panelOut.BackColor = Color.Transparent;
            panelOut.Controls.Add(checkedButton_ByPass);
            panelOut.Controls.Add(label4_GainOut);
            panelOut.Controls.Add(label1_Response);
            panelOut.Controls.Add(turnKnob_Attack);
            panelOut.Controls.Add(turnKnob1);
            panelOut.Controls.Add(label2);
            panelOut.Controls.Add(normalButton_ResetAll);
            panelOut.Controls.Add(turnKnob2);
            panelOut.Controls.Add(myTextBox_Response);
            panelOut.Controls.Add(label1);
            panelOut.Controls.Add(myTextBox_GainOut);
            panelOut.Controls.Add(myTextBox_Slope);
            panelOut.Controls.Add(label3_Slope);
            panelOut.Location = new Point(511, 20);
            panelOut.Name = "panelOut";
            panelOut.Size = new Size(94, 336);
            panelOut.TabIndex = 42;
            // 
            // checkedButton_ByPass
            // 
            checkedButton_ByPass.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            checkedButton_ByPass.BackColor = Color.Transparent;
            checkedButton_ByPass.Checked = false;
            checkedButton_ByPass.CheckedBackPic = Resources.AFC_spk6;
            checkedButton_ByPass.CheckedColor = Color.DarkGray;
            checkedButton_ByPass.CheckText = "直通";
            checkedButton_ByPass.ControlId = 0;
            checkedButton_ByPass.DefalutColor = Color.Red;
            checkedButton_ByPass.EnterColor = Color.Gray;
            checkedButton_ByPass.FocusBorderColor = Color.Black;
            checkedButton_ByPass.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            checkedButton_ByPass.ForeColor = Color.Black;
            checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            checkedButton_ByPass.IsAutoSpiltStretchGb = true;
            checkedButton_ByPass.IsChangeMvColor = false;
            checkedButton_ByPass.IsExternalPaint = false;
            checkedButton_ByPass.IsSetp = false;
            checkedButton_ByPass.LinkControlId = 0;
            checkedButton_ByPass.Location = new Point(18, 289);
            checkedButton_ByPass.MyText = "直通";
            checkedButton_ByPass.Name = "checkedButton_ByPass";
            checkedButton_ByPass.ShowCheckedPic = true;
            checkedButton_ByPass.ShowMytext = false;
            checkedButton_ByPass.ShowPic = false;
            checkedButton_ByPass.ShowRound = false;
            checkedButton_ByPass.ShowText = true;
            checkedButton_ByPass.Size = new Size(64, 22);
            checkedButton_ByPass.TabIndex = 4;
            checkedButton_ByPass.TabStop = false;
            checkedButton_ByPass.TextAlign = ContentAlignment.MiddleCenter;
            checkedButton_ByPass.UnCheckedBackPic = Resources.AFC_UNSET6;
            checkedButton_ByPass.UnCheckedColor = Color.FromArgb(231, 217, 144);
            checkedButton_ByPass.UnCheckText = "启用";
            checkedButton_ByPass.UnEnabledColor = Color.FromArgb(133, 146, 159);
            checkedButton_ByPass.UnEnabledColors = null;
            checkedButton_ByPass.UnEnablePic = Resources.AFC_MIC3;
            checkedButton_ByPass.UnEnableText = "直通";
            // 
            // label4_GainOut
            // 
            label4_GainOut.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4_GainOut.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            label4_GainOut.Location = new Point(15, 2);
            label4_GainOut.Name = "label4_GainOut";
            label4_GainOut.Size = new Size(67, 18);
            label4_GainOut.TabIndex = 30;
            label4_GainOut.Text = "增益";
            label4_GainOut.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1_Response
            // 
            label1_Response.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1_Response.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            label1_Response.Location = new Point(10, 188);
            label1_Response.Name = "label1_Response";
            label1_Response.Size = new Size(67, 18);
            label1_Response.TabIndex = 37;
            label1_Response.Text = "响应时间";
            label1_Response.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Attack
            // 
            turnKnob_Attack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            turnKnob_Attack.BackColor = Color.Transparent;
            turnKnob_Attack.BackgroundImageLayout = ImageLayout.Stretch;
            turnKnob_Attack.ControlId = 0;
            turnKnob_Attack.CurrentValue = -100;
            turnKnob_Attack.Cursor = Cursors.Default;
            turnKnob_Attack.DecimalOffset = 1;
            turnKnob_Attack.FocusBorderColor = Color.Black;
            turnKnob_Attack.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            turnKnob_Attack.ForeColor = Color.White;
            turnKnob_Attack.IsExternalPaint = false;
            turnKnob_Attack.IsSetp = false;
            turnKnob_Attack.LinkControlId = 0;
            turnKnob_Attack.Location = new Point(30, 48);
            turnKnob_Attack.MyText = Resources.InitForm_;
            turnKnob_Attack.Name = "turnKnob_Attack";
            turnKnob_Attack.Size = new Size(27, 27);
            turnKnob_Attack.StepCount = 60;
            turnKnob_Attack.StepValue = 4;
            turnKnob_Attack.TabIndex = 34;
            turnKnob_Attack.TabStop = false;
            turnKnob_Attack.TurnKnobBackGroundImage = ((Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            turnKnob_Attack.TurnKnobImage = ((Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            // 
            // turnKnob1
            // 
            turnKnob1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            turnKnob1.BackColor = Color.Transparent;
            turnKnob1.BackgroundImageLayout = ImageLayout.Stretch;
            turnKnob1.ControlId = 0;
            turnKnob1.CurrentValue = -100;
            turnKnob1.Cursor = Cursors.Default;
            turnKnob1.DecimalOffset = 1;
            turnKnob1.FocusBorderColor = Color.Black;
            turnKnob1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            turnKnob1.ForeColor = Color.White;
            turnKnob1.IsExternalPaint = false;
            turnKnob1.IsSetp = false;
            turnKnob1.LinkControlId = 0;
            turnKnob1.Location = new Point(30, 126);
            turnKnob1.MyText = Resources.InitForm_;
            turnKnob1.Name = "turnKnob1";
            turnKnob1.Size = new Size(27, 27);
            turnKnob1.StepCount = 60;
            turnKnob1.StepValue = 4;
            turnKnob1.TabIndex = 39;
            turnKnob1.TabStop = false;
            turnKnob1.TurnKnobBackGroundImage = ((Image)(resources.GetObject("turnKnob1.TurnKnobBackGroundImage")));
            turnKnob1.TurnKnobImage = ((Image)(resources.GetObject("turnKnob1.TurnKnobImage")));
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            label2.Location = new Point(14, 27);
            label2.Name = "label2";
            label2.Size = new Size(67, 18);
            label2.TabIndex = 41;
            label2.Text = "(dB)";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // normalButton_ResetAll
            // 
            normalButton_ResetAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            normalButton_ResetAll.BackColor = Color.Transparent;
            normalButton_ResetAll.Checked = false;
            normalButton_ResetAll.CheckedBackPic = Resources.AFC_spk6;
            normalButton_ResetAll.CheckedColor = Color.DarkGray;
            normalButton_ResetAll.CheckText = null;
            normalButton_ResetAll.ControlId = 0;
            normalButton_ResetAll.DefalutColor = Color.Red;
            normalButton_ResetAll.EnterColor = Color.Gray;
            normalButton_ResetAll.FocusBorderColor = Color.Black;
            normalButton_ResetAll.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            normalButton_ResetAll.ForeColor = Color.Black;
            normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            normalButton_ResetAll.IsAutoSpiltStretchGb = true;
            normalButton_ResetAll.IsChangeMvColor = false;
            normalButton_ResetAll.IsExternalPaint = false;
            normalButton_ResetAll.IsSetp = false;
            normalButton_ResetAll.LinkControlId = 0;
            normalButton_ResetAll.Location = new Point(17, 316);
            normalButton_ResetAll.MyText = "全部复位";
            normalButton_ResetAll.Name = "normalButton_ResetAll";
            normalButton_ResetAll.ShowCheckedPic = true;
            normalButton_ResetAll.ShowMytext = true;
            normalButton_ResetAll.ShowPic = false;
            normalButton_ResetAll.ShowRound = false;
            normalButton_ResetAll.ShowText = true;
            normalButton_ResetAll.Size = new Size(64, 22);
            normalButton_ResetAll.TabIndex = 5;
            normalButton_ResetAll.TabStop = false;
            normalButton_ResetAll.TextAlign = ContentAlignment.MiddleCenter;
            normalButton_ResetAll.UnCheckedBackPic = Resources.AFC_UNSET6;
            normalButton_ResetAll.UnCheckedColor = Color.DarkGray;
            normalButton_ResetAll.UnCheckText = null;
            normalButton_ResetAll.UnEnabledColor = Color.FromArgb(133, 146, 159);
            normalButton_ResetAll.UnEnabledColors = null;
            normalButton_ResetAll.UnEnablePic = Resources.AFC_MIC3;
            normalButton_ResetAll.UnEnableText = null;
            normalButton_ResetAll.Click += normalButton_ResetAll_Click;
            // 
            // turnKnob2
            // 
            turnKnob2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            turnKnob2.BackColor = Color.Transparent;
            turnKnob2.BackgroundImageLayout = ImageLayout.Stretch;
            turnKnob2.ControlId = 0;
            turnKnob2.CurrentValue = -100;
            turnKnob2.Cursor = Cursors.Default;
            turnKnob2.DecimalOffset = 0;
            turnKnob2.FocusBorderColor = Color.Black;
            turnKnob2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            turnKnob2.ForeColor = Color.White;
            turnKnob2.IsExternalPaint = false;
            turnKnob2.IsSetp = false;
            turnKnob2.LinkControlId = 0;
            turnKnob2.Location = new Point(30, 224);
            turnKnob2.MyText = Resources.InitForm_;
            turnKnob2.Name = "turnKnob2";
            turnKnob2.Size = new Size(27, 27);
            turnKnob2.StepCount = 60;
            turnKnob2.StepValue = 4;
            turnKnob2.TabIndex = 39;
            turnKnob2.TabStop = false;
            turnKnob2.TurnKnobBackGroundImage = ((Image)(resources.GetObject("turnKnob2.TurnKnobBackGroundImage")));
            turnKnob2.TurnKnobImage = ((Image)(resources.GetObject("turnKnob2.TurnKnobImage")));
            // 
            // myTextBox_Response
            // 
            myTextBox_Response.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            myTextBox_Response.BackColor = Color.Black;
            myTextBox_Response.ControlId = 0;
            myTextBox_Response.CurrentValue = null;
            myTextBox_Response.DecimalOffset = 0;
            myTextBox_Response.FocusBorderColor = Color.Black;
            myTextBox_Response.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            myTextBox_Response.ForeColor = Color.White;
            myTextBox_Response.IsDisRealValue = true;
            myTextBox_Response.IsExternalPaint = false;
            myTextBox_Response.IsNumberText = true;
            myTextBox_Response.IsRestricted = false;
            myTextBox_Response.IsSetp = false;
            myTextBox_Response.LinkControlId = 0;
            myTextBox_Response.Location = new Point(25, 255);
            myTextBox_Response.MaxLength = 0;
            myTextBox_Response.MyPattern = "[1-9]";
            myTextBox_Response.MyText = "";
            myTextBox_Response.Name = "myTextBox_Response";
            myTextBox_Response.ReadOnly = false;
            myTextBox_Response.SelectionLength = 0;
            myTextBox_Response.SelectionStart = 0;
            myTextBox_Response.Size = new Size(36, 17);
            myTextBox_Response.TabIndex = 3;
            myTextBox_Response.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            label1.Location = new Point(10, 206);
            label1.Name = "label1";
            label1.Size = new Size(67, 16);
            label1.TabIndex = 40;
            label1.Text = "(ms)";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // myTextBox_GainOut
            // 
            myTextBox_GainOut.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            myTextBox_GainOut.BackColor = Color.Black;
            myTextBox_GainOut.ControlId = 0;
            myTextBox_GainOut.CurrentValue = null;
            myTextBox_GainOut.DecimalOffset = 2;
            myTextBox_GainOut.FocusBorderColor = Color.Black;
            myTextBox_GainOut.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            myTextBox_GainOut.ForeColor = Color.White;
            myTextBox_GainOut.IsDisRealValue = true;
            myTextBox_GainOut.IsExternalPaint = false;
            myTextBox_GainOut.IsNumberText = true;
            myTextBox_GainOut.IsRestricted = false;
            myTextBox_GainOut.IsSetp = false;
            myTextBox_GainOut.LinkControlId = 0;
            myTextBox_GainOut.Location = new Point(24, 80);
            myTextBox_GainOut.MaxLength = 0;
            myTextBox_GainOut.MyPattern = "[1-9]";
            myTextBox_GainOut.MyText = "";
            myTextBox_GainOut.Name = "myTextBox_GainOut";
            myTextBox_GainOut.ReadOnly = false;
            myTextBox_GainOut.SelectionLength = 0;
            myTextBox_GainOut.SelectionStart = 0;
            myTextBox_GainOut.Size = new Size(38, 17);
            myTextBox_GainOut.TabIndex = 1;
            myTextBox_GainOut.TextAlign = HorizontalAlignment.Center;
            // 
            // myTextBox_Slope
            // 
            myTextBox_Slope.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            myTextBox_Slope.BackColor = Color.Black;
            myTextBox_Slope.ControlId = 0;
            myTextBox_Slope.CurrentValue = null;
            myTextBox_Slope.DecimalOffset = 2;
            myTextBox_Slope.FocusBorderColor = Color.Black;
            myTextBox_Slope.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            myTextBox_Slope.ForeColor = Color.White;
            myTextBox_Slope.IsDisRealValue = true;
            myTextBox_Slope.IsExternalPaint = false;
            myTextBox_Slope.IsNumberText = true;
            myTextBox_Slope.IsRestricted = false;
            myTextBox_Slope.IsSetp = false;
            myTextBox_Slope.LinkControlId = 0;
            myTextBox_Slope.Location = new Point(25, 157);
            myTextBox_Slope.MaxLength = 0;
            myTextBox_Slope.MyPattern = "[1-9]";
            myTextBox_Slope.MyText = "";
            myTextBox_Slope.Name = "myTextBox_Slope";
            myTextBox_Slope.ReadOnly = false;
            myTextBox_Slope.SelectionLength = 0;
            myTextBox_Slope.SelectionStart = 0;
            myTextBox_Slope.Size = new Size(36, 17);
            myTextBox_Slope.TabIndex = 2;
            myTextBox_Slope.TextAlign = HorizontalAlignment.Center;
            // 
            // label3_Slope
            // 
            label3_Slope.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3_Slope.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            label3_Slope.Location = new Point(14, 105);
            label3_Slope.Name = "label3_Slope";
            label3_Slope.Size = new Size(67, 18);
            label3_Slope.TabIndex = 37;
            label3_Slope.Text = "斜率";
            label3_Slope.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // myFlowLayoutPanel
            // 
            myFlowLayoutPanel.AllowDrop = true;
            myFlowLayoutPanel.BeginShowIndex = 0;
            myFlowLayoutPanel.IsAllowScale = false;
            myFlowLayoutPanel.IsAllowUpdate = true;
            myFlowLayoutPanel.IsAutoMargin = false;
            myFlowLayoutPanel.IsCompelScale = false;
            myFlowLayoutPanel.IsHideOutOfRect = false;
            myFlowLayoutPanel.IsSetCenter = true;
            myFlowLayoutPanel.IsShiftSelected = false;
            myFlowLayoutPanel.IsVerticalSlide = false;
            myFlowLayoutPanel.Location = new Point(17, 27);
            myFlowLayoutPanel.Margin = new Padding(0);
            myFlowLayoutPanel.MinMargin = 5;
            myFlowLayoutPanel.Name = "myFlowLayoutPanel";
            myFlowLayoutPanel.OrientationHv = Orientation.Horizontal;
            myFlowLayoutPanel.OtherUFlowLayoutPanel = null;
            myFlowLayoutPanel.RightToLeft = RightToLeft.No;
            myFlowLayoutPanel.Size = new Size(430, 325);
            myFlowLayoutPanel.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.Controls.Add(levelTrackBar_Slope);
            panel1.Controls.Add(levelTrackBar_Response);
            panel1.Controls.Add(levelTrackBar_GainOut);
            panel1.Controls.Add(label_Slope);
            panel1.Controls.Add(label_Response);
            panel1.Controls.Add(label_GainOut);
            panel1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            panel1.IsDisplay3DBoder = false;
            panel1.IsOpenSign = false;
            panel1.Location = new Point(463, 302);
            panel1.Name = "panel1";
            panel1.PenBottomColor = Color.FromArgb(9, 23, 38);
            panel1.PenLeftColor = Color.FromArgb(9, 23, 38);
            panel1.PenRightColor = Color.FromArgb(9, 23, 38);
            panel1.PenTopColor = Color.FromArgb(9, 23, 38);
            panel1.PenWidth = 2F;
            panel1.Selected = false;
            panel1.ShowText = "";
            panel1.Size = new Size(57, 50);
            panel1.TabIndex = 1;
            panel1.TBackColor = Color.Transparent;
            panel1.Visible = false;
            // 
            // levelTrackBar_Slope
            // 
            levelTrackBar_Slope.BackColor = Color.Transparent;
            levelTrackBar_Slope.BackgroundImageLayout = ImageLayout.None;
            levelTrackBar_Slope.BackImage = new Rectangle(0, 0, 76, 10);
            levelTrackBar_Slope.ButtonImage = ((Image)(resources.GetObject("levelTrackBar_Slope.ButtonImage")));
            levelTrackBar_Slope.CausesValidation = false;
            levelTrackBar_Slope.ControlId = 0;
            levelTrackBar_Slope.CurrentValidValue = 0;
            levelTrackBar_Slope.CurrentValue = 0;
            levelTrackBar_Slope.DividedPoints = new int[] { -72, 12 };
            levelTrackBar_Slope.FocusBorderColor = Color.Black;
            levelTrackBar_Slope.Font = new Font("微软雅黑", 8F);
            levelTrackBar_Slope.ForeColor = Color.White;
            levelTrackBar_Slope.IsButtonRec = false;
            levelTrackBar_Slope.IsExternalPaint = false;
            levelTrackBar_Slope.IsOnButtonLocation = false;
            levelTrackBar_Slope.IsSetp = false;
            levelTrackBar_Slope.IsShowGroupPoint = false;
            levelTrackBar_Slope.LinkControlId = 0;
            levelTrackBar_Slope.Location = new Point(250, 15);
            levelTrackBar_Slope.MarkAlign = MarkAlign.Top;
            levelTrackBar_Slope.MarkWidth = 30;
            levelTrackBar_Slope.MaxValue = 12;
            levelTrackBar_Slope.MinValue = -72;
            levelTrackBar_Slope.MyText = Resources.InitForm_;
            levelTrackBar_Slope.Name = "levelTrackBar_Slope";
            levelTrackBar_Slope.Orientation = Orientation.Horizontal;
            levelTrackBar_Slope.Size = new Size(96, 10);
            levelTrackBar_Slope.TabIndex = 25;
            levelTrackBar_Slope.TabStop = false;
            levelTrackBar_Slope.ValueDecimalOffset = 2;
            // 
            // levelTrackBar_Response
            // 
            levelTrackBar_Response.BackColor = Color.Transparent;
            levelTrackBar_Response.BackgroundImageLayout = ImageLayout.None;
            levelTrackBar_Response.BackImage = new Rectangle(0, 0, 76, 10);
            levelTrackBar_Response.ButtonImage = ((Image)(resources.GetObject("levelTrackBar_Response.ButtonImage")));
            levelTrackBar_Response.CausesValidation = false;
            levelTrackBar_Response.ControlId = 0;
            levelTrackBar_Response.CurrentValidValue = 0;
            levelTrackBar_Response.CurrentValue = 0;
            levelTrackBar_Response.DividedPoints = new int[] { -72, 12 };
            levelTrackBar_Response.FocusBorderColor = Color.Black;
            levelTrackBar_Response.Font = new Font("微软雅黑", 8F);
            levelTrackBar_Response.ForeColor = Color.White;
            levelTrackBar_Response.IsButtonRec = false;
            levelTrackBar_Response.IsExternalPaint = false;
            levelTrackBar_Response.IsOnButtonLocation = false;
            levelTrackBar_Response.IsSetp = false;
            levelTrackBar_Response.IsShowGroupPoint = false;
            levelTrackBar_Response.LinkControlId = 0;
            levelTrackBar_Response.Location = new Point(501, 19);
            levelTrackBar_Response.MarkAlign = MarkAlign.Top;
            levelTrackBar_Response.MarkWidth = 30;
            levelTrackBar_Response.MaxValue = 12;
            levelTrackBar_Response.MinValue = -72;
            levelTrackBar_Response.MyText = Resources.InitForm_;
            levelTrackBar_Response.Name = "levelTrackBar_Response";
            levelTrackBar_Response.Orientation = Orientation.Horizontal;
            levelTrackBar_Response.Size = new Size(96, 10);
            levelTrackBar_Response.TabIndex = 26;
            levelTrackBar_Response.TabStop = false;
            levelTrackBar_Response.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_GainOut
            // 
            levelTrackBar_GainOut.BackColor = Color.Transparent;
            levelTrackBar_GainOut.BackgroundImageLayout = ImageLayout.None;
            levelTrackBar_GainOut.BackImage = new Rectangle(0, 0, 76, 10);
            levelTrackBar_GainOut.ButtonImage = ((Image)(resources.GetObject("levelTrackBar_GainOut.ButtonImage")));
            levelTrackBar_GainOut.CausesValidation = false;
            levelTrackBar_GainOut.ControlId = 0;
            levelTrackBar_GainOut.CurrentValidValue = 0;
            levelTrackBar_GainOut.CurrentValue = 0;
            levelTrackBar_GainOut.DividedPoints = new int[] { -72, 12 };
            levelTrackBar_GainOut.FocusBorderColor = Color.Black;
            levelTrackBar_GainOut.Font = new Font("微软雅黑", 8F);
            levelTrackBar_GainOut.ForeColor = Color.White;
            levelTrackBar_GainOut.IsButtonRec = false;
            levelTrackBar_GainOut.IsExternalPaint = false;
            levelTrackBar_GainOut.IsOnButtonLocation = false;
            levelTrackBar_GainOut.IsSetp = false;
            levelTrackBar_GainOut.IsShowGroupPoint = false;
            levelTrackBar_GainOut.LinkControlId = 0;
            levelTrackBar_GainOut.Location = new Point(66, 15);
            levelTrackBar_GainOut.MarkAlign = MarkAlign.Top;
            levelTrackBar_GainOut.MarkWidth = 30;
            levelTrackBar_GainOut.MaxValue = 12;
            levelTrackBar_GainOut.MinValue = -72;
            levelTrackBar_GainOut.MyText = Resources.InitForm_;
            levelTrackBar_GainOut.Name = "levelTrackBar_GainOut";
            levelTrackBar_GainOut.Orientation = Orientation.Horizontal;
            levelTrackBar_GainOut.Size = new Size(96, 10);
            levelTrackBar_GainOut.TabIndex = 0;
            levelTrackBar_GainOut.TabStop = false;
            levelTrackBar_GainOut.ValueDecimalOffset = 0;
            // 
            // label_Slope
            // 
            label_Slope.Font = new Font("微软雅黑", 9F);
            label_Slope.Location = new Point(207, 12);
            label_Slope.Margin = new Padding(0);
            label_Slope.Name = "label_Slope";
            label_Slope.Size = new Size(42, 17);
            label_Slope.TabIndex = 2;
            label_Slope.Text = "斜率:";
            label_Slope.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_Response
            // 
            label_Response.Font = new Font("微软雅黑", 9F);
            label_Response.Location = new Point(405, 12);
            label_Response.Name = "label_Response";
            label_Response.Size = new Size(90, 17);
            label_Response.TabIndex = 2;
            label_Response.Text = "响应时间(ms):";
            label_Response.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_GainOut
            // 
            label_GainOut.Font = new Font("微软雅黑", 9F);
            label_GainOut.Location = new Point(-28, 28);
            label_GainOut.Name = "label_GainOut";
            label_GainOut.Size = new Size(60, 17);
            label_GainOut.TabIndex = 2;
            label_GainOut.Text = "增益(dB):";
            label_GainOut.TextAlign = ContentAlignment.MiddleRight;
            label_GainOut.Visible = false;
            // 
            // AutoMixerViewL
            // 
            BackColor = Color.FromArgb(9, 23, 38);
            Controls.Add(pnlOut);
            Controls.Add(label_Output);
            Controls.Add(panelOut);
            Controls.Add(myFlowLayoutPanel);
            Controls.Add(panel1);
            Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(134)));
            IsShowTitle = true;
            Name = "AutoMixerViewL";
            Size = new Size(1035, 365);
            Title = "自动混音";
            panelOut.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
