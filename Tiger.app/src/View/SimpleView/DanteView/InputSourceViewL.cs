using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Bas = Tiger.bas;
using Manager = Tiger.bas.Manager;
using Configuration = Tiger.bas.Configuration;
using Core = Tiger.bas.Core;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView.DanteView
{
    [ToolboxItem(false)]
    public partial class InputSourceViewL : BaseView
    {

        /// <summary>
        /// Passes ChannelScaleSet and true to BaseView; controls exist only after
        /// InitializeComponent below runs.
        /// </summary>
        public InputSourceViewL()
            : base(gui.EViewType.ChannelScaleSet, true)
        {
            InitializeComponent();
            // The "noselect" tag is how DanteDevSelectChanged2 tells this placeholder apart from a
            // real channel leaf.
            _noselectnode = new TreeNode(Properties.Resources.Dante_NoSel) { Tag = "noselect" };

            // Only double-clicks on tree nodes trigger routing; single selection changes send
            // nothing.
            danteBox.NodeDClicked += new TreeNodeMouseClickEventHandler(DanteDevSelectChanged2);
            // These handlers are attached to static DevManager events, so ViewDispose must remove
            // them; otherwise the manager keeps this view alive and keeps calling into it.
            Manager.DevManager.DanteEvent += DanteEventPro;
            Manager.DevManager.DeviceLogined += DevLoginedHandle;
            Manager.DevManager.DeviceLogoff += DevLogoffedHandle;
            // Must run after _noselectnode is assigned, because DanteInit inserts that node as the
            // first entry of the tree.
            DanteInit();
            // Shows the Dante panel no matter what IsDante64 says; DanteInit only repeats this
            // when a device is present.
            ChangeView(true);
            
        }

        private void DanteInit()
        {
            // Resets the tree to the single placeholder so index 0 is always the "no selection"
            // entry that DanteDevChanged falls back to.
            danteBox.Nodes.Clear();
            danteBox.Nodes.Add(_noselectnode);
            danteBox.Text = _noselectnode.Text;
            // The current route is shown only on Dante64 modules with a connected device, using
            // the currently selected input number as the index.
            if (Bas.Configuration.BasicConfig.ModuleInfo.IsDante64)
            {
                if (Manager.DevManager.CurrentDevice != null)
                {
                    ChangeView(true);
                    DanteDevChanged(Service.CurrentIoView.CurrentInNumber);
                }
            }
        }

        void DevLogoffedHandle(object sender, Manager.NetEventArgs e)
        {
            // On logoff the tree returns to its placeholder-only state and the cached receive
            // routes are wiped, so stale devices cannot be picked or shown.
            danteBox.Nodes.Clear();
            danteBox.Nodes.Add(_noselectnode);
            danteBox.Text = _noselectnode.Text;
            DanteRxClear();
        }



        private void DanteRxClear()
        {
            var rxchn = new Core.Protocal.DanteRxChannel();
            // Writes slots 0 through 127, so DanteRxChn must already hold at least 128 entries.
            for (int i = 0; i < 128; i++)
            {
                Presenters.DantePresenters.DanteRxChn[i] = rxchn;
            }
        }

        private void DanteDevSelectChanged(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Action == System.Windows.Forms.TreeViewAction.ByMouse)
            {
                if (e.Node.Nodes.Count <= 0 && e.Node.Index != 0)
                {
                    var txchn = new Core.Protocal.DanteRxChannel()
                    {
                        Id = Convert.ToByte(Service.CurrentIoView.CurrentInNumber + 1),
                        Status = 1,
                        SubDevice = Presenters.DantePresenters.StringToBytes(16, e.Node.Parent.Text),
                        SubChannel = Presenters.DantePresenters.StringToBytes(16, e.Node.Text),
                    };
                    Presenters.DantePresenters.DanteSetRoute(txchn);
                }
                else if (e.Node.Index == 0)
                {
                    var txchn = new Core.Protocal.DanteRxChannel()
                    {
                        Id = Convert.ToByte(Service.CurrentIoView.CurrentInNumber + 1),
                        Status = 0
                    };
                    Presenters.DantePresenters.DanteSetRoute(txchn);
                }
            }
        }

        /// <summary>
        /// 增加 通道名
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="chnName"></param>
        /// <param name="defname"></param>
        /// <param name="id"></param>
        public void AddDanteLable(string dname, string chnName, string defname, int id)
        {
            // id is 1-based and must be at least 1, because child index id - 1 is used; device
            // names not present in the tree are ignored.
            Console.WriteLine("add=================================dante");
            if (danteBox.Nodes.ContainsKey(dname))
            {
                // When the device already has id or more children, the existing child is renamed
                // in place. Setting Name as well keeps keyed lookups consistent with the visible
                // text.
                if (danteBox.Nodes[dname].Nodes.Count >= id)
                {
                    Console.WriteLine("count.......===========" + danteBox.Nodes[dname].Nodes.Count + "id===" + id);
                    danteBox.Nodes[dname].Nodes[id - 1].Text = chnName;
                    danteBox.Nodes[dname].Nodes[id - 1].Name = chnName;
                }
                else
                {
                    // Pads the device with empty-text children until it has id of them. For
                    // example, with 2 children and id 5 the loop adds 3 nodes, giving 5, and child
                    // 4 then gets the name.
                    var ncount = danteBox.Nodes[dname].Nodes.Count;
                    Console.WriteLine("adddddddddddddddddddddddddddddddddddddddd........==" + ncount + "id===" + id);
                    for (int i = 0; i < id - ncount; i++)
                    {
                        var devnode = new TreeNode()
                        {
                            Text = string.Empty,
                        };
                        danteBox.Nodes[dname].Nodes.Add(devnode);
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
        /// 增加 通道名
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="chnName"></param>
        /// <param name="defname"></param>
        /// <param name="id"></param>
        public void AddDanteChn(String dname, String chnName, String defname, Int32 id)
        {
            // Unlike AddDanteLable, this writes defname rather than chnName, and only when the
            // device node exists.
            if (danteBox.Nodes.ContainsKey(dname))
            {
                if (danteBox.Nodes[dname].Nodes.Count >= id)
                {
                    // Only a child that already has text is reset to defname; an empty placeholder
                    // left by AddDanteLable padding stays empty.
                    if (danteBox.Nodes[dname].Nodes[id - 1].Text != String.Empty)
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = defname;
                        danteBox.Nodes[dname].Nodes[id - 1].Name = defname;
                    }
                }
                else
                {//节点个数不够，发送了顺序同步数据后
                    // Padding nodes here carry defname as text but no Name; only the target child
                    // at id - 1 also gets its Name set below.
                    var ncount = danteBox.Nodes[dname].Nodes.Count;
                    for (int i = 0; i < id - ncount; i++)
                    {
                        var devnode = new TreeNode()
                        {
                            Text = defname,
                        };
                        danteBox.Nodes[dname].Nodes.Add(devnode);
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
        /// 移除 通道名
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="chnName"></param>
        /// <param name="defname"></param>
        /// <param name="id"></param>
        public void RemoveDanteChn(String dname, String chnName, String defname, Int32 id)
        {
            // The channel node is reset to defname rather than removed, so the 1-based positions
            // of later channels do not shift.
            if (danteBox.Nodes.ContainsKey(dname) && danteBox.Nodes[dname].Nodes.Count >= id)
            {
                danteBox.Nodes[dname].Nodes[id - 1].Text = defname;
                danteBox.Nodes[dname].Nodes[id - 1].Name = defname;
            }
        }
        /// <summary>
        /// 增加设备名
        /// </summary>
        /// <param name="dname"></param>
        public void AddDanteDevname(String dname)
        {
            // Creates a childless device node keyed by dname so later AddDanteLable/AddDanteChn
            // calls can find it; a name already present is left untouched.
            if (!danteBox.Nodes.ContainsKey(dname))
            {
                var devnode = new TreeNode()
                {
                    Text = dname,
                    Name = dname
                };
                danteBox.Nodes.Add(devnode);
            }
        }
        /// <summary>
        /// 删除Dante设备
        /// </summary>
        /// <param name="dname"></param>
        public void RemoveDanteDev(String dname)
        {
            if (danteBox.Nodes.ContainsKey(dname))
            {
                // Removing by key also drops every channel node under that device.
                danteBox.Nodes.RemoveByKey(dname);
            }
        }
        /// <summary>
        /// 增加Dante设备及对应通道
        /// </summary>
        /// <param name="dname"></param>
        /// <param name="danteDev"></param>
        public void AddDanteDev(String dname, Core.Protocal.DanteDevice danteDev)
        {
            // The node's text and key come from the decoded DevName, while the duplicate check
            // below uses the dname argument; keyed lookups elsewhere match against the decoded
            // name.
            var devnode = new TreeNode()
            {
                Text = Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(danteDev.DevName)),
                Name = Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(danteDev.DevName)),
            };
            if (!danteBox.Nodes.ContainsKey(dname))
            {
                // Clamps Nchannels to 64 before indexing TxChannel, so at most 64 channel leaves
                // are created per device.
                if (danteDev.Nchannels > 64)
                {
                    danteDev.Nchannels = 64;
                }
                for (int i = 0; i < danteDev.Nchannels; i++)
                {
                    var chn = danteDev.TxChannel[i];
                    // Channel leaves get only Text, so they cannot be found by key until
                    // AddDanteLable or AddDanteChn set a Name.
                    var chnnode = new TreeNode()
                    {
                        Text = Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(chn.ChannelName))
                    };
                    devnode.Nodes.Add(chnnode);
                }
                danteBox.Nodes.Add(devnode);
            }
        }

        /// <summary>
        /// Null until InputSViewData is assigned; every method that reads it checks for null first,
        /// except the handlers and converter lambdas, which only run once bindings exist.
        /// </summary>
        InputSourceViewLData _inputSViewData;

        /// <summary>
        /// Rescales the sensitivity knob to steps of 3 up to the data's maximum. For example, a max
        /// of 51 gives StepCount 51 / 3 = 17 and MaxValue 51. Integer division drops any remainder.
        /// </summary>
        public void SetSenRange()
        {
            if (_inputSViewData != null)
            {
                turnKnob_Sensitivity.Value.Max = _inputSViewData.Sensitivity.max;
                turnKnob_Sensitivity.StepCount = _inputSViewData.Sensitivity.max / 3;
                turnKnob_Sensitivity.StepValue = 3;
                turnKnob_Sensitivity.MaxValue = _inputSViewData.Sensitivity.max;
                turnKnob_Sensitivity.ChangeLocation();
            }
        }

        private void DanteDevSelectChanged2(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            // Only leaves act. A device node with channels is ignored, and a childless top-level
            // device node has no parent, so it sends nothing either.
            if (e.Node.Nodes.Count <= 0)
            {

                // The placeholder sends Status 0 for the current input, which asks the device to
                // clear that input's route.
                if (e.Node.Tag != null && (e.Node.Index == 0 && (e.Node.Tag.ToString() == "noselect")))
                {

                    var txchn = new Core.Protocal.DanteRxChannel()
                    {
                        Id = Convert.ToByte(Service.CurrentIoView.CurrentInNumber + 1),
                        Status = 0
                    };
                    Presenters.DantePresenters.DanteSetRoute(txchn);
                }
                else if (e.Node.Parent != null)
                {
                    // A channel leaf sends Status 1 with its parent device text and its own text,
                    // each converted by StringToBytes with length 16. Id is the 0-based input
                    // number plus 1, and Convert.ToByte throws if that exceeds 255.
                    var txchn = new Core.Protocal.DanteRxChannel()
                    {
                        Id = Convert.ToByte(Service.CurrentIoView.CurrentInNumber + 1),
                        Status = 1,
                        SubDevice = Presenters.DantePresenters.StringToBytes(16, e.Node.Parent.Text),
                        SubChannel = Presenters.DantePresenters.StringToBytes(16, e.Node.Text),
                    };
                    Presenters.DantePresenters.DanteSetRoute(txchn);
                }

            }
        }
        /// <summary>
        /// 收到DanteGetRx
        /// </summary>
        /// <param name="chnIndex">当前选择的输入通道索引</param>
        public void DanteDevChanged(int chnIndex)
        {
            // Guards against a missing list, an out-of-range index and an entry with no SubDevice
            // before anything is decoded.
            if (Presenters.DantePresenters.DanteRxChn != null && Presenters.DantePresenters.DanteRxChn.Count > chnIndex && Presenters.DantePresenters.DanteRxChn[chnIndex].SubDevice != null)
            {
                // Builds "device:channel", matching the ":" BranchSeparator the designer sets on
                // danteBox.
                var SubDev = Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(Presenters.DantePresenters.DanteRxChn[chnIndex].SubDevice)) + ":" + Encoding.UTF8.GetString(Presenters.DantePresenters.GetValBytes(Presenters.DantePresenters.DanteRxChn[chnIndex].SubChannel));
                // When both decoded parts are empty, the result is just ":", so the placeholder
                // text at node 0 is shown instead.
                if (SubDev == ":")
                {
                    danteBox.Text = danteBox.Nodes[0].Text;
                }
                else
                {
                    danteBox.Text = SubDev;
                }
            }
        }
        /// <summary>
        /// Dante消息处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DanteEventPro(object sender, Manager.NetEventArgs e)
        {
            // Only the receive-channel reply and the set-routing reply are handled; every other
            // Dante subtype is ignored.
            switch ((Core.Protocal.EMsgDante)e.MsgSub)
            {
                case Core.Protocal.EMsgDante.DtGetRxChannelsRes:
                    DanteGetRxHandle(e);
                    break;
                case Core.Protocal.EMsgDante.DtDevSetRoutingRes:
                    DanteSetRouteResHandle(e);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Dante接收通道
        /// </summary>
        /// <param name="e"></param>
        private void DanteGetRxHandle(Manager.NetEventArgs e)
        {
            // A successful receive-channel reply refreshes the displayed route for whichever input
            // is currently selected; failures leave the display unchanged.
            if (e.Result == Core.Protocal.StrCode.SC_OK)
            {
                DanteDevChanged(Service.CurrentIoView.CurrentInNumber);
            }
        }
        /// <summary>
        /// Dante设置通道
        /// </summary>
        /// <param name="e"></param>
        private void DanteSetRouteResHandle(Manager.NetEventArgs e)
        {
            switch (e.Result)
            {
                case Core.Protocal.StrCode.SC_OK:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 登陆dante
        /// </summary>
        private void DevLoginedHandle(object sender, Manager.NetEventArgs e)
        {
            // On login the device info request and the switch to the Dante panel happen only for
            // Dante64 modules.
            if (Bas.Configuration.BasicConfig.ModuleInfo.IsDante64)
            {
                Presenters.DantePresenters.DanteGetDinfo(0);
                ChangeView(true);
            }
        }


        #region BaseView Override

        #region 常量字段
        /// <summary>
        /// Converters passed to every binding between the router notify values and TestSignalValue.
        /// Both read _inputSViewData when called, not when created.
        /// </summary>
        Func<Int32, bool, Int32> _testSignalToOutputRouterFunc;
        Func<Int32, bool, bool> _outputRouterToTestSignalFunc;
        /// <summary>
        /// Remembers the current mode so ChangeLanguage picks the matching text for the source
        /// radio button.
        /// </summary>
        bool _isShowDanteView = false;
        #endregion

        public override void Init()
        {
            base.Init();
            radioCheckButton_Pink.DesiredValue = DspParams.GenType.PinkNosie;
            radioCheckButton_Sine.DesiredValue = DspParams.GenType.Sin;
            radioCheckButton_White.DesiredValue = DspParams.GenType.WhiteNoise;
            // The frequency knob snaps to these ten fixed values, from 20 to 20000.
            int[] arr = new int[] { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            turnKnob_Freq.InitTurnKnob(arr);
            TestSignalValue.PropertyChanged += TestSignalValue_PropertyChanged;
            // True maps to ChanNumber and false to ChanNumber + MaxChannelCount. For example, with
            // ChanNumber 3 and MaxChannelCount 16 this gives 3 or 19. The reverse converter yields
            // true only when the router value equals ChanNumber.
            _testSignalToOutputRouterFunc = (i, b) => _inputSViewData.ChanNumber + (b ? 0 : Bas.Configuration.BasicConfig.MaxChannelCount);
            _outputRouterToTestSignalFunc = (i, b) => i == _inputSViewData.ChanNumber;
            turnKnob_Sensitivity.InitTurnKnob(null, 3, true);
            myTextBox_Sensitivity.Showtype = gui.UserControls.MyTextBox.ShowType.Int32_Isinvert;
            myTextBox_Sensitivity.StepVlue = 3;
            myTextBox_Sensitivity.ShowInvert = false;
            // Once GAvail is bound to these two buttons, GAvail false checks the test-signal
            // button and true checks the analog one.
            radioCheckButton_TestSign.DesiredValue = false;
            radioCheckButton_AnalogSign.DesiredValue = true;
        }

        void TestSignalValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Generator controls are usable only while TestSignalValue is false, which mirrors
            // GAvail being false, i.e. the test-signal source chosen.
            radioCheckButton_Sine.Enabled = !TestSignalValue.Value;
            radioCheckButton_Pink.Enabled = !TestSignalValue.Value;
            radioCheckButton_White.Enabled = !TestSignalValue.Value;
            turnKnob_Level.Enabled = !TestSignalValue.Value;
            turnKnob_Freq.Enabled = !TestSignalValue.Value;
            myTextBox_Freq.ReadOnly = TestSignalValue.Value;
            myTextBox_Level.ReadOnly = TestSignalValue.Value;
        }
        /// <summary>
        /// 去除绑定的相关事件
        /// </summary>
        private void UnBindValue()
        {
            // Removes the radio bindings, the GAvail handler and both router bindings added by
            // UpdateParam. It must run against the old data before _inputSViewData is replaced.
            if (_inputSViewData != null)
            {
                gui.Lib.NotifyValueBinding.UnBindingRadio(_inputSViewData.GAvail, radioCheckButton_TestSign, radioCheckButton_AnalogSign);
                gui.Lib.NotifyValueBinding.UnBindingRadio(_inputSViewData.GType, radioCheckButton_Sine, radioCheckButton_Pink, radioCheckButton_White);
                _inputSViewData.GAvail.PropertyChanged -= Avail_PropertyChanged;
                gui.Lib.NotifyValueBinding.UnBindingValue(_inputSViewData.MeterRefInRouterValue, TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
                gui.Lib.NotifyValueBinding.UnBindingValue(_inputSViewData.OutputRefInRouterValue, TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
            }
        }


        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateParam()
        {
            if (_inputSViewData != null)
            {
                // Hands the data's notify values to the controls so edits on either side stay
                // linked.
                turnKnob_Sensitivity.Value = _inputSViewData.Sensitivity;
                myTextBox_Sensitivity.Value = _inputSViewData.DisSensitivity;
                checkedButton_Phant.Value = _inputSViewData.Phant;
                checkedButton_Invert.Value = _inputSViewData.Invert;
                checkedButton_Mute.Value = _inputSViewData.Mute;
                turnKnob_Freq.Value = _inputSViewData.GFreq;
                turnKnob_Level.Value = _inputSViewData.GLevel;
                myTextBox_Freq.Value = _inputSViewData.GFreq;
                myTextBox_Level.Value = _inputSViewData.GLevel;

                // Sets custom stepping of 3 on the sensitivity knob, the same step used in Init
                // and SetSenRange.
                turnKnob_Sensitivity.IsCustom = true;
                turnKnob_Sensitivity.CustomVaule = 3;
                SubTitle = _inputSViewData.ChannelName.Value;
                gui.Lib.NotifyValueBinding.BindingRadio(_inputSViewData.GType, DspParams.GenType.Off, radioCheckButton_Sine, radioCheckButton_Pink, radioCheckButton_White);
                gui.Lib.NotifyValueBinding.BindingValue(_inputSViewData.MeterRefInRouterValue, TestSignalValue,
                    _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
                gui.Lib.NotifyValueBinding.BindingValue(_inputSViewData.OutputRefInRouterValue, TestSignalValue,
                    _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
                // TestSignalValue is set from GAvail before the GAvail handler is attached, so the
                // UI starts consistent without waiting for a change notification.
                TestSignalValue.Value = _inputSViewData.GAvail.Value;
                _inputSViewData.GAvail.PropertyChanged += Avail_PropertyChanged;
                _inputSViewData.Sensitivity.PropertyChanged += Sensitivity_PropertyChanged;
                gui.Lib.NotifyValueBinding.BindingRadio(_inputSViewData.GAvail, radioCheckButton_TestSign, radioCheckButton_AnalogSign);

                // Devices whose version string does not begin with "1" get a sensitivity maximum
                // of 51, which SetSenRange turns into 17 steps of 3.
                if (Manager.DevManager.CurrentDevice != null && Manager.DevManager.CurrentDevice.Version.Substring(0, 1) != "1" && _inputSViewData != null)
                    _inputSViewData.Sensitivity.max = 51;

            }
        }

        void Sensitivity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any sensitivity notification rescales the knob so its range follows a changed
            // maximum.
            SetSenRange();
        }

        void Phant_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _inputSViewData.GAvail.Value = true;
        }

        void SignalGenType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var val = sender as Bas.NetData.NotifyValue<DspParams.GenType>;
            myTextBox_Freq.ReadOnly = !(val.Value == DspParams.GenType.Sin);
            turnKnob_Freq.Enabled = val.Value == DspParams.GenType.Sin;
            turnKnob_Level.Enabled = val.Value != DspParams.GenType.Off;
            myTextBox_Level.ReadOnly = val.Value == DspParams.GenType.Off;

        }

        void Avail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Besides copying GAvail into TestSignalValue, false forces phantom power off and true
            // sets the generator type to Off.
            var avail = sender as Bas.NetData.NotifyValue<bool>;
            TestSignalValue.Value = avail.Value;
            if (!avail.Value)
                _inputSViewData.Phant.Value = false;
            else
                _inputSViewData.GType.Value = DspParams.GenType.Off;
        }

        public void ChangeGenView()
        {
            // The generator panel and both source buttons are enabled only for inputs 0 through
            // 15.
            panel_Gen.Enabled = Service.CurrentIoView.CurrentInNumber < 16 ? true : false;
            radioCheckButton_TestSign.Enabled = Service.CurrentIoView.CurrentInNumber < 16 ? true : false;
            radioCheckButton_AnalogSign.Enabled = Service.CurrentIoView.CurrentInNumber < 16 ? true : false;
        }

        public InputSourceViewLData InputSViewData
        {
            get { return _inputSViewData; }
            // Unbinds the old data, stores the new one, then binds it; assigning null just
            // unbinds, because UpdateParam skips null.
            set
            {
                UnBindValue();
                _inputSViewData = value;
                UpdateParam();
            }
        }
        public override IViewData ViewData
        {
            get
            {
                return InputSViewData;
            }
            set
            {
                // The explicit cast throws InvalidCastException if a different IViewData type is
                // assigned.
                InputSViewData = (InputSourceViewLData)value;
            }
        }


        public override void ViewDispose()
        {
            // Detaches bindings and the three static DevManager events before Dispose, so no event
            // can reach a disposed control.
            base.ViewDispose();
            UnBindValue();
            Manager.DevManager.DanteEvent -= DanteEventPro;
            Manager.DevManager.DeviceLogined -= DevLoginedHandle;
            Manager.DevManager.DeviceLogoff -= DevLogoffedHandle;
            Dispose();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            // Reapplies the mode-dependent source button text, picking the Dante or analog label
            // from _isShowDanteView.
            radioCheckButton_AnalogSign.MyText = _isShowDanteView ? Properties.Resources.Dante_IN_Text : Properties.Resources.InputSourceView_AnalogSign;
        }

        #endregion
        /// <summary>
        /// Bridges GAvail and the two router values: UpdateParam and Avail_PropertyChanged write
        /// it, and its change event drives the generator controls' enabled state.
        /// </summary>
        public Bas.NetData.NotifyValue<bool> TestSignalValue = new Bas.NetData.NotifyValue<bool>();
        /// <summary>
        /// 切换显示模式
        /// </summary>
        /// <param name="isDisDanteView">是否显示Dante界面</param>
        internal void ChangeView(bool isDisDanteView)
        {
            _isShowDanteView = isDisDanteView;
            // Both panels share the same location and size in the designer, so exactly one of them
            // is visible at a time.
            panel_Input.Visible = !isDisDanteView;
            dantePanel.Visible = isDisDanteView;

            radioCheckButton_AnalogSign.MyText = isDisDanteView ? Tiger.app.Properties.Resources.Dante_IN_Text : Tiger.app.Properties.Resources.InputSourceView_AnalogSign;
        }

        /// <summary>
        /// 无选择
        /// </summary>
        private readonly TreeNode _noselectnode = null;
    }
}
