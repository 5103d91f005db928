using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Tiger.app;
using Tiger.app.Configuration;
using Tiger.app.Service;
using Tiger.app.View.SimpleView;
using Tiger.bas.Manager;
using Tiger.gui;
using Xunit;
using static Tiger.Tests.DeviceStandInFixture;
using InputView = Tiger.app.View.InputView;
using InputViewData = Tiger.app.View.InputViewData;

namespace Tiger.Tests
{
    /// <summary>
    /// The program's main window made as Program.Run makes it (wait form, MainForm, DevManager.Start on it,
    /// ParamResetService, Application.Run) on its own thread, with a device stand-in of its own.
    /// The window is never closed: its FormClosed ends the process.
    /// </summary>
    public class MainFormFixture : IDisposable
    {
        public const string DeviceIp = "127.0.0.35";
        public readonly List<string> Log = new List<string>();
        public readonly string Ip;
        public MainForm Form;
        protected Process device;

        /// <summary>
        /// The default fixture passes --licence 1, which LockedLicenceShowsInStatusBar relies on
        /// for a locked licence.
        /// </summary>
        public MainFormFixture() : this(DeviceIp, " --licence 1")
        {
        }

        protected MainFormFixture(string ip, string options = "")
        {
            Ip = ip;
            device = StartStandIn(ip + " --alias \"Strip DSP\"" + options, Log);

            LoadSysConfig();
            // views other test classes made live on their own (ended) threads: the main window makes its own
            foreach (var f in typeof(ViewCollection).GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static))
                (f.GetValue(null) as System.Collections.IDictionary)?.Clear();
            ViewCollection.DcaViewList.Clear();
            // Program is looked up by name and its non-public static Run is invoked on a new
            // thread. The thread is STA as Windows Forms requires, and background so that it does
            // not keep the test process alive.
            var program = typeof(MainForm).Assembly.GetType("Tiger.app.Program");
            var ui = new Thread(() => program.GetMethod("Run", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null)) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Form is assigned inside the condition, so it is set once Program's static MainForm
            // field is non-null and the window handle exists. Both waits allow 30 seconds.
            Until(() => (Form = (MainForm)program.GetField("MainForm").GetValue(null)) != null && Form.IsHandleCreated, "main window", 30000);
            // CreateView ends by putting the window in the taskbar
            Until(() => Form.ShowInTaskbar && Form.Created && Form.IsHandleCreated, "views made", 30000);
        }

        /// <summary>
        /// Reads a non-public instance field by name from the given object, or from the main window
        /// when none is given. A wrong name makes GetField return null and the call throw. T must
        /// match the field's type.
        /// </summary>
        public T Get<T>(string field, object from = null)
        {
            from = from ?? Form;
            return (T)from.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(from);
        }

        /// <summary>
        /// Control.Invoke blocks until the action has run on the window's thread, and rethrows its
        /// exceptions here, so asserts inside Ui fail the test.
        /// </summary>
        public void Ui(Action a)
        {
            Form.Invoke(a);
        }

        public void Dispose()
        {
            // Logging off first leaves no open device session when the window is torn down.
            Ui(DevManager.LoginOff);
            // the window is disposed on its own thread (closing it would end the test process), so no control is
            // left for the finalizer after the display has gone
            Ui(() =>
            {
                var closed = typeof(MainForm).GetMethod("MainForm_FormClosed", BindingFlags.NonPublic | BindingFlags.Instance);
                // A delegate made from the same method and target equals the one subscribed, so
                // this removes the window's FormClosed handler before the forms are disposed.
                Form.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), Form, closed);
                // OpenForms is copied with ToList because disposing a form takes it out of that
                // collection while the loop runs.
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                    f.Dispose();
                // ExitThread ends the message loop that Run started, so the UI thread finishes.
                Application.ExitThread();
            });
            if (!device.HasExited)
                device.Kill();
        }
    }

    [Collection("Device session")]
    public class MainFormTests : IClassFixture<MainFormFixture>
    {
        private readonly MainFormFixture fx;

        public MainFormTests(MainFormFixture fixture)
        {
            fx = fixture;
        }


        private static object Res(string name)
        {
            // Reads a string or other value from the program's generated Resources class, so
            // checks compare against the text the window really shows in the current language.
            return typeof(MainForm).Assembly.GetType("Tiger.app.Properties.Resources").GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        private static InputViewData Strip(int chan)
        {
            // chan is zero-based: Strip(0) is the view data of InputView0.
            return (InputViewData)ViewCollection.GetView<InputView>("InputView" + chan).ViewData;
        }

        private void Call(string method, params object[] args)
        {
            // Finds a non-public instance method of MainForm by name and runs it on the window's
            // thread. The method must exist and args must fit its parameters.
            fx.Ui(() => typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fx.Form, args));
        }

        private LogicDevice Search(string ip = MainFormFixture.DeviceIp)
        {
            LogicDevice dev = null;
            Until(() =>
            {
                fx.Ui(DevManager.SearchDevice);
                Thread.Sleep(300);
                fx.Ui(() => DevManager.Refresh(Tiger.bas.Configuration.BasicConfig.ModuleInfo.TopoKey));
                return (dev = DevManager.AvableDevices.FirstOrDefault(d => d.Ip.Equals(IPAddress.Parse(ip)))) != null;
            }, "search");
            return dev;
        }

        // Logs in the way a double-click on the device list does: the login popup for the device, user and password typed, OK.
        private void LoginView(string user, string password, string ip = MainFormFixture.DeviceIp)
        {
            var dev = Search(ip);
            // DevLoginingHandle is the handler the double-click reaches. It leaves the popup in
            // the window's _myLoginView field, which is filled and confirmed below.
            Call("DevLoginingHandle", dev);
            var view = fx.Get<LoginView>("_myLoginView");
            fx.Ui(() =>
            {
                fx.Get<Control>("userComboBox", view).Text = user;
                fx.Get<Control>("PwdTextBox", view).Text = password;
                typeof(LoginView).GetMethod("OKBt_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { null, EventArgs.Empty });
            });
        }

        private void LoggedIn(string ip = MainFormFixture.DeviceIp, string user = "admin", string password = "admin")
        {
            // Returns at once whenever any device is logged in, whatever its IP. Tests that need
            // another device or user must therefore log off first.
            if (DevManager.CurrentDevice != null)
                return;
            bool loaded = false;
            EventHandler<NetEventArgs> done = (s, e) => loaded = true;
            // The handler is attached before the login starts, so a topology download that
            // finishes quickly is not missed. It is detached in the finally block, even on a
            // timeout.
            DevManager.TopoAnalysised += done;
            try
            {
                LoginView(user, password, ip);
                Until(() => loaded, "topology download after login");
            }
            finally
            {
                DevManager.TopoAnalysised -= done;
            }
        }

        private void SeeWrite(Action change, string list, int chan, string item = " item ")
        {
            int seen;
            // The log length is taken before the change so that only lines written afterwards
            // count. For example, with CompileIndex 12 and item " item 1 = [1,1]", a line must
            // start with "standin: set block 12 item 1 = [1,1]" and end with ": applied".
            lock (fx.Log) seen = fx.Log.Count;
            fx.Ui(change);
            string write = "standin: set block " + DevManager.CurrentVertex.DspParamDic[list][chan].CompileIndex + item;
            Until(() => { lock (fx.Log) return fx.Log.Skip(seen).Any(l => l != null && l.StartsWith(write) && l.EndsWith(": applied")); }, write);
        }

        [Fact]
        public void SearchFillsDeviceList()
        {
            var list = fx.Get<DevListView>("_devListView");
            // Runs the list's search click, then reads the rows on the UI thread until one has the
            // fixture's IP in its second column.
            fx.Ui(() => list.BtSearch_Click(null, EventArgs.Empty));
            Until(() =>
            {
                bool found = false;
                fx.Ui(() => found = list._ListView.Items.Cast<ListViewItem>().Any(i => i.SubItems.Count > 1 && i.SubItems[1].Text == MainFormFixture.DeviceIp));
                return found;
            }, "device in the list");
        }

        [Fact]
        public void LoginThroughLoginViewShowsDeviceAndItsChannelNames()
        {
            // Logging off first makes this a full login even when an earlier test left a session
            // open.
            fx.Ui(DevManager.LoginOff);
            Until(() => DevManager.CurrentDevice == null, "logged off");
            // The placeholder name proves the strip name was overwritten by the login rather than
            // left from before.
            fx.Ui(() => Strip(0).ChanName.Value = "offline");
            LoggedIn();
            Assert.Equal(IPAddress.Parse(MainFormFixture.DeviceIp), DevManager.CurrentDevice.Ip);
            Assert.Equal("Strip DSP", fx.Form.Text);
            Assert.Equal(Res("MainForm_StatusLink") + MainFormFixture.DeviceIp, fx.Get<ToolStripStatusLabel>("labelDevStatus").Text);
            // Each of the 8 input strips must show the alias of the InputSource block with the
            // same index.
            for (int i = 0; i < 8; i++)
                Assert.Equal(((Tiger.bas.DspParams.Inputter)DevManager.CurrentVertex.DspParamDic["InputSource"][i]).Alias.Value, Strip(i).ChanName.Value);
            Assert.NotEqual("offline", Strip(0).ChanName.Value);
        }

        [Fact]
        public void WrongPasswordShowsLoginFailed()
        {
            fx.Ui(DevManager.LoginOff);
            Until(() => DevManager.CurrentDevice == null, "logged off");
            LoginView("admin", "wrong");
            Form box = null;
            Until(() =>
            {
                // The failure box is found as any open form other than the main window that has a
                // private string field equal to the login-failed resource text.
                fx.Ui(() => box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != fx.Form && f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Any(fi => fi.FieldType == typeof(string) && Equals(fi.GetValue(f), Res("MainForm_LoginFailed")))));
                return box != null;
            }, "login failed message");
            // The box is closed so it does not stay open for later tests. A failed login must
            // leave no current device.
            fx.Ui(box.Close);
            Assert.Null(DevManager.CurrentDevice);
        }

        // A user (not an admin) locks the controls and unlocks them with the password: the device list's add and search
        // stay off, as the login left them.
        [Fact]
        public void UnlockLeavesAddAndSearchOffForAUser()
        {
            fx.Ui(DevManager.LoginOff);
            Until(() => DevManager.CurrentDevice == null, "logged off");
            var list = fx.Get<DevListView>("_devListView");
            Control add = fx.Get<Control>("button1_AddDev", list), search = fx.Get<Control>("Bt_Search", list);
            try
            {
                // Logs in as the user account, not admin, so the list's add and search buttons
                // start disabled.
                LoggedIn(user: "user", password: "user");
                Assert.False(add.Enabled || search.Enabled);
                Call("lockBtn_Click", null, EventArgs.Empty);
                Assert.True(Tiger.gui.Lib.Win32.LockControl);
                // Call does not return until the second lockBtn_Click does, so the typing step is
                // queued ahead with BeginInvoke. It reposts itself, at most 2000 times, until a
                // visible UnlockForm is open. Then it types the password and presses the form's
                // accept button.
                int tries = 0;
                Action unlock = null;
                unlock = () =>
                {
                    var f = Application.OpenForms.OfType<Tiger.app.Forms.UnlockForm>().FirstOrDefault(x => x.Visible);
                    if (f != null)
                    {
                        fx.Get<TextBox>("_pwdTextBox", f).Text = "user";
                        f.AcceptButton.PerformClick();
                    }
                    else if (tries++ < 2000)
                        fx.Form.BeginInvoke(unlock);
                };
                fx.Ui(() => fx.Form.BeginInvoke(unlock));
                Call("lockBtn_Click", null, EventArgs.Empty);
                Assert.False(Tiger.gui.Lib.Win32.LockControl);
                Assert.False(add.Enabled || search.Enabled);
            }
            finally
            {
                // Logging off here matters because LoggedIn returns early while a session is open,
                // and later tests expect an admin session.
                fx.Ui(DevManager.LoginOff);
                Until(() => DevManager.CurrentDevice == null, "logged off");
            }
        }

        // The fixture's device reports its licence locked (--licence 1): the status bar shows the lock.
        [Fact]
        public void LockedLicenceShowsInStatusBar()
        {
            LoggedIn();
            var label = fx.Get<ToolStripStatusLabel>("toolStripLicenceStatus");
            Until(() =>
            {
                bool shown = false;
                // Text and visibility are read on the UI thread. The wait ends once the label
                // shows the key-lock resource text.
                fx.Ui(() => shown = label.Visible && label.Text == (string)Res("RegisterForm_KeyLock"));
                return shown;
            }, "licence lock shown");
        }

        [Fact]
        public void StripFaderAndQuickMuteReachDevice()
        {
            LoggedIn();
            // a gain off the fader's steps (a typed one) stays as it is, and is not sent again as another
            int gain = Strip(1).ChanGain.Value == -1530 ? -1230 : -1530;
            SeeWrite(() => Strip(1).ChanGain.Value = gain, "InputSource", 1);
            // The 300 ms pause lets any echo or second write arrive before the value is checked.
            Thread.Sleep(300);
            Assert.Equal(gain, Strip(1).ChanGain.Value);
            var muteAll = fx.Get<Tiger.gui.UserControls.CheckedButton>("radioCheckButton_M");
            // The quick mute is toggled from its current state. The wait is on channel 7's write,
            // the last of the 8 strips, before every strip's Mute is checked.
            bool mute = !(bool)muteAll.Value.Value;
            SeeWrite(() => muteAll.Value.Value = mute, "InputSource", 7);
            Assert.All(Enumerable.Range(0, 8), i => Assert.Equal(mute, Strip(i).Mute.Value));
        }

        [Fact]
        public void CtrlCThenCtrlVCopiesOneChannelToAnother()
        {
            LoggedIn();
            // Strip 3 is given a gain different from strip 2's, so the paste must change strip 2
            // for the check to pass.
            fx.Ui(() => Strip(3).ChanGain.Value = Strip(2).ChanGain.Value == -900 ? -600 : -900);
            var keys = new Func<Keys, KeyEventArgs>(k => new KeyEventArgs(Keys.Control | k));
            // A left press on a strip selects it as the source or target for the window's key
            // handler.
            fx.Ui(() => ViewCollection.GetView<InputView>("InputView3").OnControlAndChild_MouseDown(null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            Call("MainForm_KeyDown", fx.Form, keys(Keys.C));
            fx.Ui(() => ViewCollection.GetView<InputView>("InputView2").OnControlAndChild_MouseDown(null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            Call("MainForm_KeyDown", fx.Form, keys(Keys.V));
            Assert.Equal(Strip(3).ChanGain.Value, Strip(2).ChanGain.Value);
        }

        [Fact]
        public void MeterReportMovesStripMeter()
        {
            LoggedIn();
            int gain = Strip(4).ChanGain.Value == -2100 ? -2400 : -2100;
            // Unmuting first lets the level reach the meter. The test expects the reported meter
            // in dB to equal the gain in hundredths, so -2100 gives -21.0.
            fx.Ui(() => { Strip(4).Mute.Value = false; Strip(4).ChanGain.Value = gain; });
            Until(() => Strip(4).MeterValue.Value == gain / 100f, "meter of strip 5");
        }

        [Fact]
        public void DownAndUpButtonsPageTheInputStrips()
        {
            LoggedIn();
            var first = ViewCollection.GetView<InputView>("InputView0");
            // The window width is saved so the finally block can restore it and run the layout
            // again for later tests.
            int width = fx.Form.Width;
            // a narrower window (the layout its Resize runs) leaves room for fewer strips than the device has
            fx.Ui(() => { fx.Form.Width = 800; fx.Form.MainForm_Resize(null, null); });
            try
            {
                int left = first.Left;
                // Paging down must move the first strip off the left edge and disable the down
                // button. Paging up must return the strip to its old position.
                Call("inDown_Click", null, EventArgs.Empty);
                Assert.True(first.Left < 0, "first strip paged out");
                Assert.False(fx.Get<Control>("inDown").Enabled);
                Call("inUp_Click", null, EventArgs.Empty);
                Assert.Equal(left, first.Left);
            }
            finally
            {
                fx.Ui(() => { fx.Form.Width = width; fx.Form.MainForm_Resize(null, null); });
            }
        }

        [Fact]
        public void GpioLampShowsTheLevelTheDeviceReports()
        {
            LoggedIn();
            // GPIO 3 made an output at level 1, as the GPIO settings page sends it; outputs report level + 2 (red)
            fx.Ui(() => DevManager.SetChnn(new Tiger.bas.Core.SubDevice.gpiochan_t { Index = 2, On = 1, Direct = 1, OutLevel = 1, Buff = new byte[72] }));
            // The level request is sent only after the device has taken the direction change. Lamp
            // 1 (index 0), left as it was, must stay gray.
            Until(() => DevManager.GpiOparamList[2].GpioDirect == 1, "GPIO 3 set");
            fx.Ui(DevManager.GetGpioLevel);
            var lamps = fx.Get<List<Tiger.gui.UserControls.CheckedButton>>("_btnGpioStatus");
            Until(() => lamps[2].UnEnabledColor == System.Drawing.Color.Red, "lamp 3 red");
            Assert.Equal(System.Drawing.Color.Gray, lamps[0].UnEnabledColor);
        }

        [Fact]
        public void RightMenuAssignsAndCancelsDcaOnTheDevice()
        {
            LoggedIn();
            var strip = ViewCollection.GetView<InputView>("InputView1");
            // Takes the first DCA view and the input collection view to check membership after
            // each menu action.
            var dca = ViewCollection.DcaViewList[0];
            var inputs = ViewCollection.GetView<InputCollectionView>();
            // a right click on the strip (which sets up its menu), then DCA set / DCA cancel, entry "1" (named 21)
            Action<string> menu = name =>
            {
                strip.OnControlAndChild_MouseDown(null, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                var entry = ((ToolStripMenuItem)fx.Get<ContextMenuStrip>("rightMenu", strip).Items[name]).DropDownItems["21"];
                Assert.True(entry.Available);
                entry.PerformClick();
            };
            // item 1 (CHANCHECKED) = [channel, on]
            SeeWrite(() => menu("AddToDcaInput"), "DCA", 0, " item 1 = [1,1]");
            // After assigning, the DCA view must be in both the input collection's list and the
            // strip's own DCA list. After cancelling, it must be gone from the collection's list.
            Assert.Contains(dca, inputs.ViewList);
            Assert.Contains(dca, strip.InputDCAViewList);
            SeeWrite(() => menu("DelFromDcaInput"), "DCA", 0, " item 1 = [1,0]");
            Assert.DoesNotContain(dca, inputs.ViewList);
        }

        [Fact]
        public void OutputQuickButtonSwitchesEveryChannelAndSends()
        {
            LoggedIn();
            var button = fx.Get<Tiger.gui.UserControls.CheckedButton>("radioCheckButton6");
            // The Tag check ensures that the button taken is the one for output limiters.
            Assert.Equal("OL", button.Tag);
            var limit = button.Value;
            bool bypass = !(bool)limit.Value;
            int seen;
            // The log length is taken before the toggle so that only limiter writes caused by it
            // are matched.
            lock (fx.Log) seen = fx.Log.Count;
            fx.Ui(() => limit.Value = bypass);
            // the limiters of the device's 8 outputs (the module has 16)
            foreach (var block in DevManager.CurrentVertex.DspParamDic["Limiter"].Take(8))
                Until(() => { lock (fx.Log) return fx.Log.Skip(seen).Any(l => l != null && l.StartsWith("standin: set block " + block.CompileIndex + " item 1 = [" + (bypass ? 1 : 0) + "]")); }, "Limiter " + block.CompileIndex);
            // After the device writes, all 8 output views must show the new LimitBypass value.
            Assert.All(Enumerable.Range(0, 8), i => Assert.Equal(bypass,
                ((OutputViewData)ViewCollection.GetView<OutputView>("OutputView" + i).ViewData).LimitBypass.Value));
        }

        // Logs in to a Dante device with a second DSP of its own (the matrix view's Dante pages and receive pickers)
        // for the job, then off again, as the other tests use the fixture's device.
        private void OnDanteDevice(string ip, List<string> log, Action<MatrixMixerView> job)
        {
            var device = StartStandIn(ip + " --features 0x2D0041 --dante-peers \"Stage-1=Mic1,Mic2;Lectern=Mic\"", log);
            try
            {
                fx.Ui(DevManager.LoginOff);
                Until(() => DevManager.CurrentDevice == null, "logged off");
                LoggedIn(ip);
                job(ViewCollection.GetView<MatrixMixerView>("MatrixMixerView"));
            }
            finally
            {
                fx.Ui(DevManager.LoginOff);
                // the session ends with the device's answer, else the next test would take it for its own
                Until(() => DevManager.CurrentDevice == null, "logged off");
                device.Kill();
            }
        }

        // A double-click on a peer's channel in the picker of Dante receive channel 10 routes it on the device, whose
        // change notice makes the program fetch the receive channels again: the picker shows the route from them.
        [Fact]
        public void MatrixDantePickRoutesReceiveChannelAndShowsIt()
        {
            var log = new List<string>();
            OnDanteDevice("127.0.1.21", log, view =>
            {
                // Index 9 is the picker of Dante receive channel 10.
                var box = fx.Get<List<Tiger.gui.Controls.ComboBoxTree>>("_danteBoxTrees", view)[9];
                TreeNode mic = null;
                Until(() =>
                {
                    // The wait ends once the "Stage-1" peer node in the picker has a "Mic2" child,
                    // since peers are filled in after login.
                    fx.Ui(() => mic = box.Nodes.Find("Stage-1", false).SelectMany(d => d.Nodes.Cast<TreeNode>()).FirstOrDefault(c => c.Text == "Mic2"));
                    return mic != null;
                }, "the peer's channels in the picker");
                // Calls the picker's private double-click handler with the Mic2 node, as a real
                // double-click would.
                fx.Ui(() => typeof(Tiger.gui.Controls.ComboBoxTree).GetMethod("TreeView_NodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(box, new object[] { box.TvTreeView, new TreeNodeMouseClickEventArgs(mic, MouseButtons.Left, 2, 0, 0) }));
                Until(() => { lock (log) return log.Contains("standin: dante route rx 10 <- Mic2@Stage-1: saved"); }, "route on the device");
                Until(() =>
                {
                    string shown = null;
                    fx.Ui(() => shown = box.Text);
                    return shown == "Stage-1:Mic2";
                }, "route in picker 10");
            });
        }

        // A click on the matrix view's Dante output selector pages to the Dante transmit channels, the device's all-mixer
        // outputs after the others; a cross-point there reaches the device and reads back after a new login.
        [Fact]
        public void MatrixDanteOutputPageShowsTheDanteOutputs()
        {
            var log = new List<string>();
            OnDanteDevice("127.0.1.22", log, view =>
            {
                var select = fx.Get<Tiger.gui.UserControls.ToolBar>("_outSel", view);
                try
                {
                    // Index 1 of the output selector pages to the Dante outputs, and the finally
                    // block pages back to index 0.
                    fx.Ui(() => select.SelectedIndex = 1);
                    var data = (MatrixMixerViewData)view.ViewData;
                    var cells = fx.Get<Tiger.gui.UserControls.CheckedButton[,]>("_checkedButton", view);
                    var mixer = (Tiger.bas.DspParams.Mixer)DevManager.CurrentVertex.DspParamDic["Mixer"][0];
                    // The page shows the mixer's last 16 outputs. With OutputNum 48, for example,
                    // first is 32. Cell [i, 2] must hold the same object as MixMatrix[2, first +
                    // i].
                    int first = (int)mixer.OutputNum.Value - 16;
                    Assert.Equal((int)mixer.OutputNum.Value, data.OutputNum.Value);
                    for (int i = 0; i < 16; i++)
                        Assert.Same(mixer.MixMatrix[2, first + i], cells[i, 2].Value);
                    bool on = !cells[0, 2].Checked;
                    fx.Ui(() => cells[0, 2].Checked = on);
                    // The expected write for the first cell on that page ends in 0 when the cell
                    // is turned on and in 1 when it is turned off.
                    Until(() => { lock (log) return log.Contains("standin: set block 34 item 3 = [2," + first + "," + (on ? 0 : 1) + "]: applied"); }, "cross-point on the device");
                    fx.Ui(DevManager.LoginOff);
                    Until(() => DevManager.CurrentDevice == null, "logged off");
                    // The default topology is loaded while logged off, so the check after the new
                    // login depends on the value the device reports.
                    fx.Ui(DevManager.CurrentVertex.LoadDefaultTopo);
                    LoggedIn("127.0.1.22");
                    Until(() => mixer.MixMatrix[2, first].Value == on, "cross-point after a new login");
                }
                finally
                {
                    fx.Ui(() => select.SelectedIndex = 0);
                }
            });
        }

        [Fact]
        public void SixteenChannelDeviceLogsInAndTakesAChangeOnInput16()
        {
            const string ip = "127.0.1.23";
            // Its output goes into the fixture's shared log, which SeeWrite reads.
            var device = StartStandIn(ip + " --in 16 --out 16", fx.Log);
            try
            {
                fx.Ui(DevManager.LoginOff);
                Until(() => DevManager.CurrentDevice == null, "logged off");
                LoggedIn(ip);
                // Strip(15) is the sixteenth input, past the eight that the fixture's device has.
                bool mute = !Strip(15).Mute.Value;
                SeeWrite(() => Strip(15).Mute.Value = mute, "InputSource", 15);
            }
            finally
            {
                fx.Ui(DevManager.LoginOff);
                // the session ends with the device's answer, else the next test would take it for its own
                Until(() => DevManager.CurrentDevice == null, "logged off");
                device.Kill();
            }
        }

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11")]
        private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);

        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr display);

        [Fact]
        public void FourInputDeviceShowsFourInputStrips()
        {
            const string ip = "127.0.1.20";
            var device = StartStandIn(ip + " --in 4 --out 4", new List<string>());
            try
            {
                fx.Ui(DevManager.LoginOff);
                Until(() => DevManager.CurrentDevice == null, "logged off");
                LoggedIn(ip);
                // The parent of the first strip is the strip area, and exactly 4 of its InputView
                // children must become visible.
                var strips = ViewCollection.GetView<InputView>("InputView0").Parent;
                Until(() => strips.Controls.OfType<InputView>().Count(v => v.Visible) == 4, "4 input strips");
                // each X window in the strip area holds a live control's window: none is left from before Mono rebuilt the main window
                var stale = new List<IntPtr>();
                fx.Ui(() =>
                {
                    // Opens the default X display and lists the child windows of the strip area's
                    // window.
                    IntPtr display = XOpenDisplay(IntPtr.Zero), root, parent, windows, inner;
                    int count, n;
                    XQueryTree(display, strips.Handle, out root, out parent, out windows, out count);
                    for (int i = 0; i < count; i++)
                    {
                        IntPtr window = Marshal.ReadIntPtr(windows, i * IntPtr.Size);
                        XQueryTree(display, window, out root, out parent, out inner, out n);
                        // A child with no window inside it, or whose first inner window has no
                        // matching control, counts as stale. The inner window is read only when n
                        // is above zero, because of the short-circuit.
                        if (n == 0 || Control.FromHandle(Marshal.ReadIntPtr(inner)) == null)
                            stale.Add(window);
                    }
                    XCloseDisplay(display);
                });
                Assert.Empty(stale);
            }
            finally
            {
                fx.Ui(DevManager.LoginOff);
                // the session ends with the device's answer, else the next test would take it for its own
                Until(() => DevManager.CurrentDevice == null, "logged off");
                device.Kill();
            }
        }
    }
}
