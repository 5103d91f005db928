/*
 * Drives one input channel's settings panel: it binds an InputSourceViewData's sensitivity,
 * phantom, invert, mute and signal-generator values to the designer's controls, and keeps a Dante
 * device/channel tree for choosing a routed receive source. Assigning InputSViewData unbinds the
 * old data and then binds the new one through UpdateParam. Sensitivity is held twice: a raw value
 * for the knob and a displayed value for the text box, linked by start-value arithmetic in two
 * change handlers. DevManager events refill or clear the Dante tree and pick which of the two
 * overlapping panels is visible. ViewDispose detaches what the constructor and UpdateParam
 * attached.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.bas.NetData;
using Tiger.bas.DspParams;
using Tiger.gui;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.app.View;
using Tiger.app.Properties;
using Tiger.app.Configuration;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;
using Tiger.bas.Configuration;
using Tiger.gui.Controls;
using Tiger.bas.Helper;

namespace Tiger.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class InputSourceView : BaseView
    {
        /// <summary>
        /// One shared node that is re-added after every clear, so a rename in ChangeLanguage
        /// carries over; its "noselect" Tag is what DanteDevSelectChanged2 checks.
        /// </summary>
        private TreeNode _noselectnode;
        /// <summary>
        /// Offset used to map the current input number onto a Dante channel number in the
        /// constructor.
        /// </summary>
        private readonly int _danteEndIndex = 15;
        private int _danteStartIndex = 8;

        #region 界面及后台绑定
        /// <summary>
        /// 测试信号
        /// </summary>
        public NotifyValue<bool> TestSignalValue = new NotifyValue<bool>();
        private InputSourceViewData _inputSViewData;
        /// <summary>
        /// The designer controls must exist before the Dante tree is filled and the panel is
        /// chosen, so InitializeComponent runs first.
        /// </summary>
        public InputSourceView(): base(EViewType.In, true)
        {
            InitializeComponent();
            // Works out to CurrentInNumber - 7: input 8 gives Dante channel 1 and input 15 gives
            // 8; only results 1..8 show the Dante panel.
            CurDanteChnNum = 8 - _danteEndIndex + Service.CurrentIoView.CurrentInNumber;
            _noselectnode = new TreeNode(Resources.Dante_NoSel) { Tag = "noselect" };
            danteBox.NodeDClicked += DanteDevSelectChanged2;
            // These handlers are removed again in ViewDispose.
            DevManager.DanteEvent += DanteEventPro;
            DevManager.DeviceLogined += DevLoginedHandle;
            DevManager.DeviceLogoff += DevLogoffedHandle;
            DanteInit();
        }
        public NotifyValue<bool> AgcValue = new NotifyValue<bool>();

        public InputSourceViewData InputSViewData
        {
            get { return _inputSViewData; }
            // Order matters: bindings and handlers on the old data are removed before the field
            // changes, because UnBindValue reads the field.
            set
            {
                UnBindValue();
                _inputSViewData = value;
                UpdateParam();
            }
        }
        /// <summary>
        /// Defaults for the sensitivity scale; GetConf overwrites them when the configured string
        /// has at least four fields.
        /// </summary>
        private int _stepValue = 3;
        private int _startVale = 24;
        private bool _isdec = true;
        private int _senCount = 17;

        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastChannels1.InOrOut = inOrOut;
            // The background comes from configuration rather than the designer colour.
            BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
        }

        /// <summary>
        /// Resets the tree to only the no-select node. The Dante panel is shown only when the
        /// module has Dante, is not double-DSP, and the channel is 1..8; that channel's current
        /// route is then displayed from index CurDanteChnNum - 1.
        /// </summary>
        private void DanteInit()
        {
            danteBox.Nodes.Clear();
            danteBox.Nodes.Add(_noselectnode);
            danteBox.Text = _noselectnode.Text;
            if (BasicConfig.ModuleInfo.IsHaveDante && !BasicConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                if (CurDanteChnNum >= 1 && CurDanteChnNum <= 8)
                {
                    ChangeView(true);
                    DanteDevChanged(CurDanteChnNum - 1);
                }
                else
                {
                    ChangeView(false);
                }
            }
        }

        /// <summary>
        /// On logoff the tree goes back to the no-select node alone and the cached receive routes
        /// are emptied.
        /// </summary>
        private void DevLogoffedHandle(object sender, NetEventArgs e)
        {
            danteBox.Nodes.Clear();
            danteBox.Nodes.Add(_noselectnode);
            danteBox.Text = _noselectnode.Text;
            DanteRxClear();
        }
        private void DanteRxClear()
        {
            DanteRxChannel tmp = new DanteRxChannel();
            // Writes an empty DanteRxChannel into entries 0 through 127 of the presenter's receive
            // list.
            for (int i = 0; i < 128; i++)
            {
                Presenters.DantePresenters.DanteRxChn[i] = tmp;
            }
        }
        /// <summary>
        /// id is a 1-based channel position. When the device node has fewer children, empty-text
        /// placeholders are added up to id before the label is set; nothing happens for an unknown
        /// device.
        /// </summary>
        public void AddDanteLable(string dname, string chnName, string defname, int id)
        {
            if (danteBox.Nodes.ContainsKey(dname))
            {
                if (danteBox.Nodes[dname].Nodes.Count >= id)
                {
                    danteBox.Nodes[dname].Nodes[id - 1].Text = chnName;
                    danteBox.Nodes[dname].Nodes[id - 1].Name = chnName;
                }
                else
                {
                    int count = danteBox.Nodes[dname].Nodes.Count;
                    // Example: 2 children and id 5 add 3 placeholders, then child index 4 gets the
                    // name.
                    for (int i = 0; i < (id - count); i++)
                    {
                        TreeNode node = new TreeNode() { Text = string.Empty };
                        danteBox.Nodes[dname].Nodes.Add(node);
                    }
                    if (danteBox.Nodes[dname].Nodes.Count >= id)
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = chnName;
                        danteBox.Nodes[dname].Nodes[id - 1].Name = chnName;
                    }
                }
            }
        }
        /// <summary>
        /// An existing child is reset to defname only when its text is non-empty, so an empty
        /// placeholder made by AddDanteLable stays blank. Missing positions are padded with nodes
        /// whose Text is defname but whose Name is not set.
        /// </summary>
        public void AddDanteChn(string dname, string chnName, string defname, int id)
        {
            if (danteBox.Nodes.ContainsKey(dname))
            {
                if (danteBox.Nodes[dname].Nodes.Count >= id)
                {
                    if (danteBox.Nodes[dname].Nodes[id - 1].Text != string.Empty)
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = defname;
                        danteBox.Nodes[dname].Nodes[id - 1].Name = defname;
                    }
                }
                else
                {
                    int count = danteBox.Nodes[dname].Nodes.Count;
                    for (int i = 0; i < id - count; i++)
                    {
                        TreeNode node = new TreeNode() { Text = defname };
                        danteBox.Nodes[dname].Nodes.Add(node);
                    }
                    if (danteBox.Nodes[dname].Nodes.Count >= id)
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = defname;
                        danteBox.Nodes[dname].Nodes[id - 1].Name = defname;
                    }
                }
            }
        }
        /// <summary>
        /// Puts the default name back on an existing child; an unknown device or an id past the
        /// last child is ignored.
        /// </summary>
        public void RemoveDanteChn(string dname, string chnName, string defname, int id)
        {
            if (danteBox.Nodes.ContainsKey(dname))
            {
                if (danteBox.Nodes[dname].Nodes.Count >= id)
                {
                    danteBox.Nodes[dname].Nodes[id - 1].Text = defname;
                    danteBox.Nodes[dname].Nodes[id - 1].Name = defname;
                }
            }
        }
        /// <summary>
        /// Adds an empty device node keyed by name; a name already present is left alone.
        /// </summary>
        public void AddDanteDevname(string dname)
        {
            if (!danteBox.Nodes.ContainsKey(dname))
            {
                TreeNode node = new TreeNode() { Text = dname, Name = dname };
                danteBox.Nodes.Add(node);
            }
        }
        public void RemoveDanteDev(string dname)
        {
            if (danteBox.Nodes.ContainsKey(dname))
            {
                danteBox.Nodes.RemoveByKey(dname);
            }
        }

        /// <summary>
        /// The duplicate check uses dname, while the node's Text and Name come from the UTF-8
        /// decoding of danteDev.DevName.
        /// </summary>
        public void AddDanteDev(string dname, DanteDevice danteDev)
        {
            TreeNode node = new TreeNode() { Text = Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(danteDev.DevName)), Name = Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(danteDev.DevName)) };
            if (!danteBox.Nodes.ContainsKey(dname))
            {
                // The channel count is capped at 64 on the passed device object itself, and each
                // Tx channel becomes a child carrying only Text.
                if (danteDev.Nchannels > 64) { danteDev.Nchannels = 64; }
                for (int i = 0; i < danteDev.Nchannels; i++)
                {
                    DanteOtherTxChannel txd = danteDev.TxChannel[i];
                    TreeNode tmp = new TreeNode() { Text = Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(txd.ChannelName)) };
                    node.Nodes.Add(tmp);
                }
                danteBox.Nodes.Add(node);
            }
        }

        public void SetSenRange()
        {
            if (_inputSViewData != null)
            {
                turnKnob_Sensitivity.Value.Max = _inputSViewData.Sensitivity.max;
                // Integer division keeps steps of 3: a max of 51 gives 17 steps, and 50 gives 16.
                turnKnob_Sensitivity.StepCount = _inputSViewData.Sensitivity.max / 3;
                turnKnob_Sensitivity.StepValue = 3;
                turnKnob_Sensitivity.MaxValue = _inputSViewData.Sensitivity.max;
                // Repositions the knob for the new range.
                turnKnob_Sensitivity.ChangeLocation();
            }
        }

        /// <summary>
        /// Only leaf nodes act. The no-select node at index 0 sends Status 0 to clear the route.
        /// Any other channel leaf sends Status 1, with its parent's text as the device and its own text as
        /// the channel, each packed into 16 bytes. Convert.ToByte throws OverflowException when
        /// CurDanteChnNum is outside 0..255.
        /// </summary>
        private void DanteDevSelectChanged2(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Nodes.Count <= 0)
            {
                if (e.Node.Tag != null)
                {
                    if (e.Node.Index == 0 && e.Node.Tag.ToString() == "noselect")
                    {
                        DanteRxChannel danteRxChannel = new DanteRxChannel() { Id = Convert.ToByte(CurDanteChnNum), Status = 0 };
                        Presenters.DantePresenters.DanteSetRoute(danteRxChannel);
                        return;
                    }
                }
                // A top-level leaf is a device with no channels, so there is no device/channel
                // pair to route.
                if (e.Node.Parent == null)
                {
                    return;
                }
                DanteRxChannel danteRxChannel2 = new DanteRxChannel() { Id = Convert.ToByte(CurDanteChnNum), Status = 1, SubDevice = Presenters.DantePresenters.StringToBytes(16, e.Node.Parent.Text), SubChannel = Presenters.DantePresenters.StringToBytes(16, e.Node.Text) };
                Presenters.DantePresenters.DanteSetRoute(danteRxChannel2);
            }
        }
        public void DanteDevChanged(int chnIndex)
        {
            // Skips silently when the receive list is missing, too short for chnIndex, or the
            // entry has no SubDevice.
            if (Presenters.DantePresenters.DanteRxChn != null && Presenters.DantePresenters.DanteRxChn.Count > chnIndex && Presenters.DantePresenters.DanteRxChn[chnIndex].SubDevice != null)
            {
                string tmp = Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(Presenters.DantePresenters.DanteRxChn[chnIndex].SubDevice)) + ":" + Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(Presenters.DantePresenters.DanteRxChn[chnIndex].SubChannel));
                // Both names decoding to empty leaves just the separator, which is shown as the
                // no-select entry instead.
                if (tmp == ":")
                {
                    danteBox.Text = danteBox.Nodes[0].Text;
                }
                else
                {
                    danteBox.Text = tmp;
                }
            }
        }

        private void DanteEventPro(object sender, NetEventArgs e)
        {
            // Only the receive-channel reply and the set-routing reply are handled; other Dante
            // subtypes fall through.
            switch ((EMsgDante)e.MsgSub)
            {
                case EMsgDante.DtGetRxChannelsRes:
                    DanteGetRxHandle(e);
                    break;
                case EMsgDante.DtDevSetRoutingRes:
                    DanteSetRouteResHandle(e);
                    break;
            }
        }

        private void DanteGetRxHandle(NetEventArgs e)
        {
            StrCode result = e.Result;
            // A successful receive-channel reply refreshes the displayed route, but only for
            // channels 1..8 (list index 0..7).
            if (result == StrCode.Success && CurDanteChnNum >= 1 && CurDanteChnNum <= 8)
            {
                DanteDevChanged(CurDanteChnNum - 1);
            }
        }

        private void DanteSetRouteResHandle(NetEventArgs e)
        {
        }

        private void DevLoginedHandle(object sender, NetEventArgs e)
        {
            if (BasicConfig.ModuleInfo.IsHaveDante)
            {
                // Asks for transmit-channel info right after login; the panel choice below repeats
                // the DanteInit rules.
                Presenters.DantePresenters.DanteGetDinfo((byte)EDanteGetType.inGetTxCh);
                if (!BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                {
                    if (CurDanteChnNum >= 1 && CurDanteChnNum <= 8)
                    {
                        ChangeView(true);
                    }
                    else
                    {
                        ChangeView(false);
                    }
                }
            }
            else
            {
                ChangeView(false);
            }
        }

        public override void Init()
        {
            base.Init();
            // Must precede the sensitivity knob setup below, since GetConf may change _stepValue.
            GetConf();
            radioCheckButton_Pink.DesiredValue = GenType.Pink;
            radioCheckButton_Sine.DesiredValue = GenType.Sine;
            radioCheckButton_White.DesiredValue = GenType.White;
            int[] freqs = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            // The frequency knob steps through these ten fixed values rather than a linear range.
            turnKnob_Freq.InitTurnKnob(freqs);

            TestSignalValue.PropertyChanged += TestSignalValue_PropertyChanged;
            if (BasicConfig.ModuleInfo.TopoKey == 20160809)
            {
                // Test signal on maps to the channel's own number and off to that number plus 32,
                // e.g. channel 3 gives 3 or 35.
                _testSignalToOutputRouterFunc = (i, b) => _inputSViewData.ChanNumber + (b ? 0 : 32);
            }
            else
            {
                // Same mapping with the offset taken from MaxChannelCount, e.g. channel 3 with 16
                // channels gives 3 or 19.
                _testSignalToOutputRouterFunc = (i, b) => _inputSViewData.ChanNumber + (b ? 0 : BasicConfig.MaxChannelCount);
            }
            // The reverse mapping: a router value equal to the channel number reads as true.
            // UpdateParam hands these delegates to the bindings, and UnBindValue passes the same
            // instances.
            _outputRouterToTestSignalFunc = (i, b) => i == _inputSViewData.ChanNumber;

            turnKnob_Sensitivity.InitTurnKnob(null, _stepValue, true);
            myTextBox_Sensitivity.Showtype = MyTextBox.ShowType.Int;
            myTextBox_Sensitivity.StepVlue = _stepValue;
            myTextBox_Sensitivity.ShowInvert = false;

            radioCheckButton_TestSign.DesiredValue = false;
            // The analog button stands for GAvail true and the test-signal button for false.
            radioCheckButton_AnalogSign.DesiredValue = true;
        }
        /// <summary>
        /// 测试信号状态改变，改变界面状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TestSignalValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            
            // TestSignalValue follows GAvail, so while it is true (analog selected) the generator
            // waveform, level and frequency controls are locked.
            radioCheckButton_Sine.Enabled = !TestSignalValue.Value;
            radioCheckButton_Pink.Enabled = !TestSignalValue.Value;
            radioCheckButton_White.Enabled = !TestSignalValue.Value;
            turnKnob_Level.Enabled = !TestSignalValue.Value;
            turnKnob_Freq.Enabled = !TestSignalValue.Value;
            myTextBox_Freq.ReadOnly = TestSignalValue.Value;
            myTextBox_Level.ReadOnly = TestSignalValue.Value;
        }
       
        /// <summary>
        /// SenConf is read as start:step:count:flag, e.g. "24:3:17:0"; a flag of 0 selects the
        /// descending scale. Fewer than four fields keep the defaults, and a non-numeric field
        /// makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private void GetConf()
        {
            string[] ary = DeviceConfig.SysConfig.SenConf.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            if (ary.Length >= 4)
            {
                _stepValue = Convert.ToInt32(ary[1]);
                _startVale = Convert.ToInt32(ary[0]);
                _senCount = Convert.ToInt32(ary[2]);
                _isdec = Convert.ToInt32(ary[3]) == 0;
            }
        }
        /// <summary>
        /// Only the descending scale sets a range: max is the start value and min is start - step *
        /// count, e.g. 24 - 3 * 17 = -27; the displayed value is then clamped into [-27, 24].
        /// </summary>
        private void SetRange()
        {
            if (_inputSViewData != null)
            {
                if (_isdec)
                {
                    _inputSViewData.DisSensitivity.max = _startVale;
                    int tmp = _startVale - _stepValue * _senCount;
                    _inputSViewData.DisSensitivity.min = tmp;
                    if (_inputSViewData.DisSensitivity.Value > _startVale)
                    {
                        _inputSViewData.DisSensitivity.Value = _startVale;
                    }
                    if (_inputSViewData.DisSensitivity.Value < tmp)
                    {
                        _inputSViewData.DisSensitivity.Value = tmp;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the bindings made in UpdateParam, including the same TopoKey test, so the pair
        /// stays symmetric.
        /// </summary>
        private void UnBindValue()
        {
            if (_inputSViewData != null)
            {
                NotifyValueBinding.UnBindingRadio(_inputSViewData.GAvail, radioCheckButton_TestSign, radioCheckButton_AnalogSign);
                NotifyValueBinding.UnBindingRadio(_inputSViewData.GType, radioCheckButton_Sine, radioCheckButton_Pink, radioCheckButton_White);
                _inputSViewData.GAvail.PropertyChanged -= Avail_PropertyChanged;
                NotifyValueBinding.UnBindingValue(_inputSViewData.MeterRefInRouterValue, TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
                if (BasicConfig.ModuleInfo.TopoKey != 20160809)
                {
                    NotifyValueBinding.UnBindingValue(_inputSViewData.OutputRefInRouterValue, TestSignalValue,_testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
                }
            }
        }
        private void UpdateParam()
        {
            if (_inputSViewData != null)
            {
                // The knob shows the raw sensitivity while the text box shows the converted
                // display value.
                turnKnob_Sensitivity.Value = _inputSViewData.Sensitivity;
                myTextBox_Sensitivity.Value = _inputSViewData.DisSensitivity;

                checkedButton_Phant.Value = _inputSViewData.Phant;
                checkedButton_Invert.Value = _inputSViewData.Invert;
                checkedButton_Mute.Value = _inputSViewData.Mute;

                
                // The Dante panel's invert and mute buttons share the same values as the analog
                // panel, so both stay in step.
                checkedButton_Invert2.Value = _inputSViewData.Invert;
                checkedButton_Mute2.Value = _inputSViewData.Mute;

                turnKnob_Freq.Value = _inputSViewData.GFreq;
                turnKnob_Level.Value = _inputSViewData.GLevel;

                myTextBox_Freq.Value = _inputSViewData.GFreq;
                myTextBox_Level.Value = _inputSViewData.GLevel;

                turnKnob_Sensitivity.IsCustom = true;
                turnKnob_Sensitivity.CustomVaule = 3;
                SubTitle = _inputSViewData.ChannelName.Value;

                NotifyValueBinding.BindingRadio(_inputSViewData.GType, default(GenType), radioCheckButton_Sine, radioCheckButton_Pink, radioCheckButton_White);

                NotifyValueBinding.BindingValue(_inputSViewData.MeterRefInRouterValue, TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
                if (BasicConfig.ModuleInfo.TopoKey != 20160809)
                {
                    NotifyValueBinding.BindingValue(_inputSViewData.OutputRefInRouterValue, TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
                }
                // Seeded directly because the Avail handler that keeps it in step is attached only
                // further down.
                TestSignalValue.Value = _inputSViewData.GAvail.Value;               
                // Clamps the display value before this call attaches the conversion handlers.
                SetRange();
                _inputSViewData.GAvail.PropertyChanged += Avail_PropertyChanged;
                _inputSViewData.Sensitivity.PropertyChanged += Sensitivity_PropertyChanged;
                // Removing before adding keeps a single subscription of each conversion handler
                // when the same data object is assigned again.
                _inputSViewData.DisSensitivity.PropertyChanged -= DisSensitivity_Changed;
                _inputSViewData.Sensitivity.PropertyChanged -= Sensitivity_Changed;
                _inputSViewData.DisSensitivity.PropertyChanged += DisSensitivity_Changed;
                _inputSViewData.Sensitivity.PropertyChanged += Sensitivity_Changed;
                // GAvail is bound to the two source buttons last, after its change handler is in
                // place.
                NotifyValueBinding.BindingRadio(_inputSViewData.GAvail, radioCheckButton_TestSign, radioCheckButton_AnalogSign);

            }
        }

        /// <summary>
        /// Display-to-raw conversion: with start 24, a displayed 6 becomes a raw 18.
        /// </summary>
        private void DisSensitivity_Changed(object sender, EventArgs args)
        {
            _inputSViewData.Sensitivity.Value = -1 * _inputSViewData.DisSensitivity.Value + _startVale;
        }
        /// <summary>
        /// Raw-to-display conversion, the inverse of the one above: raw 18 gives 24 - 18 = 6, so
        /// each handler yields the value the other just wrote.
        /// </summary>
        public void Sensitivity_Changed(object sender, EventArgs args)
        {
            if (_inputSViewData != null)
            {
                _inputSViewData.DisSensitivity.Value = (-1 * (_inputSViewData.Sensitivity.Value - _startVale));
            }
        }
        private void Sensitivity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A new raw sensitivity may carry a new max, so the knob range is rebuilt.
            SetSenRange();

        }

        /// <summary>
        /// sender is the GAvail value this handler is attached to.
        /// </summary>
        private void Avail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<bool> value = sender as NotifyValue<bool>;
            TestSignalValue.Value = value.Value;
            // Switching GAvail to false (test signal) turns phantom power off; switching to true
            // resets the waveform to the default GenType.
            if (!value.Value)
            {
                _inputSViewData.Phant.Value = false;
            }
            else
            {
                _inputSViewData.GType.Value = default(GenType);
            }
        }


        private Func<int, bool, int> _testSignalToOutputRouterFunc;
        private Func<int, bool, bool> _outputRouterToTestSignalFunc;
        /// <summary>
        /// Read by ChangeLanguage to keep the source button's label matching the visible panel.
        /// </summary>
        private bool _isShowDanteView;

        #endregion

        public override IViewData ViewData
        {
            get { return InputSViewData; }
            // Any IViewData that is not an InputSourceViewData makes this cast throw
            // InvalidCastException.
            set { InputSViewData = (InputSourceViewData)value; }
        }
        /// <summary>
        /// Values 1..8 select Dante receive entries 0..7; the value is also sent as a byte route
        /// Id.
        /// </summary>
        public int CurDanteChnNum { get; set; }
        /// <summary>
        /// Removes the bindings and the DevManager handlers added in the constructor before the
        /// control is disposed.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            DevManager.DanteEvent -= DanteEventPro;
            DevManager.DeviceLogined -= DevLoginedHandle;
            DevManager.DeviceLogoff -= DevLogoffedHandle;
            base.Dispose();
        }
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            checkedButton_Invert2.MyText = Resources.InputSourceView_Invert;
            checkedButton_Mute2.MyText = Resources.InputSourceView_Mute;
            radioCheckButton_AnalogSign.MyText = _isShowDanteView ? Resources.Dante_IN_Text : Resources.InputSourceView_AnalogSign;
            if (danteBox.Nodes.Count > 0)
            {
                // Must be checked before node 0 is renamed, otherwise the displayed text would no
                // longer match it.
                if (danteBox.Text == danteBox.Nodes[0].Text)
                {
                    danteBox.Text = Resources.Dante_NoSel;
                }
                danteBox.Nodes[0].Text = Resources.Dante_NoSel;
            }

            checkedButton_Invert.MyText = Resources.InputSourceView_Invert;
            checkedButton_Mute.MyText = Resources.InputSourceView_Mute;
            checkedButton_Phant.MyText = Resources.InputSourceView_Phant;
            radioCheckButton_Pink.MyText = Resources.InputSourceView_Pink;
            radioCheckButton_Sine.MyText = Resources.InputSourceView_Sine;
            radioCheckButton_TestSign.MyText = Resources.InputSourceView_TestSign;
            radioCheckButton_White.MyText = Resources.InputSourceView_White;

            label_Freq.Text = Resources.InputSourceView_Freq;
            label_Sensitivity.Text = Resources.InputSourceView_Sensitivity;

            label_TestSign.Text = Resources.InputSourceView_TestSign;
            label1_AnalogSign.Text = Resources.InputSourceView_AnalogSign;

            label_Level.Text = Resources.InputSourceView_Level;
            Title = Resources.InputSourceView_Text;
            labelcDev.Text = Resources.InputSourceView_DanteLbl;
        }

        /// <summary>
        /// Both panels sit at the same position in the layout, so exactly one is shown, and the
        /// source button is relabelled to match.
        /// </summary>
        internal void ChangeView(bool isDisDanteView)
        {
            _isShowDanteView = isDisDanteView;
            panel_Input.Visible = !isDisDanteView;
            dantePanel.Visible = isDisDanteView;
            radioCheckButton_AnalogSign.MyText = isDisDanteView ? Resources.Dante_IN_Text : Resources.InputSourceView_AnalogSign;
        }
    }
}
