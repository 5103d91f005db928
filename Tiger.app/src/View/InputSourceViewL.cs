/*
 * Input-settings view for one input channel. It binds its knobs, text boxes and buttons to the
 * NotifyValues of an InputSourceViewLData model, and also keeps a device/channel tree for Dante
 * routing. Assigning InputSViewData first unbinds the previous model and then binds the new one.
 * Init has to run before any model is assigned, because the binding uses the two router-mapping
 * delegates that Init creates. Choosing a leaf in danteBox builds a DanteRxChannel for the current
 * input and sends it through DantePresenters.DanteSetRoute. Route replies and login/logoff events
 * from DevManager keep the tree and its shown text up to date.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.bas.Protocal;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

namespace Tiger.app.View
{
    /// <summary>
    /// 输入设置面板
    /// </summary>
    [ToolboxItem(false)]
    public partial class InputSourceViewL : BaseView
    {
        /// <summary>
        /// 模拟输入时的值为空的空设备节点。
        /// </summary>
        private TreeNode Noselectnode;
        /// <summary>
        /// 测试信号通道的值。
        /// </summary>
        public NotifyValue<bool> TestSignalValue = new NotifyValue<bool>();
        /// <summary>
        /// 输入设置的数据模型。
        /// </summary>
        private InputSourceViewLData inputSViewData;
        /// <summary>
        /// 输入设置视图的构造方法。
        /// </summary>
        public InputSourceViewL()
            : base(0, true)
        {
            InitializeComponent();
            // The placeholder node always sits first in the tree. Its Tag "noselect" is how
            // DanteDevSelectChanged2 recognises it, and DanteDevChanged shows Nodes[0].Text when
            // no route is set.
            Noselectnode = new TreeNode(Resources.Dante_NoSel);
            Noselectnode.Tag = "noselect";
            // These subscriptions are removed in ViewDispose. A view that is dropped without
            // ViewDispose keeps receiving DevManager events.
            danteBox.NodeDClicked += DanteDevSelectChanged2;
            DevManager.DanteEvent += DanteEventPro;
            DevManager.DeviceLogined += DevLoginedHandle;
            DevManager.DeviceLogoff += DevLogoffedHandle;
            DanteInit();

            // This runs last and unconditionally, so the Dante panel is shown in place of
            // panel_Input whether or not DanteInit found a Dante64 module.
            ChangeView(true);
        }

        private void DanteInit()
        {
            // The tree is rebuilt from the placeholder only, so device nodes from an earlier
            // session are dropped.
            danteBox.Nodes.Clear();
            danteBox.Nodes.Add(Noselectnode);
            danteBox.Text = Noselectnode.Text;
            // The current route is shown only when the module is Dante64 and a device is already
            // connected. Otherwise the box keeps the placeholder text.
            if (BasicConfig.ModuleInfo.IsDante64)
            {
                if (DevManager.CurrentDevice != null)
                {
                    ChangeView(true);
                    DanteDevChanged(CurrentIOView.CurrentInNumber);
                }
            }
        }

        /// <summary>
        /// On logoff the tree goes back to the placeholder alone, and the cached receive routes are
        /// reset, so stale device names are not offered or shown.
        /// </summary>
        private void DevLogoffedHandle(object sender, NetEventArgs e)
        {
            danteBox.Nodes.Clear();
            danteBox.Nodes.Add(Noselectnode);
            danteBox.Text = Noselectnode.Text;
            DanteRxClear();
        }

        private void DanteRxClear()
        {
            // Each of the first 128 DanteRxChn entries is replaced with a default DanteRxChannel.
            // DanteRxChn must therefore hold at least 128 entries.
            DanteRxChannel ch = new DanteRxChannel();
            for (int j = 0; j < 128; j++)
            {
                DantePresenters.DanteRxChn[j] = ch;
            }
        }

        private void DanteDevSelectChanged(object sender, TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.ByMouse)
            {
                // A leaf that is not at index 0 is treated as a channel under a device node, so
                // its parent's text gives the device name.
                if (e.Node.Nodes.Count <= 0 && e.Node.Index != 0) //根节點的兒子
                {
                    DanteRxChannel rxch = new DanteRxChannel();
                    // Route ids are one-based: input index 0 is sent as Id 1, and input 15 as Id
                    // 16.
                    rxch.Id = Convert.ToByte(CurrentIOView.CurrentInNumber + 1);
                    // Status 1 asks for a route to the named device and channel. The Status 0
                    // branch below clears the route and sends no names.
                    rxch.Status = 1;
                    rxch.SubDevice = DantePresenters.StringToBytes(16, e.Node.Parent.Text);
                    rxch.SubChannel = DantePresenters.StringToBytes(16, e.Node.Text);
                    DantePresenters.DanteSetRoute(rxch);
                }
                else if (e.Node.Index == 0)
                {
                    DanteRxChannel rxch = new DanteRxChannel();
                    rxch.Id = Convert.ToByte(CurrentIOView.CurrentInNumber + 1);
                    rxch.Status = 0;
                    DantePresenters.DanteSetRoute(rxch);
                }
            }
        }
        /// <summary>
        /// 改变节点名称
        /// </summary>
        /// <param name="dname">设备名称</param>
        /// <param name="ChnName">通道名称</param>
        /// <param name="Defname">默认的通道名称</param>
        /// <param name="id">通道id</param>
        public void AddDanteLable(string dname, string ChnName, string Defname, int id)
        {
            // Updates or creates the leaf at one-based position id under device dname. Nothing
            // happens if the device node is not in the tree.
            Console.WriteLine("add=================================dante");
            if (danteBox.Nodes.ContainsKey(dname))
            {
                // The leaf already exists, so only its Text and Name are replaced by ChnName.
                if (danteBox.Nodes[dname].Nodes.Count >= id)
                {
                    Console.WriteLine("count.......===========" + danteBox.Nodes[dname].Nodes.Count + "id===" + id);
                    danteBox.Nodes[dname].Nodes[id - 1].Text = ChnName;
                    danteBox.Nodes[dname].Nodes[id - 1].Name = ChnName;
                }
                else
                {
                    // The device has fewer leaves than id, so it is padded with empty-text leaves
                    // up to id before naming the last one. For example, with 2 leaves and id 5,
                    // three blank leaves are added and the fifth leaf gets ChnName.
                    int count = danteBox.Nodes[dname].Nodes.Count;
                    Console.WriteLine("adddddddddddddddddddddddddddddddddddddddd........==" + count + "id===" + id);
                    for (int i = 0; i < id - count; i++)
                    {
                        TreeNode subNode = new TreeNode();
                        subNode.Text = string.Empty;
                        danteBox.Nodes[dname].Nodes.Add(subNode);
                    }
                    if (danteBox.Nodes[dname].Nodes.Count >= id)//可能id>64
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = ChnName;
                        danteBox.Nodes[dname].Nodes[id - 1].Name = ChnName;
                    }

                }
            }
        }
        /// <summary>
        /// 改变节点名称
        /// </summary>
        /// <param name="dname">设备名称</param>
        /// <param name="ChnName">通道名称</param>
        /// <param name="Defname">默认的通道名称</param>
        /// <param name="id">通道id</param>
        public void AddDanteChn(string dname, string ChnName, string Defname, int id)
        {
            // Works like AddDanteLable but applies Defname. It also skips any existing leaf whose
            // text is empty.
            if (danteBox.Nodes.ContainsKey(dname))
            {
                if (danteBox.Nodes[dname].Nodes.Count >= id)
                {
                    // Blank leaves left as padding by AddDanteLable stay blank. Only a leaf that
                    // already has text is renamed to Defname.
                    if (danteBox.Nodes[dname].Nodes[id - 1].Text != string.Empty)
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = Defname;
                        danteBox.Nodes[dname].Nodes[id - 1].Name = Defname;
                        return;
                    }
                }
                else
                {
                    // Padding leaves get Defname as their text, but only the leaf at position id
                    // also gets its Name set.
                    int count = danteBox.Nodes[dname].Nodes.Count;
                    for (int i = 0; i < id - count; i++)
                    {
                        TreeNode subNode = new TreeNode();
                        subNode.Text = Defname;
                        danteBox.Nodes[dname].Nodes.Add(subNode);
                    }
                    if (danteBox.Nodes[dname].Nodes.Count >= id)//可能id>64
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = Defname;
                        danteBox.Nodes[dname].Nodes[id - 1].Name = Defname;
                    }
                }
            }
        }

        public void RemoveDanteChn(string dname, string ChnName, string Defname, int id)
        {
            // A channel leaf is never removed. Instead, its label is reset to Defname so the
            // positions of the other one-based channels do not shift.
            if (danteBox.Nodes.ContainsKey(dname) && danteBox.Nodes[dname].Nodes.Count >= id)
            {
                danteBox.Nodes[dname].Nodes[id - 1].Text = Defname;
                danteBox.Nodes[dname].Nodes[id - 1].Name = Defname;
            }
        }

        /// <summary>
        /// 增加设备名称
        /// </summary>
        /// <param name="dname"></param>
        public void AddDanteDevname(string dname)
        {
            // Device nodes are keyed by Name, so adding a name that is already present is ignored.
            if (!danteBox.Nodes.ContainsKey(dname))
            {
                TreeNode node = new TreeNode();
                node.Text = dname;
                node.Name = dname;
                danteBox.Nodes.Add(node);
            }
        }
        /// <summary>
        /// 移除设备
        /// </summary>
        /// <param name="dname"></param>
        public void RemoveDanteDev(string dname)
        {
            if (danteBox.Nodes.ContainsKey(dname))
            {
                danteBox.Nodes.RemoveByKey(dname);
            }
        }
        /// <summary>
        /// 增加丹钮设备
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="danteDev"></param>
        public void AddDanteDev(string dname, DanteDevice danteDev)
        {
            TreeNode node = new TreeNode();
            // Text and Name come from the decoded DevName. The duplicate check below uses the
            // dname argument, not this decoded name.
            node.Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteDev.DevName));
            node.Name = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteDev.DevName));
            if (!danteBox.Nodes.ContainsKey(dname))
            {
                // This caps the caller's danteDev.Nchannels itself at 64, so the loop reads at
                // most the first 64 TxChannel entries.
                if (danteDev.Nchannels > 64)
                {
                    danteDev.Nchannels = 64;
                }
                for (int reci = 0; reci < danteDev.Nchannels; reci++)
                {
                    DanteOtherTxChannel otherTx = danteDev.TxChannel[reci];
                    TreeNode subNode = new TreeNode();
                    subNode.Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(otherTx.ChannelName));
                    node.Nodes.Add(subNode);
                }

                danteBox.Nodes.Add(node);
            }
        }

        /// <summary>
        /// 设置灵敏度范围
        /// </summary>
        public void SetSenRange()
        {
            // This does nothing until a model is bound. It is called from the Sensitivity change
            // handler that UpdateParam attaches.
            if (inputSViewData != null)
            {
                turnKnob_Sensitivity.Value.Max = inputSViewData.Sensitivity.max;
                // The knob moves in steps of 3 from its range start. For example, a max of 51
                // gives 51 / 3 = 17 steps, which matches the designer's StepCount of 17.
                turnKnob_Sensitivity.StepCount = inputSViewData.Sensitivity.max / 3;
                turnKnob_Sensitivity.StepValue = 3;
                turnKnob_Sensitivity.MaxValue = inputSViewData.Sensitivity.max;
                turnKnob_Sensitivity.ChangeLocation();
            }
        }

        private void DanteDevSelectChanged2(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only leaves act. The no-selection node is told apart by its Tag and by being at
            // index 0; every other leaf with a parent is taken as a device's channel, so its parent
            // supplies the device name.
            if (e.Node.Nodes.Count <= 0) //根节點的兒子
            {
                // All three checks must hold for a leaf to be taken as the placeholder. The
                // resulting route request has Status 0 and no device or channel names, which
                // clears the current input's route.
                if (e.Node.Tag != null && e.Node.Index == 0 && e.Node.Tag.ToString() == "noselect")
                {
                    DanteRxChannel rxch = new DanteRxChannel();
                    rxch.Id = Convert.ToByte(CurrentIOView.CurrentInNumber + 1);
                    rxch.Status = 0;
                    DantePresenters.DanteSetRoute(rxch);
                    return;
                }
                // A leaf at the top level that is not the placeholder, such as a device with no
                // channels, has no parent to name a device, so nothing is sent.
                if (e.Node.Parent == null)
                {
                    return;
                }
                DanteRxChannel rxch2 = new DanteRxChannel();
                rxch2.Id = Convert.ToByte(CurrentIOView.CurrentInNumber + 1);
                rxch2.Status = 1;
                rxch2.SubDevice = DantePresenters.StringToBytes(16, e.Node.Parent.Text);
                rxch2.SubChannel = DantePresenters.StringToBytes(16, e.Node.Text);
                DantePresenters.DanteSetRoute(rxch2);
            }
        }

        public void DanteDevChanged(int chnIndex)
        {
            // chnIndex is the zero-based input index. An index beyond the cached routes, or a null
            // list, leaves the box text unchanged.
            if (DantePresenters.DanteRxChn != null && DantePresenters.DanteRxChn.Count > chnIndex)
            {
                if (DantePresenters.DanteRxChn[chnIndex].SubDevice != null)
                {
                    // The text has the form "device:channel", using the same ":" separator as
                    // danteBox.BranchSeparator.
                    string subdev = Encoding.UTF8.GetString(DantePresenters.GetValBytes(DantePresenters.DanteRxChn[chnIndex].SubDevice)) + ":" + Encoding.UTF8.GetString(DantePresenters.GetValBytes(DantePresenters.DanteRxChn[chnIndex].SubChannel));
                    // Both names decoding to empty means the input has no route, so the
                    // placeholder text is shown.
                    if (subdev == ":")
                    {
                        danteBox.Text = danteBox.Nodes[0].Text;
                    }
                    else
                    {
                        danteBox.Text = subdev;
                    }
                }
            }
        }

        private void DanteEventPro(object sender, NetEventArgs e)
        {
            // Only two Dante sub-messages are routed here. A successful get-route reply refreshes
            // the shown route, and every other sub-message falls through.
            eMSG_DANTE e2 = (eMSG_DANTE)e.msg_sub;
            switch (e2)
            {
                case eMSG_DANTE.MSG_DANTE_GET_ROUTE_211:
                    DanteGetRxHandle(e);
                    break;
                case eMSG_DANTE.MSG_DANTE_SET_ROUTE_219:
                    DanteSetRouteResHandle(e);
                    break;
                default:
                    break;
            }
        }

        private void DanteGetRxHandle(NetEventArgs e)
        {
            // Only a reply with SUC_PACKAGE_4 refreshes the text. Any other result leaves the
            // previous text shown.
            if (e.Result == strCode.SUC_PACKAGE_4)
            {
                DanteDevChanged(CurrentIOView.CurrentInNumber);
            }
        }

        private void DanteSetRouteResHandle(NetEventArgs e)
        {
        }

        private void DevLoginedHandle(object sender, NetEventArgs e)
        {
            // On a Dante64 module, a login asks DantePresenters for device info with argument 0
            // and switches to the Dante panel.
            if (BasicConfig.ModuleInfo.IsDante64)
            {
                DantePresenters.DanteGetDinfo(0);
                ChangeView(true);
            }
        }

        /// <summary>
        /// 输入设置的数据模型。
        /// </summary>
        public InputSourceViewLData InputSViewData
        {
            get
            {
                return inputSViewData;
            }
            set
            {
                // The old model is unbound before the field is replaced. Doing it in the other
                // order would leave the old model's values still driving these controls.
                UnBindValue();
                inputSViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get { return InputSViewData; }
            // A model of any other type makes this cast throw InvalidCastException. A null model
            // passes through and leaves all controls unbound.
            set { InputSViewData = (InputSourceViewLData)value; }
        }
        /// <summary>
        /// 输入设置视图的初始化方法。
        /// </summary>
        public override void Init()
        {
            base.Init();

            // The DesiredValue of each generator button is the GenType it stands for in the radio
            // binding that UpdateParam sets up on GType.
            radioCheckButton_Pink.DesiredValue = DspParams.GenType.PinkNoise;
            radioCheckButton_Sine.DesiredValue = DspParams.GenType.SineWave;
            radioCheckButton_White.DesiredValue = DspParams.GenType.WhiteNoise;
            // Ten fixed frequency points from 20 Hz to 20000 Hz are handed to the frequency knob.
            int[] freqlist = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            turnKnob_Freq.InitTurnKnob(freqlist);

            TestSignalValue.PropertyChanged += TestSignalValue_PropertyChanged;

            // This maps the test-signal flag to a router value for the bound channel. For example,
            // with ChanNumber 3 and MaxChannelCount 16, true gives 3 and false gives 19. The
            // lambda reads inputSViewData at call time, so it follows whichever model is bound.
            TestSignalToOutputRouterFunc =
                (i, b) => inputSViewData.ChanNumber + (b ? 0 : BasicConfig.MaxChannelCount);

            // This is the inverse mapping: the flag is true only when the router value equals the
            // bound channel's number, as with 3 in the example above.
            OutputRouterToTestSignalFunc = (i, b) => i == inputSViewData.ChanNumber;


            turnKnob_Sensitivity.InitTurnKnob(null, 3, true);
            myTextBox_Sensitivity.showtype = MyTextBox.ShowType.ToDouble;
            myTextBox_Sensitivity.StepVlue = 3;
            myTextBox_Sensitivity.ShowInvert = false;
            // In the GAvail radio binding, false selects the test-signal button and true selects
            // the analog-input button.
            radioCheckButton_TestSign.DesiredValue = false;
            radioCheckButton_AnalogSign.DesiredValue = true;
        }

        private Func<int, bool, int> TestSignalToOutputRouterFunc;
        private Func<int, bool, bool> OutputRouterToTestSignalFunc;
        private void TestSignalValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // When the flag is true, the analog-input side is selected, so every generator control
            // is disabled and both generator text boxes become read-only.
            radioCheckButton_Sine.Enabled = !TestSignalValue.Value;
            radioCheckButton_Pink.Enabled = !TestSignalValue.Value;
            radioCheckButton_White.Enabled = !TestSignalValue.Value;
            turnKnob_Level.Enabled = !TestSignalValue.Value;
            turnKnob_Freq.Enabled = !TestSignalValue.Value;
            myTextBox_Freq.ReadOnly = TestSignalValue.Value;
            myTextBox_Level.ReadOnly = TestSignalValue.Value;
        }

        private void UnBindValue()
        {
            if (inputSViewData != null)
            {
                // Each binding made in UpdateParam is undone here, except the Sensitivity handler,
                // which UpdateParam also attaches.
                NotifyValueBinding.UnBindingRadio(inputSViewData.GAvail, radioCheckButton_TestSign,
                    radioCheckButton_AnalogSign);
                NotifyValueBinding.UnBindingRadio(inputSViewData.GType, radioCheckButton_Sine,
                    radioCheckButton_Pink, radioCheckButton_White);
                inputSViewData.GAvail.PropertyChanged -= Avail_PropertyChanged;
                NotifyValueBinding.UnBindingValue(inputSViewData.MeterRefInRouterValue,
                    TestSignalValue, TestSignalToOutputRouterFunc, OutputRouterToTestSignalFunc);
                NotifyValueBinding.UnBindingValue(inputSViewData.OutputRefInRouterValue,
                    TestSignalValue, TestSignalToOutputRouterFunc, OutputRouterToTestSignalFunc);
            }
        }

        private void UpdateParam()
        {
            if (inputSViewData != null)
            {
                // The knob and the text box are given separate values: the knob gets Sensitivity,
                // and the text box gets DisSensitivity.
                turnKnob_Sensitivity.Value = inputSViewData.Sensitivity;
                myTextBox_Sensitivity.Value = inputSViewData.DisSensitivity;
                checkedButton_Phant.Value = inputSViewData.Phant;
                checkedButton_Invert.Value = inputSViewData.Invert;
                checkedButton_Mute.Value = inputSViewData.Mute;
                turnKnob_Freq.Value = inputSViewData.GFreq;
                turnKnob_Level.Value = inputSViewData.GLevel;
                myTextBox_Freq.Value = inputSViewData.GFreq;
                myTextBox_Level.Value = inputSViewData.GLevel;
                turnKnob_Sensitivity.IsCustom = true;
                turnKnob_Sensitivity.CustomVaule = 3;
                // The subtitle is copied once, so a later change to ChannelName does not update
                // it.
                SubTitle = inputSViewData.ChannelName.Value;
                NotifyValueBinding.BindingRadio(inputSViewData.GType, DspParams.GenType.None, radioCheckButton_Sine,
                    radioCheckButton_Pink, radioCheckButton_White);
                // Both router values are two-way bound to TestSignalValue through the mapping
                // delegates from Init. A change to the flag therefore writes both the meter router
                // value and the output router value.
                NotifyValueBinding.BindingValue(inputSViewData.MeterRefInRouterValue, TestSignalValue,
                    TestSignalToOutputRouterFunc, OutputRouterToTestSignalFunc);
                NotifyValueBinding.BindingValue(inputSViewData.OutputRefInRouterValue, TestSignalValue,
                    TestSignalToOutputRouterFunc, OutputRouterToTestSignalFunc);
                // The flag is seeded from GAvail before the handler is attached, so this first
                // assignment does not trigger Avail_PropertyChanged.
                TestSignalValue.Value = inputSViewData.GAvail.Value;
                inputSViewData.GAvail.PropertyChanged += Avail_PropertyChanged;
                inputSViewData.Sensitivity.PropertyChanged += Sensitivity_PropertyChanged;
                NotifyValueBinding.BindingRadio(inputSViewData.GAvail, radioCheckButton_TestSign,
                    radioCheckButton_AnalogSign);

                if (DevManager.CurrentDevice != null)
                {
                    // For devices whose version does not start with "1", the sensitivity maximum
                    // is set to 51. This happens after the Sensitivity handler has been attached.
                    if (DevManager.CurrentDevice.Version.Substring(0, 1) != "1")
                    {
                        if (inputSViewData != null)
                        {
                            inputSViewData.Sensitivity.max = 51;
                        }
                    }
                }
            }
        }

        private void Sensitivity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SetSenRange();
        }

        private void Phant_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change forces GAvail to true.
            inputSViewData.GAvail.Value = true;
        }

        private void SignalGenType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var vsender = sender as NotifyValue<DspParams.GenType>;
            // Only a sine generator gets an editable frequency. Level controls stay editable for
            // every generator type except None.
            myTextBox_Freq.ReadOnly = vsender.Value != DspParams.GenType.SineWave;
            turnKnob_Freq.Enabled = vsender.Value == DspParams.GenType.SineWave;
            turnKnob_Level.Enabled = vsender.Value != DspParams.GenType.None;
            myTextBox_Level.ReadOnly = vsender.Value == DspParams.GenType.None;
        }

        private void Avail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The flag follows GAvail, so TestSignalValue_PropertyChanged updates the generator
            // controls in turn.
            var vsender = sender as NotifyValue<bool>;
            TestSignalValue.Value = vsender.Value;
            // Switching to the test-signal side turns phantom power off. Switching back to analog
            // input resets the generator type to None.
            if (!vsender.Value)
            {
                inputSViewData.Phant.Value = false;
            }
            else
            {
                inputSViewData.GType.Value = DspParams.GenType.None;
            }
        }

        public void ChangeGenView()
        {
            // The generator panel and both source buttons are enabled only for inputs 0 to 15.
            panel_Gen.Enabled = CurrentIOView.CurrentInNumber < 16;
            radioCheckButton_TestSign.Enabled = CurrentIOView.CurrentInNumber < 16;
            radioCheckButton_AnalogSign.Enabled = CurrentIOView.CurrentInNumber < 16;

        }

        public override void ViewDispose()
        {
            // The model is unbound and the DevManager handlers are removed before the control is
            // disposed.
            base.ViewDispose();
            UnBindValue();
            DevManager.DanteEvent -= DanteEventPro;
            DevManager.DeviceLogined -= DevLoginedHandle;
            DevManager.DeviceLogoff -= DevLogoffedHandle;
            this.Dispose();
        }
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            // The label is chosen from the flag stored by ChangeView, so after a language change
            // it still matches whichever panel is visible.
            radioCheckButton_AnalogSign.MyText = isShowDanteView ? Resources.Dante_IN_Text : Resources.InputSourceView_AnalogSign;
        }
        bool isShowDanteView;
        internal void ChangeView(bool isDisDanteView)
        {
            isShowDanteView = isDisDanteView;
            // panel_Input and dantePanel share one location, so exactly one of them is visible at
            // a time.
            panel_Input.Visible = !isDisDanteView;
            dantePanel.Visible = isDisDanteView;
            radioCheckButton_AnalogSign.MyText = isDisDanteView ? Resources.Dante_IN_Text : Resources.InputSourceView_AnalogSign;

        }
    }
}
