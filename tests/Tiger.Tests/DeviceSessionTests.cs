using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Tiger.bas.Configuration;
using Tiger.bas.Core;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;
using Xunit;
using static Tiger.Tests.DeviceStandInFixture;
using static Tiger.bas.Core.Protocal;

namespace Tiger.Tests
{
    /// <summary>
    /// Starts the device stand-in (stubs/DeviceStandIn, copied next to the tests) as a child process on a loopback
    /// address, and DevManager the way the program does: Instance.Start with a form whose thread runs the messages.
    /// </summary>
    public sealed class DeviceStandInFixture : IDisposable
    {
        public const string DeviceIp = "127.0.0.42";
        /// <summary>
        /// Lines are added from the process output thread, so every reader locks the list, as
        /// LogoutEndsSession does.
        /// </summary>
        public readonly List<string> Log = new List<string>();
        private readonly List<Process> devices = new List<Process>();
        /// <summary>
        /// DevManager runs on this form's thread, and Ui invokes on it.
        /// </summary>
        public Form Form;

        public DeviceStandInFixture()
        {
            StartDevice(DeviceIp);
            Form = RunForm(() => new Form { ShowInTaskbar = false, WindowState = FormWindowState.Minimized });
            DevManager.Instance.Start(Form);
        }

        /// <summary>
        /// Runs the form make gives on a UI thread of its own, as the program runs its main window, until it is shown.
        /// </summary>
        public static Form RunForm(Func<Form> make)
        {
            Form form = null;
            var shown = new ManualResetEventSlim();
            // The form is built inside the new thread so that it belongs to the thread that runs
            // its message loop; IsBackground keeps that thread from holding the test process open.
            var ui = new Thread(() =>
            {
                form = make();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            }) { IsBackground = true };
            // The apartment state has to be set before Start; Windows Forms needs STA.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Shown is raised after make has assigned form, so once the wait succeeds the returned
            // form is not null.
            Assert.True(shown.Wait(20000), "form shown");
            return form;
        }

        /// <summary>
        /// The program reads config/Tiger.sys.xml beside itself (Application.StartupPath), which here is the test runner's
        /// folder: the views get the copy beside the tests.
        /// </summary>
        public static void LoadSysConfig()
        {
            // The static field SysConfig of Tiger.app.Configuration.DeviceConfig is set through
            // reflection, the type being looked up by name in the app assembly.
            typeof(Tiger.app.MainForm).Assembly.GetType("Tiger.app.Configuration.DeviceConfig").GetField("SysConfig").SetValue(null,
                Tiger.bas.Helper.ConfigFile.ReadConfig<Tiger.app.Configuration.SysConfig>(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "Tiger.sys.xml")));
        }

        public Process StartDevice(string ip)
        {
            // The alias and the 8 in / 8 out options are what
            // SearchFindsDeviceWithAliasAndChannelCounts expects back.
            var p = StartStandIn(ip + " --alias \"Bench DSP\" --in 8 --out 8", Log);
            // Kept so that Dispose can kill every device still running.
            devices.Add(p);
            return p;
        }

        /// <summary>
        /// Starts a device stand-in (its address, then its options) that ends with this process, its lines going to log,
        /// and waits until it is ready.
        /// </summary>
        public static Process StartStandIn(string ipAndOptions, List<string> log, bool input = false)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tiger.DeviceStandIn.exe");
            var p = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --ip {1} --parent {2}", exe, ipAndOptions, Process.GetCurrentProcess().Id))
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = input, WorkingDirectory = Path.GetDirectoryName(exe) });
            var ready = new ManualResetEventSlim();
            // Every line goes to the log, including the null sent when the output ends. The first
            // line starting with "standin: ready" releases the wait.
            p.OutputDataReceived += (s, e) => { lock (log) log.Add(e.Data); if (e.Data != null && e.Data.StartsWith("standin: ready")) ready.Set(); };
            // Reading starts only after the handler is attached, so no line is lost.
            p.BeginOutputReadLine();
            Assert.True(ready.Wait(20000), "stand-in ready on " + ipAndOptions);
            return p;
        }

        /// <summary>
        /// Polls every 50 ms until done returns true, failing with "timed out waiting: " and what
        /// after ms milliseconds (10 s by default); if done is already true it returns at once.
        /// </summary>
        public static void Until(Func<bool> done, string what, int ms = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(sw.ElapsedMilliseconds < ms, "timed out waiting: " + what);
                Thread.Sleep(50);
            }
        }

        public void Ui(Action a)
        {
            // Control.Invoke blocks until the action has run on the form's thread and rethrows its
            // exception here.
            Form.Invoke(a);
        }

        public void Dispose()
        {
            Ui(DevManager.LoginOff);
            DevManager.Instance.Stop();
            foreach (var p in devices.Where(p => !p.HasExited))
                p.Kill();
            // the views the tests made and the forms are disposed on their own thread, so none is left for the
            // finalizer after the display has gone
            Ui(() =>
            {
                // Every static field of ViewCollection that holds a dictionary has its Control
                // values disposed; other fields give an empty list, and ToList copies the values
                // before disposing.
                foreach (var f in typeof(Tiger.app.Service.ViewCollection).GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                    foreach (var c in ((f.GetValue(null) as System.Collections.IDictionary)?.Values.OfType<Control>() ?? Enumerable.Empty<Control>()).ToList())
                        c.Dispose();
                // ToList copies OpenForms first, since a disposed form leaves that collection.
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                    f.Dispose();
                // Ends the message loop that Application.Run started on this thread, so the UI
                // thread finishes.
                Application.ExitThread();
            });
        }
    }

    [Collection("Device session")]
    public class DeviceSessionTests : IClassFixture<DeviceStandInFixture>
    {
        private readonly DeviceStandInFixture fx;

        public DeviceSessionTests(DeviceStandInFixture fixture)
        {
            fx = fixture;
            // Runs before each test, so every test starts with no current device.
            fx.Ui(DevManager.LoginOff);
            Until(() => DevManager.CurrentDevice == null, "logged off before the test");
        }


        private LogicDevice Search(string ip)
        {
            LogicDevice dev = null;
            var sw = Stopwatch.StartNew();
            // Each round sends a search, gives replies 300 ms, and refreshes the list by the
            // module's topology key. After 10 s the loop gives up and the assertion fails.
            while (dev == null && sw.ElapsedMilliseconds < 10000)
            {
                fx.Ui(DevManager.SearchDevice);
                Thread.Sleep(300);
                fx.Ui(() => DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey));
                dev = DevManager.AvableDevices.FirstOrDefault(d => d.Ip.Equals(IPAddress.Parse(ip)));
            }
            Assert.NotNull(dev);
            return dev;
        }

        // Logs in as admin and returns the topology the program downloaded right after the login.
        private topomatStruct_t Login(string ip)
        {
            var dev = Search(ip);
            topomatStruct_t? topo = null;
            // The nullable struct tells "not yet" apart from a downloaded topology. The handler is
            // attached before LoginOn so the event cannot be missed, and the finally block removes
            // it so later tests do not see it.
            EventHandler<NetEventArgs> loaded = (s, e) => topo = (topomatStruct_t)e.Obj;
            DevManager.TopoAnalysised += loaded;
            try
            {
                fx.Ui(() => DevManager.LoginOn(dev, "admin", "admin"));
                Until(() => topo != null, "topology download after login");
            }
            finally
            {
                DevManager.TopoAnalysised -= loaded;
            }
            return topo.Value;
        }

        [Fact]
        public void SearchFindsDeviceWithAliasAndChannelCounts()
        {
            var dev = Search(DeviceStandInFixture.DeviceIp);
            Assert.Equal("Bench DSP", dev.DeviceName);
            Assert.Equal(new ushort[] { 8, 8 }, dev.DevInfo.MainCtrlInfo.AudioProc);
        }

        [Fact]
        public void WrongPasswordFailsWithUserOrNameError()
        {
            var dev = Search(DeviceStandInFixture.DeviceIp);
            // Null until the login reply arrives, which is what Until waits for.
            StrCode? result = null;
            EventHandler<NetEventArgs> replied = (s, e) => result = e.Result;
            DevManager.DeviceLogining += replied;
            try
            {
                fx.Ui(() => DevManager.LoginOn(dev, "admin", "wrong"));
                Until(() => result != null, "login reply");
            }
            finally
            {
                DevManager.DeviceLogining -= replied;
            }
            Assert.Equal(StrCode.UserOrNameError, result);
            Assert.Null(DevManager.CurrentDevice);
        }

        [Fact]
        public void RightPasswordMakesItCurrentAndDownloadsTopology()
        {
            var topo = Login(DeviceStandInFixture.DeviceIp);
            Assert.Equal(IPAddress.Parse(DeviceStandInFixture.DeviceIp), DevManager.CurrentDevice.Ip);
            // The topology belongs to the same key that Search used to refresh the device list.
            Assert.Equal(BasicConfig.ModuleInfo.TopoKey, topo.Topokey);
            // one vertex per configured block of the device's 8 channels (a list of one block per channel keeps 8 of its
            // 16), and the all-mixer's gain (MixerAux) vertices
            Assert.Equal(DevManager.CurrentVertex.DspParamDic.Values.Sum(l => Math.Min(l.Count, 8)), topo.TopoFileData.VertexArray.Count(v => v.PType != tagProcerType.emMixerAux));
        }

        [Fact]
        public void ChangedInputGainAndDelayComeBackOnNextDownload()
        {
            var first = Login(DeviceStandInFixture.DeviceIp);
            var input = first.TopoFileData.VertexArray.First(v => v.PType == tagProcerType.emInputCtrl);
            var param = (Inputter)DevManager.CurrentVertex.IndexToParamDic[input.PIndex];
            // Picks whichever of -1500 and -1200 differs from the current gain, so the value
            // always changes: a gain of -1500 becomes -1200, and any other becomes -1500.
            int gain = param.ChanGain.Value == -1500 ? -1200 : -1500;
            fx.Ui(() => param.ChanGain.Value = gain);
            // a delay of 12.5 ms: its 500 us do not fit a byte
            var delayVertex = first.TopoFileData.VertexArray.First(v => v.PType == tagProcerType.emDelay);
            fx.Ui(() => ((Delay)DevManager.CurrentVertex.IndexToParamDic[delayVertex.PIndex]).TotalUSec.Value = 1250);
            // Gives the two changes half a second before the topology is downloaded again.
            Thread.Sleep(500);

            topomatStruct_t? again = null;
            EventHandler<NetEventArgs> loaded = (s, e) => again = (topomatStruct_t)e.Obj;
            DevManager.TopoAnalysised += loaded;
            try
            {
                // This second download raises TopoAnalysised again, and the handler catches it.
                fx.Ui(() => DevManager.CurrentPresetInfo.Download(0xff, 0xff, ""));
                Until(() => again != null, "second download");
            }
            finally
            {
                DevManager.TopoAnalysised -= loaded;
            }
            // The vertex is matched by PIndex, and its ProcrAttr bytes are parsed with
            // DataPack.ToStruct.
            var back = again.Value.TopoFileData.VertexArray.First(v => v.PIndex == input.PIndex);
            Assert.Equal(gain, ((InputCtrl_t)DataPack.ToStruct(back.ProcrAttr, typeof(InputCtrl_t))).ChanGain);
            var delay = (Delay_t)DataPack.ToStruct(again.Value.TopoFileData.VertexArray.First(v => v.PIndex == delayVertex.PIndex).ProcrAttr, typeof(Delay_t));
            Assert.Equal(new[] { 12, 500 }, new[] { (int)delay.MSec, delay.USec });
        }

        [Fact]
        public void LogoutEndsSession()
        {
            Login(DeviceStandInFixture.DeviceIp);
            fx.Ui(DevManager.LoginOff);
            Until(() => DevManager.CurrentDevice == null, "logoff");
            // After logoff the device no longer counts as online.
            Assert.False(SubDevice.IsDevOnLine(IPAddress.Parse(DeviceStandInFixture.DeviceIp)));
            Until(() => { lock (fx.Log) return fx.Log.Any(l => l != null && l.StartsWith("standin: logout admin")); }, "device ends the session");
        }

        [Fact]
        public void DeviceThatStopsKeepAliveIsMarkedOffline()
        {
            // A second device on its own address, so killing it leaves the fixture's device
            // running.
            const string ip = "127.0.0.43";
            var device = fx.StartDevice(ip);
            Login(ip);
            StrCode? result = null;
            EventHandler<NetEventArgs> off = (s, e) => result = e.Result;
            DevManager.DeviceLogoff += off;
            try
            {
                // With the process gone, no keep-alive answers arrive, and DevManager has to raise
                // DeviceLogoff with OffExc.
                device.Kill();
                Until(() => result != null, "device marked offline");
            }
            finally
            {
                DevManager.DeviceLogoff -= off;
                // Stops the reconnect attempts for the dead address so they do not run on into
                // later tests.
                DevManager.RecTimer.Stop();
                DevManager.IsReconnect = false;
            }
            Assert.Equal(StrCode.OffExc, result);
            Assert.False(SubDevice.IsDevOnLine(IPAddress.Parse(ip)));
            Assert.Null(DevManager.CurrentDevice);
        }
        [Fact]
        public void UsbPlayListArrivesAfterLogin()
        {
            Login(DeviceStandInFixture.DeviceIp);
            var got = new List<byte>();
            bool done = false;
            // The list comes in several messages whose bytes are appended in order; done turns
            // true once a message with MsgTag 8 arrives.
            EventHandler<NetEventArgs> list = (s, e) => { got.AddRange((byte[])e.Obj); done |= e.MsgTag == 8; };
            DevManager.UsbPlayListGetted += list;
            try
            {
                // The path is a zeroed 1023-byte buffer with the name copied to its start.
                var item = new UsbFileItem { type = 1, path = new byte[1023] };
                Encoding.Default.GetBytes("/playlist.m3u").CopyTo(item.path, 0);
                fx.Ui(() => Protocal.GetUsbPlayList(DevManager.CurrentDevice.Ip, item, 0, 0));
                Until(() => done, "play list");
            }
            finally
            {
                DevManager.UsbPlayListGetted -= list;
            }
            // Decoded as UTF-8, the joined bytes hold three paths separated by newlines.
            Assert.Equal(new[] { "/music/Announcement.wav", "/music/Lobby Jazz.mp3", "/music/Morning.mp3" }, Encoding.UTF8.GetString(got.ToArray()).Split('\n'));
        }

        [Fact]
        public void TelDialTalksAndHangUpIdles()
        {
            Login(DeviceStandInFixture.DeviceIp);
            var got = new List<NetEventArgs>();
            EventHandler<NetEventArgs> tel = (s, e) => { lock (got) got.Add(e); };
            // Counts only the call status notifications, locking because events arrive off the
            // test thread.
            Func<int> states = () => { lock (got) return got.Count(e => e.MsgSub == (byte)EMsgTel.MsgTelStatusNotify); };
            // The name and number buffers are one byte longer than MaxAddrName and
            // MaxNumberStrLen; the number is copied to the start of its zeroed buffer.
            var call = new CallInfo { remoteNam = new byte[MaxAddrName + 1], remoteNumber = new byte[MaxNumberStrLen + 1], reserve = new byte[4] };
            Encoding.ASCII.GetBytes("5551234").CopyTo(call.remoteNumber, 0);
            DevManager.TelEvent += tel;
            try
            {
                fx.Ui(() => Protocal.SendData(DevManager.CurrentDevice.Ip, call, EInfoType.MsgTelReq, (byte)EMsgTel.MsgTelDialReq, 0, 0, 1));
                Until(() => states() == 1, "call state after dialling");
                // Hangs up only once the first status has arrived, so the two notifications come
                // in order: talking, then idle.
                fx.Ui(() => Protocal.SendData(DevManager.CurrentDevice.Ip, call, EInfoType.MsgTelReq, (byte)EMsgTel.MsgTelHandupReq, 0, 0, 1));
                Until(() => states() == 2, "call state after hanging up");
            }
            finally
            {
                DevManager.TelEvent -= tel;
            }
            Assert.Equal(StrCode.Success, got.First(e => e.MsgSub == (byte)EMsgTel.MsgTelDialRes).Result);
            Assert.Equal(new[] { CallState.CallStateTalking, CallState.CallStateIdle },
                got.Where(e => e.MsgSub == (byte)EMsgTel.MsgTelStatusNotify).Select(e => ((CallInfo)e.Obj).callState).ToArray());
        }

        [Fact]
        public void MeterReportFollowsInputGain()
        {
            var topo = Login(DeviceStandInFixture.DeviceIp);
            // The input with the lowest PIndex; its level is read as LevelValue[0] of the first
            // meter.
            var input = topo.TopoFileData.VertexArray.Where(v => v.PType == tagProcerType.emInputCtrl).OrderBy(v => v.PIndex).First();
            var param = (Inputter)DevManager.CurrentVertex.IndexToParamDic[input.PIndex];
            var meter = DevManager.CurrentVertex.IndexToParamDic.Values.OfType<Meter>().First();
            int gain = param.ChanGain.Value == -2100 ? -2400 : -2100;
            fx.Ui(() => param.ChanGain.Value = gain);
            // The meter shows the gain divided by 100: -2100 gives -21, and -2400 gives -24.
            Until(() => meter.LevelValue[0].Value == gain / 100f, "meter level of input 1");
        }
    }
}
