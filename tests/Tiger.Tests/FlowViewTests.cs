using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Service;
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
    /// The mixer and output panels of MainView's flow, opened from their flow buttons while logged in to a stand-in of
    /// their own: each shows the device's values and a change made in it reaches the stand-in as a parameter write.
    /// </summary>
    [Collection("Device session")]
    public class FlowViewTests : IClassFixture<DeviceStandInFixture>, IDisposable
    {
        private readonly VersionModuleInfo model = BasicConfig.ModuleInfo;
        private const string Ip = "127.0.0.62";
        private readonly DeviceStandInFixture fx;

        public FlowViewTests(DeviceStandInFixture fixture)
        {
            fx = fixture;
            LoadSysConfig();
            bool started;
            lock (fx.Log) started = fx.Log.Any(l => l != null && l.StartsWith("standin: ready " + Ip));
            // the stand-in's options follow its address on its command line: a model with every mixer module, the USB
            // player/recorder and the telephone
            if (!started)
                fx.StartDevice(Ip + " --features 0x50077");
            // as at the program's start: the main view and its panels' data made under the configured model, before a login
            fx.Ui(() => ViewCollection.GetView<MainView>());
        }

        // the other classes' stand-in is the configured model
        public void Dispose()
        {
            BasicConfig.ModuleInfo = model;
        }


        // Logs in to this class's stand-in (once) and opens the flow panel named by its data key with its flow button.
        private BaseView Open(string dataKey)
        {
            if (DevManager.CurrentDevice == null || !DevManager.CurrentDevice.Ip.Equals(IPAddress.Parse(Ip)))
            {
                bool loaded = false;
                EventHandler<NetEventArgs> done = (s, e) => loaded = true;
                DevManager.TopoAnalysised += done;
                try
                {
                    fx.Ui(DevManager.LoginOff);
                    Until(() =>
                    {
                        fx.Ui(DevManager.SearchDevice);
                        Thread.Sleep(300);
                        fx.Ui(() => DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey));
                        return DevManager.AvableDevices.Any(d => d.Ip.Equals(IPAddress.Parse(Ip)));
                    }, "search");
                    fx.Ui(() =>
                    {
                        var dev = DevManager.AvableDevices.First(d => d.Ip.Equals(IPAddress.Parse(Ip)));
                        // as the login form does: the program takes the device's model (its modules) for the login
                        BasicConfig.ModuleInfo = dev.ModuleInfo;
                        DevManager.LoginOn(dev, "admin", "admin");
                    });
                    Until(() => loaded, "topology download after login");
                }
                finally
                {
                    DevManager.TopoAnalysised -= done;
                }
            }
            BasicConfig.ModuleInfo = DevManager.CurrentDevice.ModuleInfo;
            BaseView view = null;
            fx.Ui(() =>
            {
                var main = ViewCollection.GetView<MainView>();
                view = ViewCollection.BaseMainViewDic[dataKey];
                var buttons = (Control)typeof(MainView).GetField("btnPanel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                var button = buttons.Controls[view.Parent.Name];
                if (!view.Parent.Visible)
                    typeof(MainView).GetMethod("pnlSmallFlow_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { button, EventArgs.Empty });
            });
            Assert.True(view.Parent.Visible, dataKey + " panel open");
            return view;
        }

        private static Control Find(Control view, string name)
        {
            return view.Controls.Find(name, true).First();
        }

        private static BaseParam Block(string list, int chan)
        {
            var blocks = DevManager.CurrentVertex.DspParamDic[list];
            return blocks[blocks.Count == 1 ? 0 : chan];
        }

        // A new login as after a restart of the program: logged off, the default module shown, logged in again (the
        // device's topology downloaded); the panel is opened again.
        private void NewLogin(string dataKey, Action whileOff)
        {
            fx.Ui(DevManager.LoginOff);
            Until(() => DevManager.CurrentDevice == null, "logoff");
            fx.Ui(DevManager.CurrentVertex.LoadDefaultTopo);
            whileOff();
            Open(dataKey);
        }

        // Changes a control the way a click does (a button) or a pick/drag does (the value it is bound to), then waits
        // for the stand-in to apply a write to the block.
        private void ChangeAndSee(Control control, object newValue, BaseParam block)
        {
            int seen;
            lock (fx.Log) seen = fx.Log.Count;
            fx.Ui(() =>
            {
                if (control is CheckedButton b)
                    b.Checked = !b.Checked;
                else
                {
                    var value = (INotifyValue)control.GetType().GetProperty("Value").GetValue(control);
                    value.Value = Convert.ChangeType(newValue, value.Value.GetType());
                }
            });
            string write = "standin: set block " + block.CompileIndex + " item ";
            Until(() => { lock (fx.Log) return fx.Log.Skip(seen).Any(l => l != null && l.StartsWith(write) && l.EndsWith(": applied")); }, write);
        }

        // Each panel shows the device's own value (the control is bound to the block's value, the picked output
        // channel's block for the output views) and sends a change to the device.
        [Theory]
        [InlineData("AutoMixerViewData", "checkedButton_ByPass", "AutoMixer", "ByPass", null)]
        [InlineData("AutoMixerViewData", "levelTrackBar_Priority", "AutoMixer", null, 3)]
        [InlineData("AncViewData", "checkedButton_ByPass", "ANC", "ByPass", null)]
        [InlineData("DuckerViewData", "levelTrackBar_ThresHold", "Ducker", "ThresHold", -3000)]
        [InlineData("InAnsMixerViewData", "_comboBoxLevel", "ANS", "ANSLevel", 12)]
        [InlineData("AecViewData", "comboBox_level", "AEC", "AECLevel", 300)]
        [InlineData("DelayViewData", "turnKnob_USec", "OUTDelay", "TotalUSec", 1234)]
        [InlineData("XoverViewData", "comboBox_Type", "XOVER", null, 2)]
        [InlineData("LimiterViewData", "turnKnob_Threshold", "Limiter", "LThresHold", 100)]
        [InlineData("OutputSensitivityViewData", "checkedButton_Invert", "Output", "Invert", null)]
        public void PanelShowsAndSendsDeviceValue(string key, string control, string list, string field, object newValue)
        {
            BaseView view = Open(key);
            Assert.True(view.Visible, key + " shown");
            BaseParam block = Block(list, CurrentIoView.CurrentOutNumber);
            Control c = Find(view, control);
            if (field != null)
                Assert.Same(block.GetType().GetField(field).GetValue(block), c.GetType().GetProperty("Value").GetValue(c));
            ChangeAndSee(c, newValue, block);
        }

        // The device reports a limiter's meters in a level report tagged with the block's index: a threshold turned
        // under the output's level shows the reduction in the panel's effect meter.
        [Fact]
        public void LimiterEffectMeterShowsTheDevicesReportOfItsBlock()
        {
            BaseView view = Open("LimiterViewData");
            var limiter = Block("Limiter", CurrentIoView.CurrentOutNumber);
            int level = ((Outputter)Block("Output", CurrentIoView.CurrentOutNumber)).ChanGain.Value, threshold = level / 10 - 100;
            var meter = (LevelDisplay)Find(view, "levelDisplay_EffectsDis");
            ChangeAndSee(Find(view, "turnKnob_Threshold"), threshold, limiter);
            Until(() => meter.CurrentValue == threshold * 10 - level, "gain reduction of about 10 dB");
        }

        [Fact]
        public void MatrixCrossPointAndGainAreTheMixerCellsAndReadBackAfterNewLogin()
        {
            BaseView view = Open("MatrixMixerViewData");
            var mixer = (Mixer)Block("Mixer", 0);
            // the page's buttons and gains are [output][input]
            Func<string, Control> cellOf = name => (Control)((Array)typeof(MatrixMixerView).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view)).GetValue(1, 2);
            var cell = (CheckedButton)cellOf("_checkedButton");
            var gain = (MyTextBox)cellOf("_myTextBoxs");
            Assert.Same(mixer.MixMatrix[2, 1], cell.Value);
            Assert.Same(mixer.InputGain[2, 1], gain.Value);
            bool was = mixer.MixMatrix[2, 1].Value;
            short level = (short)(mixer.InputGain[2, 1].Value == -600 ? -900 : -600);
            ChangeAndSee(cell, null, mixer);
            ChangeAndSee(gain, level, mixer);
            // the gains of a mixer of more than two outputs are kept in its MixerAux blocks
            NewLogin("MatrixMixerViewData", () => Assert.Equal(0, mixer.InputGain[2, 1].Value));
            Until(() => mixer.MixMatrix[2, 1].Value != was && (short)gain.Value.Value == level, "matrix cell and gain after a new login");
        }

        [Fact]
        public void AncRoutingCellAndOutputButtonReachDeviceAndReadBackAfterNewLogin()
        {
            BaseView view = Open("AncViewData");
            var router = (Router)Block("SenseRouter", 0);
            var mixer = (Mixer)Block("Mixer", 0);
            // the third input row's router pick (the ANC's sense input), output 2 of the AM bus (all-mixer input 19) and
            // its recorder button (all-mixer output 16), on a device whose model (with the recorder) came with the login
            var pick = (CheckedButton)Find(view, "checkedButton_Router2");
            var output = (CheckedButton)Find(view, "checkedButton_Out1");
            var recorder = (CheckedButton)Find(view, "checkedButton_USB");
            Assert.Same(mixer.MixMatrix[19, 1], output.Value);
            Assert.Same(mixer.MixMatrix[19, 16], recorder.Value);
            bool was = mixer.MixMatrix[19, 1].Value, recorded = recorder.Checked;
            ChangeAndSee(recorder, null, mixer);
            ChangeAndSee(pick, null, router);
            Assert.Equal(2, router.RouterOuterArray[1].Value);
            ChangeAndSee(output, null, mixer);
            NewLogin("AncViewData", () => Assert.False(pick.Checked));
            Until(() => pick.Checked && router.RouterOuterArray[1].Value == 2 && mixer.MixMatrix[19, 1].Value != was && output.Checked != was
                && recorder.Checked != recorded, "router pick, output and recorder after a new login");
        }

        [Fact]
        public void AfcInputIsTheAfcMixerCellAndReachesDevice()
        {
            BaseView view = Open("InAfcMixerViewData");
            var mixer = (Mixer)Block("AFCMixer", 0);
            var input = (CheckedButton)Find(view, "checkedButton_InAllMixer_2");
            Assert.Same(mixer.MixMatrix[2, 0], input.Value);
            ChangeAndSee(input, null, mixer);
        }

        // An AFC input routed and given to the ducker: switching the ducker on takes its routing off, switching it off
        // gives the routing back.
        [Fact]
        public void DuckerOffGivesAfcInputItsRoutingBack()
        {
            var data = (InAfcMixerViewData)Open("InAfcMixerViewData").ViewData;
            bool[] was = { data.MixerValues[2].Value, data.InDuckerMixerValues[2].Value };
            fx.Ui(() =>
            {
                data.MixerValues[2].Value = true;
                data.InDuckerMixerValues[2].Value = true;
                data.DuckerMixerValues.Value = true;
            });
            Assert.False(data.MixerValues[2].Value);
            fx.Ui(() => data.DuckerMixerValues.Value = false);
            bool back = data.MixerValues[2].Value;
            fx.Ui(() =>
            {
                data.InDuckerMixerValues[2].Value = was[1];
                data.MixerValues[2].Value = was[0];
            });
            Assert.True(back);
        }

        [Fact]
        public void DuckerInputAndGainAreTheDuckerMixerCellsAndReachDevice()
        {
            BaseView view = Open("DuckerViewData");
            var mixer = (Mixer)Block("DuckerMixer", 0);
            var input = (CheckedButton)Find(view, "checkedButton_Mixer2");
            var gain = (MyTextBox)Find(view, "myTextBox_Gain2");
            Assert.Same(mixer.MixMatrix[2, 0], input.Value);
            Assert.Same(mixer.InputGain[2, 0], gain.Value);
            ChangeAndSee(input, null, mixer);
            ChangeAndSee(gain, -600, mixer);
            // the panel's Reset puts them back to the defaults (not onto themselves)
            fx.Ui(() => view.ViewData.Reset(EViewType.In));
            Assert.Equal(0, mixer.InputGain[2, 0].Value);
        }

        // Hovering band 16 on the output EQ's curve and pressing on its point (the diagram's own mouse path) picks that
        // band in the view; dragging the point up sends its index and gain.
        [Fact]
        public void GeqBandPickedAndDraggedOnCurveSendsItsGain()
        {
            BaseView view = Open("GeqViewData");
            var geq = ((GeqViewData)view.ViewData).GEqParam;
            var diagram = Find(view, "geqDiagram");
            int x = 0, y = 0, seen;
            Action<string, MouseButtons, int> mouse = (name, button, dy) => fx.Ui(() => typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(diagram, new object[] { new MouseEventArgs(button, 1, x, y + dy, 0) }));
            fx.Ui(() =>
            {
                // drawn once, as on screen, so its scale is set
                diagram.DrawToBitmap(new System.Drawing.Bitmap(diagram.Width, diagram.Height), diagram.ClientRectangle);
                var points = typeof(Tiger.gui.UserControls.Diagram.DEQBaseDiagram).GetField("EQCircularPointList", BindingFlags.NonPublic | BindingFlags.Instance);
                var band = ((Tiger.gui.UserControls.Diagram.DEQBaseDiagram.EQCircularPointS[])points.GetValue(diagram))[15 * 3];
                // on the point, left of its middle
                x = band.Location.X + 2;
                y = band.Location.Y + band.diameter / 2;
            });
            mouse("OnMouseMove", MouseButtons.None, 0);
            mouse("OnMouseDown", MouseButtons.Left, 0);
            Assert.Same(geq.GEQGain[15], ((TurnKnob)Find(view, "turnKnob_Gain")).Value);
            Assert.Equal("632.5Hz", Find(view, "label_BandFreq").Text);
            lock (fx.Log) seen = fx.Log.Count;
            mouse("OnMouseMove", MouseButtons.Left, -30);
            mouse("OnMouseUp", MouseButtons.Left, -30);
            Assert.True(geq.GEQGain[15].Value > 0, "band 16 dragged up");
            string write = "standin: set block " + geq.CompileIndex + " item ";
            Until(() => { lock (fx.Log) return fx.Log.Skip(seen).Any(l => l != null && l.StartsWith(write) && l.Contains("[15," + geq.GEQGain[15].Value + "]")); }, write + "[15,...]");
        }

        [Fact]
        public void PickingOutputStripReloadsOutputPanels()
        {
            BaseView view = Open("DelayViewData");
            var views = (System.Collections.Generic.Dictionary<string, Control>)typeof(ViewCollection).GetField("ViewDic", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            string[] before = null;
            int dcas = ViewCollection.DcaViewList.Count;
            try
            {
                fx.Ui(() =>
                {
                    // strips a former class's window took with it are made anew
                    foreach (var gone in views.Where(v => v.Value.IsDisposed).ToList())
                        views.Remove(gone.Key);
                    before = views.Keys.ToArray();
                    // MainForm shows the channel strips and the player, USB and telephone strips (each in a panel of its
                    // own) in its window, and gives the last three their data (InitData)
                    var window = new Panel();
                    window.Controls.Add(ViewCollection.GetView<InputCollectionView>());
                    window.Controls.Add(ViewCollection.GetView<OutputCollectionView>());
                    var play = ViewCollection.GetView<PlayView>("PlayView");
                    var usb = ViewCollection.GetView<UsbView>("USBView");
                    var tel = ViewCollection.GetView<TelQicView>("TelQicView");
                    foreach (Control strip in new Control[] { play, usb, tel })
                    {
                        var panel = new Panel();
                        panel.Controls.Add(strip);
                        window.Controls.Add(panel);
                    }
                    window.CreateControl();
                    tel.ViewData = ViewDataService.GetViewData(typeof(TelQicViewData), 17);
                    play.UpdatePlayData();
                    usb.UpdateUsbData();
                    tel.UpdateTelData();
                    var three = ViewCollection.GetView<OutputView>("OutputView3");
                    three.OnControlAndChild_MouseDown(three, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                });
                Assert.Equal(3, CurrentIoView.CurrentOutNumber);
                var delay = (Delay)Block("OUTDelay", 3);
                Assert.Same(delay, ((DelayViewData)view.ViewData).DelayParam);
                Assert.Same(delay.TotalUSec, ((TurnKnob)Find(view, "turnKnob_USec")).Value);
                Assert.Same(Block("Limiter", 3), ((LimiterViewData)ViewCollection.BaseMainViewDic["LimiterViewData"].ViewData).LimParam);
                ChangeAndSee(Find(view, "checkedButton_ByPass"), null, delay);
            }
            finally
            {
                // the strips stay bound to this class's session: later classes (another session) make their own
                fx.Ui(() =>
                {
                    foreach (string key in views.Keys.Except(before ?? views.Keys.ToArray()).ToList())
                        views.Remove(key);
                    ViewCollection.DcaViewList.RemoveRange(dcas, ViewCollection.DcaViewList.Count - dcas);
                });
            }
        }
    }
}
