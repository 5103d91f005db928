using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Lib;
using Tiger.app.Service;
using InputView = Tiger.app.View.InputView;
using InputViewData = Tiger.app.View.InputViewData;
using Tiger.app.View.SimpleView;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;
using Tiger.bas.NetData;
using Tiger.gui;
using Tiger.gui.UserControls;
using Xunit;
using static Tiger.Tests.DeviceStandInFixture;

namespace Tiger.Tests
{
    /// <summary>
    /// The module views of MainView's flow, logged in to the stand-in: each view shows the picked channel's blocks of
    /// the device's topology, and a change made in it reaches the stand-in as a parameter write.
    /// </summary>
    [Collection("Device session")]
    public class ViewTests : IClassFixture<DeviceStandInFixture>
    {
        private readonly DeviceStandInFixture fx;

        public ViewTests(DeviceStandInFixture fixture)
        {
            fx = fixture;
            LoadSysConfig();
        }


        // Logs in as admin (once) and opens the flow's input and output views, as MainForm's menu "open all" does.
        private MainView OpenFlow()
        {
            if (DevManager.CurrentDevice == null)
            {
                bool loaded = false;
                EventHandler<NetEventArgs> done = (s, e) => loaded = true;
                DevManager.TopoAnalysised += done;
                try
                {
                    Until(() =>
                    {
                        fx.Ui(DevManager.SearchDevice);
                        Thread.Sleep(300);
                        fx.Ui(() => DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey));
                        return DevManager.AvableDevices.Any(d => d.Ip.Equals(IPAddress.Parse(DeviceStandInFixture.DeviceIp)));
                    }, "search");
                    fx.Ui(() => DevManager.LoginOn(DevManager.AvableDevices.First(d => d.Ip.Equals(IPAddress.Parse(DeviceStandInFixture.DeviceIp))), "admin", "admin"));
                    Until(() => loaded, "topology download after login");
                }
                finally
                {
                    DevManager.TopoAnalysised -= done;
                }
            }
            MainView view = null;
            fx.Ui(() =>
            {
                view = ViewCollection.GetView<MainView>();
                view.OpenInputForm();
                view.OpenOutputForm();
            });
            return view;
        }

        private static BaseParam Block(string list, int chan)
        {
            return DevManager.CurrentVertex.DspParamDic[list][chan];
        }

        // Sets a value the way the view's control does and waits for the stand-in to apply a write to the block.
        private void SetAndSee(INotifyValue value, object newValue, BaseParam block)
        {
            int seen;
            lock (fx.Log) seen = fx.Log.Count;
            fx.Ui(() => value.Value = newValue);
            string write = "standin: set block " + block.CompileIndex + " item ";
            Until(() => { lock (fx.Log) return fx.Log.Skip(seen).Any(l => l != null && l.StartsWith(write) && l.EndsWith(": applied")); }, write);
        }

        // The view's block and the one value of it the tests change.
        private static INotifyValue Value(IViewData data, out BaseParam block)
        {
            switch (data)
            {
                case InputSourceViewData d:
                    block = Block("InputSource", d.ChanNumber);
                    Assert.Same(((Inputter)block).Phant, d.Phant);
                    return d.Phant;
                case ExpanderViewData d:
                    block = d.ExpParam;
                    return d.ExpParam.EThresHold;
                case EqViewData d:
                    block = d.EqParam;
                    return d.EqParam.EQFilter[1].QValue;
                case CompressViewData d:
                    block = d.ComParam;
                    return d.ComParam.CThresHold;
                case AgcViewData d:
                    block = d.AgcParam;
                    return d.AgcParam.TargetLevel;
                case GeqViewData d:
                    block = d.GEqParam;
                    return d.GEqParam.GEQGain[3];
                default:
                    throw new InvalidOperationException(data.GetType().Name);
            }
        }

        private static object Other(INotifyValue value)
        {
            return value.Value is bool b ? !b : Equals(value.Value, value.Max) ? value.Min : value.Max;
        }

        // Picks an input channel as a left click on its strip does.
        private void PickInput(int chan)
        {
            fx.Ui(() =>
            {
                ViewCollection.GetView<InputCollectionView>();
                // MainForm puts the player strip in its panel and gives it its data (InitData)
                var play = ViewCollection.GetView<PlayView>("PlayView");
                if (!play.IsHandleCreated)
                {
                    var panel = new Panel();
                    panel.Controls.Add(play);
                    fx.Form.Controls.Add(panel);
                    play.UpdatePlayData();
                }
                var strip = ViewCollection.GetView<InputView>("InputView" + chan);
                strip.OnControlAndChild_MouseDown(strip, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            });
        }

        // A right click on the view, then the item of its context menu.
        private void Menu(BaseView view, string item)
        {
            fx.Ui(() =>
            {
                view.OnControlAndChild_MouseDown(view, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                view.ContextMenuStrip.Items[item].PerformClick();
            });
        }

        [Theory]
        [InlineData("InputSourceViewData")]
        [InlineData("ExpanderViewData")]
        [InlineData("EqViewData")]
        [InlineData("CompressViewData")]
        [InlineData("AgcViewData")]
        [InlineData("GeqViewData")]
        public void ChangeInFlowViewReachesDevice(string dataKey)
        {
            OpenFlow();
            BaseView view = ViewCollection.BaseMainViewDic[dataKey];
            Assert.True(view.Parent.Visible);
            int inChan = CurrentIoView.CurrentInNumber, outChan = CurrentIoView.CurrentOutNumber;
            INotifyValue value = Value(view.ViewData, out BaseParam block);
            // the view shows the picked channel's own block (the output's for GEQ)
            Assert.Same(Block(block.Name, view.InOrOut == EViewType.Out ? outChan : inChan), block);
            SetAndSee(value, Other(value), block);
        }

        [Fact]
        public void ResetAllPutsBackDefaultAndSendsIt()
        {
            OpenFlow();
            BaseView view = ViewCollection.BaseMainViewDic["EqViewData"];
            var eq = ((EqViewData)view.ViewData).EqParam;
            var fresh = new Filter();
            fresh.InitParam();
            SetAndSee(eq.EQFilter[1].Gain, fresh.Gain.Value + 50, eq);
            int seen;
            lock (fx.Log) seen = fx.Log.Count;
            fx.Ui(() => view.ViewData.Reset(view.InOrOut));
            Assert.Equal(fresh.Gain.Value, eq.EQFilter[1].Gain.Value);
            Until(() => { lock (fx.Log) return fx.Log.Skip(seen).Any(l => l != null && l.StartsWith("standin: set block " + eq.CompileIndex + " item ")); }, "reset write");
        }

        [Fact]
        public void PickingInputStripRebindsFlowViewsToThatChannel()
        {
            OpenFlow();
            PickInput(2);
            var strip = ViewCollection.GetView<InputView>("InputView2");
            Assert.Equal(2, CurrentIoView.CurrentInNumber);
            Assert.Same(Block("INPEQ", 2), ((EqViewData)ViewCollection.BaseMainViewDic["EqViewData"].ViewData).EqParam);
            Assert.Same(Block("INCompress", 2), ((CompressViewData)ViewCollection.BaseMainViewDic["CompressViewData"].ViewData).ComParam);
            // the strip shows the channel's name and its level in the meter block
            Assert.Equal("3", ((InputViewData)strip.ViewData).ChanName.Value);
            Assert.Same(DevManager.CurrentVertex.DspParamList.OfType<Meter>().First().LevelValue[2], ((InputViewData)strip.ViewData).MeterValue);
        }

        // Keys typed into the expander's and the AGC's threshold box reach its text box as the display's key messages do
        // (WM_CHAR a key, "\r" Enter), leaving the box as WM_KILLFOCUS: each entry reaches the stand-in once, in the
        // hundredths of a dB its curve reads.
        [Theory]
        [InlineData("ExpanderViewData")]
        [InlineData("AgcViewData")]
        public void TypedNumberReachesDeviceOnceWhenEntryEnds(string dataKey)
        {
            OpenFlow();
            BaseView view = ViewCollection.BaseMainViewDic[dataKey];
            Value(view.ViewData, out BaseParam block);
            var box = (MyTextBox)view.Controls.Find("myTextBox_ThresHold", true).First();
            var text = box.Controls[0].Controls.OfType<TextBox>().First();
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            Action<int, char> send = (msg, key) => fx.Ui(() => wndProc.Invoke(text, new object[] { Message.Create(text.Handle, msg, (IntPtr)key, IntPtr.Zero) }));
            // the threshold is item 6 of both blocks
            string write = "standin: set block " + block.CompileIndex + " item 6 = [";
            foreach (var entry in new[] { Tuple.Create("-45.5\r", -4550), Tuple.Create("-30", -3000) })
            {
                int seen;
                lock (fx.Log) seen = fx.Log.Count;
                fx.Ui(() => { box.SelectionStart = 0; box.SelectionLength = box.MyText.Length; });
                foreach (char key in entry.Item1)
                    send(0x102, key);
                if (!entry.Item1.EndsWith("\r"))
                    send(0x8, '\0');
                Until(() => { lock (fx.Log) return fx.Log.Skip(seen).Any(l => l != null && l.StartsWith(write)); }, write);
                Thread.Sleep(300);
                lock (fx.Log) Assert.Equal(new[] { write + entry.Item2 + "]: applied" }, fx.Log.Skip(seen).Where(l => l != null && l.StartsWith(write)));
            }
        }

        // The EQ's frequency box is 38 px wide in its designer; 20000.0 (and -600.0 in the ducker's 33 px boxes) is
        // wider than that in the font Mono falls back to, yet all its digits are shown inside the box.
        [Fact]
        public void WideNumberShowsAllItsDigitsInItsBox()
        {
            OpenFlow();
            BaseView view = ViewCollection.BaseMainViewDic["EqViewData"];
            var eq = ((EqViewData)view.ViewData).EqParam;
            var text = view.Controls.Find("myTextBox_Freq0", true).First().Controls[0].Controls.OfType<TextBox>().First();
            SetAndSee(eq.EQFilter[0].Freq, 200000, eq);
            fx.Ui(() =>
            {
                Assert.Equal("20000.0", text.Text);
                Assert.InRange(TextRenderer.MeasureText(text.Text, text.Font, System.Drawing.Size.Empty, TextFormatFlags.NoPadding).Width, 1, text.ClientSize.Width);
            });
        }

        // A frequency typed in hertz into an EQ band's box reaches the band (item 10: band, frequency) in its tenths of a
        // hertz and turns the knob; one past 20 kHz is held there, and reads back after a new login.
        [Fact]
        public void EqFrequencyTypedReachesBandInTenthsAndIsHeldAtTheEnd()
        {
            OpenFlow();
            BaseView view = ViewCollection.BaseMainViewDic["EqViewData"];
            var eq = ((EqViewData)view.ViewData).EqParam;
            var box = (MyTextBox)view.Controls.Find("myTextBox_Freq1", true).First();
            var knob = (TurnKnob)view.Controls.Find("turnKnob_Freq1", true).First();
            foreach (var entry in new[] { Tuple.Create("100", 1000, "100.0"), Tuple.Create("25000", 200000, "20000.0") })
            {
                int seen;
                lock (fx.Log) seen = fx.Log.Count;
                fx.Ui(() => box.MyText = entry.Item1);
                string write = "standin: set block " + eq.CompileIndex + " item 10 = [1," + entry.Item2 + "]: applied";
                Until(() => { lock (fx.Log) return fx.Log.Skip(seen).Contains(write); }, write);
                fx.Ui(() => Assert.Equal(new object[] { entry.Item2, entry.Item2, entry.Item3 }, new object[] { (int)eq.EQFilter[1].Freq.Value, knob.CurrentValue, box.MyText }));
            }
            // a new login reads it back from the device
            fx.Ui(DevManager.LoginOff);
            Until(() => DevManager.CurrentDevice == null, "logoff");
            fx.Ui(DevManager.CurrentVertex.LoadDefaultTopo);
            OpenFlow();
            Until(() => eq.EQFilter[1].Freq.Value == 200000, "band read back");
        }

        [Fact]
        public void InputSourceChoiceIsEachInputsOwnAndReadsBackAfterNewLogin()
        {
            OpenFlow();
            BaseView view = ViewCollection.BaseMainViewDic["InputSourceViewData"];
            var router = (Router)DevManager.CurrentVertex.DspParamDic["MeterRefInRouter"][0];
            var output = (Router)DevManager.CurrentVertex.DspParamDic["OutputRefInRouter"][0];
            Func<string, RadioCheckButton> radio = name => (RadioCheckButton)view.Controls.Find(name, true).First();
            RadioCheckButton analog = radio("radioCheckButton_AnalogSign"), test = radio("radioCheckButton_TestSign");
            // a fresh device shows "Analog" on every input
            for (int c = 0; c < BasicConfig.ModuleInfo.InChnnNum; c++)
            {
                PickInput(c);
                Assert.True(analog.Checked && !test.Checked, "Analog on input " + (c + 1));
            }
            // "Test signal" on input 4 (the generator's feed 3 + 16); on input 5 "Test signal", then "Analog" (input 5 itself)
            foreach (var choice in new[] { Tuple.Create(3, test, 19), Tuple.Create(4, test, 20), Tuple.Create(4, analog, 4) })
            {
                PickInput(choice.Item1);
                int seen;
                lock (fx.Log) seen = fx.Log.Count;
                fx.Ui(() => choice.Item2.Checked = true);
                // both routers: the input's meter and the rest of its chain
                string write = " item 3 = [" + choice.Item1 + "," + choice.Item3 + "]: applied";
                Until(() => { lock (fx.Log) return new[] { router, output }.All(r => fx.Log.Skip(seen).Contains("standin: set block " + r.CompileIndex + write)); }, write);
            }
            // a new login as after a restart: the default module, then the device's topology
            fx.Ui(DevManager.LoginOff);
            Until(() => DevManager.CurrentDevice == null, "logoff");
            fx.Ui(DevManager.CurrentVertex.LoadDefaultTopo);
            PickInput(3);
            Assert.True(analog.Checked);
            OpenFlow();
            Until(() => router.RouterOuterArray[3].Value == 19 && router.RouterOuterArray[4].Value == 4, "choices downloaded");
            Assert.True(test.Checked && !analog.Checked, "Test signal on input 4");
            PickInput(4);
            Assert.True(analog.Checked && !test.Checked, "Analog on input 5");
        }

        [Theory]
        [InlineData("InputSourceViewData")]
        [InlineData("ExpanderViewData")]
        [InlineData("EqViewData")]
        [InlineData("CompressViewData")]
        [InlineData("AgcViewData")]
        public void CopyMenuPastesValuesIntoAnotherChannel(string dataKey)
        {
            OpenFlow();
            BaseView view = ViewCollection.BaseMainViewDic[dataKey];
            PickInput(5);
            INotifyValue to = Value(view.ViewData, out BaseParam toBlock);
            PickInput(4);
            INotifyValue from = Value(view.ViewData, out BaseParam fromBlock);
            if (Equals(from.Value, to.Value))
                SetAndSee(from, Other(to), fromBlock);
            Menu(view, "Copy");
            PickInput(5);
            Assert.Same(to, Value(view.ViewData, out _));
            Assert.NotEqual(from.Value, to.Value);
            int seen;
            lock (fx.Log) seen = fx.Log.Count;
            Menu(view, "Paste");
            Assert.Equal(from.Value, to.Value);
            Until(() => { lock (fx.Log) return fx.Log.Skip(seen).Any(l => l != null && l.StartsWith("standin: set block " + toBlock.CompileIndex + " item ")); }, "paste write");
        }

        // Ctrl+C on the picked ANS mixer view takes its routing, and Ctrl+V puts it back after a change.
        [Fact]
        public void AnsMixerCopyPastesItsRoutingBack()
        {
            OpenFlow();
            BaseView view = ViewCollection.BaseMainViewDic["InAnsMixerViewData"];
            var cell = ((InAnsMixerViewData)view.ViewData).MixerValues[1];
            BaseParam block = Block("ANSMixer", 0);
            bool copied = cell.Value;
            fx.Ui(() =>
            {
                view.OnControlAndChild_MouseDown(view, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                ClipboardOperate.Copy();
            });
            SetAndSee(cell, !copied, block);
            int seen;
            lock (fx.Log) seen = fx.Log.Count;
            fx.Ui(ClipboardOperate.Paste);
            Assert.Equal(copied, cell.Value);
            Until(() => { lock (fx.Log) return fx.Log.Skip(seen).Any(l => l != null && l.StartsWith("standin: set block " + block.CompileIndex + " item ")); }, "paste write");
        }

        // On a device with network-audio inputs, analog input 1 given to the ducker with the ducker on leaves
        // network-audio input 1 routed and its button enabled: only its own auto-mixer pick locks it.
        [Fact]
        public void AnsMixerDuckerOnAnalogInputLeavesNetworkInputRouted()
        {
            OpenFlow();
            BaseView view = ViewCollection.BaseMainViewDic["InAnsMixerViewData"];
            var data = (InAnsMixerViewData)view.ViewData;
            var dante = (CheckedButton)view.Controls.Find("_checkedButtonIn1", true).First();
            uint digital = BasicConfig.ModuleInfo.InDigitChnNum;
            bool[] was = { data.DanteMixerValues[0].Value, data.InDuckerMixerValues[0].Value, data.DuckerMixerValues.Value };
            bool enabled = false, routed = false;
            BasicConfig.ModuleInfo.InDigitChnNum = 2;
            try
            {
                fx.Ui(() =>
                {
                    data.DanteMixerValues[0].Value = true;
                    data.InDuckerMixerValues[0].Value = true;
                    data.DuckerMixerValues.Value = true;
                    enabled = dante.Enabled;
                    routed = data.DanteMixerValues[0].Value;
                });
            }
            finally
            {
                fx.Ui(() =>
                {
                    data.DuckerMixerValues.Value = was[2];
                    data.InDuckerMixerValues[0].Value = was[1];
                    data.DanteMixerValues[0].Value = was[0];
                });
                BasicConfig.ModuleInfo.InDigitChnNum = digital;
            }
            Assert.True(enabled, "network-audio input 1 enabled");
            Assert.True(routed, "network-audio input 1 routed");
        }

        [Fact]
        public void OutputSensitivityPasteAndCloneCarryTheSensitivity()
        {
            var from = new OutputSensitivityViewData();
            from.SensitivityValue.Value = 3;
            var to = new OutputSensitivityViewData();
            to.Paste(from);
            Assert.Equal(3, to.SensitivityValue.Value);
            Assert.Equal(3, ((OutputSensitivityViewData)from.Clone()).SensitivityValue.Value);
        }

        // Copy keeps a clone of the all-mixer's data, and Paste copies the clone's gains and routing into another one.
        [Fact]
        public void AllMixerCloneCarriesGainsAndRoutingToPaste()
        {
            Func<short, bool, AllMixerViewData> data = (gain, on) => new AllMixerViewData
            {
                Gain = new[] { new[] { new NotifyValue<short> { Value = gain } } },
                MixerValues = new[] { new[] { new NotifyValue<bool> { Value = on } } },
            };
            var from = data(5, true);
            var to = data(0, false);
            to.Paste((IViewData)from.Clone());
            Assert.Equal(5, to.Gain[0][0].Value);
            Assert.True(to.MixerValues[0][0].Value);
        }
    }
}
