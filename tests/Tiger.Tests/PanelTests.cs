using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Forms;
using Tiger.app.Service;
using Tiger.app.View.SimpleView;
using ContactView = Tiger.app.View.ContactView;
using CalllogView = Tiger.app.View.CalllogView;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.bas.DspParams;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;
using Tiger.gui;
using Tiger.gui.UserControls;
using Xunit;
using static Tiger.Tests.DeviceStandInFixture;

namespace Tiger.Tests
{
    /// <summary>
    /// A stand-in with a USB player/recorder and a telephone line (feature bits 16 and 18), and the form the views live on.
    /// </summary>
    public sealed class PanelStandInFixture : IDisposable
    {
        public const string DeviceIp = "127.0.0.53";
        public readonly System.Collections.Generic.List<string> Log = new System.Collections.Generic.List<string>();
        private readonly Process device;
        public Form Form;
        /// <summary>
        /// The static module and current channel numbers as they stood before this fixture, saved
        /// so that Dispose can put them back for the test classes that run afterwards.
        /// </summary>
        private readonly VersionModuleInfo module = BasicConfig.ModuleInfo;
        private readonly int inChan = CurrentIoView.CurrentInNumber, outChan = CurrentIoView.CurrentOutNumber;

        public PanelStandInFixture()
        {
            device = StartStandIn(DeviceIp + " --features 0x50041", Log, true);
            Form = RunForm(() => new Form { ShowInTaskbar = false, Size = new System.Drawing.Size(1300, 800) });
            // The device manager is started on the fixture's form, which LogIn and Ui then use for
            // every call into the UI.
            DevManager.Instance.Start(Form);
        }

        public void Line(string command)
        {
            device.StandardInput.WriteLine(command);
            device.StandardInput.Flush();
        }

        public void Ui(Action a)
        {
            // Runs the action on the form's thread and waits for it to finish, so control state
            // read afterwards already includes its effects.
            Form.Invoke(a);
        }

        public void Dispose()
        {
            // The session ends first, before the manager is stopped and the device is killed.
            Ui(DevManager.LoginOff);
            DevManager.Instance.Stop();
            BasicConfig.ModuleInfo = module;
            if (!device.HasExited)
                device.Kill();
            // The views stay in ViewCollection for the other tests: they leave the form without the window handles made on
            // its thread (their timers Invoke on them), and the form closes.
            Ui(() =>
            {
                // Window handles can only be destroyed from the thread that created them, so this
                // step runs inside Ui.
                foreach (Control c in Form.Controls)
                    typeof(Control).GetMethod("DestroyHandle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null);
                Form.Controls.Clear();
                // the USB and telephone strips disable the flow buttons when picked
                ViewCollection.GetView<MainView>().SetBtnPanel("All", true);
                ViewCollection.GetView<MainView>().CloseViews();
                CurrentIoView.CurrentInNumber = inChan;
                CurrentIoView.CurrentOutNumber = outChan;
            });
            // Queued with BeginInvoke rather than Invoke, so Dispose returns without waiting for
            // the form to close.
            Form.BeginInvoke(new Action(Form.Close));
        }
    }

    /// <summary>
    /// The USB player, recorder and telephone panels MainView opens ("play", "rec", "tel") and the quick views beside the strips,
    /// logged in to a stand-in that has a USB stick and a telephone line.
    /// </summary>
    [Collection("Device session")]
    public class PanelTests : IClassFixture<PanelStandInFixture>
    {
        private readonly PanelStandInFixture fx;

        public PanelTests(PanelStandInFixture fixture)
        {
            fx = fixture;
            LoadSysConfig();
        }


        /// <summary>
        /// Reads a field by name from the object's own runtime type. Base classes are not searched,
        /// so the field must be declared on that type itself.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        // A left click as the mouse gives it: press (which toggles a checked button), click, release. Without the press
        // for the quick panel's buttons, whose press also picks the telephone channel for the strips (not built here).
        private static void Click(Control c, bool press = true)
        {
            // Button Left, one click, at (5, 5) inside the control. OnClick gets EventArgs.Empty,
            // and the press and the release get these mouse arguments.
            var a = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            foreach (var m in press ? new[] { "OnMouseDown", "OnClick", "OnMouseUp" } : new[] { "OnClick" })
                typeof(Control).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { m == "OnClick" ? EventArgs.Empty : (object)a });
        }

        private bool Logged(string text, int from)
        {
            lock (fx.Log) return fx.Log.Skip(from).Any(l => l != null && l.Contains(text));
        }

        /// <summary>
        /// The mark for Logged, taken under the same lock.
        /// </summary>
        private int LogCount()
        {
            lock (fx.Log) return fx.Log.Count;
        }

        // The quick views beside the strips (as MainForm puts them) and MainView with its panels, then a login as admin.
        private MainView LogIn()
        {
            MainView main = null;
            fx.Ui(() =>
            {
                // MainView and the player, USB and telephone strips (each in a panel of its own) in the window
                foreach (var v in new BaseView[] { ViewCollection.GetView<PlayView>("PlayView"), ViewCollection.GetView<UsbView>("USBView"), ViewCollection.GetView<TelQicView>("TelQicView") })
                    if (v.Parent == null || v.Parent.Parent != fx.Form)
                        fx.Form.Controls.Add(new Panel { Controls = { v } });
                // MainView is added to the form only once: a later LogIn finds it already placed
                // and adds it again only if it has no parent.
                main = ViewCollection.GetView<MainView>();
                if (main.Parent == null)
                    fx.Form.Controls.Add(main);
            });
            if (DevManager.CurrentDevice == null || !DevManager.CurrentDevice.Ip.Equals(IPAddress.Parse(PanelStandInFixture.DeviceIp)))
            {
                // Ends any other session before the search.
                fx.Ui(DevManager.LoginOff);
                bool loaded = false;
                LogicDevice dev = null;
                // Set by the TopoAnalysised event, which is raised once the device's topology has
                // been downloaded after the login.
                EventHandler<NetEventArgs> done = (s, e) => loaded = true;
                // the login view takes the module of the device it logs in to (LoginView.DevManager_DeviceLogining)
                EventHandler<NetEventArgs> logining = (s, e) => { if (e.Result == StrCode.OPERATION_SUCCESS) BasicConfig.ModuleInfo = dev.ModuleInfo; };
                // Both handlers go on static events. The finally block takes them off, even when a
                // wait fails, so they never fire in later tests. dev is assigned before LoginOn,
                // so the logining handler reads the right device.
                DevManager.TopoAnalysised += done;
                DevManager.DeviceLogining += logining;
                try
                {
                    Until(() =>
                    {
                        fx.Ui(DevManager.SearchDevice);
                        Thread.Sleep(300);
                        fx.Ui(() => DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey));
                        return DevManager.AvableDevices.Any(d => d.Ip.Equals(IPAddress.Parse(PanelStandInFixture.DeviceIp)));
                    }, "search");
                    // The same IP match as the search loop; First cannot fail here, because the
                    // loop ended only once a match existed.
                    dev = DevManager.AvableDevices.First(d => d.Ip.Equals(IPAddress.Parse(PanelStandInFixture.DeviceIp)));
                    // Logs in as admin with password admin. The wait below ends when
                    // TopoAnalysised fires.
                    fx.Ui(() => DevManager.LoginOn(dev, "admin", "admin"));
                    Until(() => loaded, "topology download after login");
                }
                finally
                {
                    DevManager.TopoAnalysised -= done;
                    DevManager.DeviceLogining -= logining;
                }
                // as MainForm.InitData does after a login
                fx.Ui(() =>
                {
                    // The three strips load their data from the freshly downloaded topology.
                    ViewCollection.GetView<PlayView>("PlayView").UpdatePlayData();
                    ViewCollection.GetView<UsbView>("USBView").UpdateUsbData();
                    ViewCollection.GetView<TelQicView>("TelQicView").UpdateTelData();
                });
            }
            // The same MainView is returned whether or not a login took place.
            return main;
        }

        [Fact]
        public void PlayListLoadsAndPlaySendsCommandAndShowsStatus()
        {
            // The module taken at login must report both a USB stick and a telephone line, or the
            // panels below have nothing to show.
            var main = LogIn();
            Assert.True(BasicConfig.ModuleInfo.IsHaveUSB && BasicConfig.ModuleInfo.IsHaveTEL);
            PlayListView view = null;
            fx.Ui(() =>
            {
                main.OpenView("play");
                view = ViewCollection.GetView<PlayListView>("PlayListView");
            });
            var grid = Field<DataGridView>(view, "dataGridView12");
            Until(() => grid.Rows.Count == 3, "play list from the stick");
            Assert.Equal("Announcement", grid.Rows[0].Cells[0].Value);
            int seen = LogCount();
            fx.Ui(() => Click(Field<Control>(view, "checkedButton2")));
            Until(() => Logged("usb cmd 1 lpos 0", seen), "play command");
            var label = Field<Control>(view, "myLabel_cur");
            // The label reads "position/length". The 18-second file must show "/00:18" and a
            // position past 00:00, which proves the status replies keep coming after playback
            // starts.
            Until(() => label.Text.EndsWith("/00:18") && !label.Text.StartsWith("00:00"), "play position shown: " + label.Text);
        }
        [Fact]
        public void UsbPlayerStripGainReachesDeviceAndReadsBackAfterNewLogin()
        {
            LogIn();
            // The player strip's gain box. Assert.Same shows that it is bound to the USB input
            // block's own ChanGain parameter, so setting the box changes the block.
            var gain = Field<MyTextBox>(ViewCollection.GetView<PlayView>("PlayView"), "myTextBox_Gain");
            var block = (Inputter)DevManager.CurrentVertex.DspParamDic["USB"][0];
            Assert.Same(block.ChanGain, gain.Value);
            // Picks a level different from the current one, so that the expected log line can only
            // come from this change. From -1500 it goes to -1200; from anything else it goes to
            // -1500.
            int level = block.ChanGain.Value == -1500 ? -1200 : -1500;
            int seen = LogCount();
            fx.Ui(() => gain.Value.Value = level);
            Until(() => Logged("set block " + block.CompileIndex + " item 4 = [" + level + "]: applied", seen), "gain at the device");
            // a new login as after a restart: the default module, then the device's topology
            fx.Ui(DevManager.LoginOff);
            Until(() => DevManager.CurrentDevice == null, "logoff");
            // Loading the default topology resets the block, so the gain asserted after the new
            // login can only come from the device.
            fx.Ui(DevManager.CurrentVertex.LoadDefaultTopo);
            Assert.Equal(0, block.ChanGain.Value);
            LogIn();
            // The same MyTextBox and block objects are read again, so a later login writes into
            // the objects this test already holds.
            Until(() => (int)gain.Value.Value == level, "gain after a new login");
        }

        // Clicks what opens a dialog of type T, and fills and accepts the dialog once it is shown.
        private void ClickThroughDialog<T>(Action click, Action<T> fill) where T : Form
        {
            // find posts itself again up to 2000 more times while no visible T exists. After that
            // it stops quietly, and the caller's next wait fails instead.
            int tries = 0;
            Action find = null;
            find = () =>
            {
                // Hidden forms of type T are skipped; only a shown dialog is filled.
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f != null)
                {
                    fill(f);
                    // Without an AcceptButton nothing is pressed here, so fill must press a button
                    // itself, as the delete confirmation does.
                    f.AcceptButton?.PerformClick();
                }
                else if (tries++ < 2000)
                    fx.Form.BeginInvoke(find);
            };
            fx.Ui(() =>
            {
                // find is posted before click runs. If click blocks while its dialog is shown, the
                // posted find still runs from that dialog's message loop.
                fx.Form.BeginInvoke(find);
                click();
            });
        }

        [Fact]
        public void RecordPanelStartsAndStopsRecording()
        {
            var main = LogIn();
            UsbRecView rec = null;
            fx.Ui(() =>
            {
                main.OpenView("rec");
                rec = ViewCollection.GetView<UsbRecView>("UsbRecView");
            });
            // On this view checkedButton2 starts the recording and checkedButton1 stops it.
            Control start = Field<Control>(rec, "checkedButton2"), stop = Field<Control>(rec, "checkedButton1");
            // Start is enabled only once the view knows a stick is mounted.
            Until(() => start.Enabled, "start enabled with the stick mounted");
            int seen = LogCount();
            // The name dialog has exactly one TextBox; Single fails if that changes.
            ClickThroughDialog<UsbRecForm>(() => Click(start), f => f.Controls.OfType<TextBox>().Single().Text = "Meeting");
            Until(() => Logged("usb cmd 129", seen), "record start");
            // During recording the view shows the file path under /record/ and a total time above
            // zero.
            Until(() => stop.Enabled && rec.UsbrViewData.RecordName.Value.StartsWith("/record/Meeting.wav") && rec.UsbrViewData.Toltime.Value > 0, "recording shown");
            fx.Ui(() => Click(stop));
            Until(() => Logged("usb cmd 131", seen), "record stop");
            // the finished recording is the last entry of the play list
            var grid = Field<DataGridView>(ViewCollection.GetView<PlayListView>("PlayListView"), "dataGridView12");
            // After the stop, the record name clears and the play list gains a "Meeting" row, so
            // the list is read again after recording.
            Until(() => !stop.Enabled && rec.UsbrViewData.RecordName.Value == "" && grid.Rows.Cast<DataGridViewRow>().Any(r => "Meeting".Equals(r.Cells[0].Value)), "recording stopped and listed");
        }

        [Fact]
        public void TelQuickPanelDialsAnswersAndHangsUp()
        {
            var main = LogIn();
            TelView tel = null;
            fx.Ui(() =>
            {
                main.OpenView("tel");
                tel = ViewCollection.GetView<TelView>("TelView");
            });
            var quick = ViewCollection.GetView<TelQicView>("TelQicView");
            // The dial pad is a child of TelView. Answer (checkedButton2) and hang-up
            // (checkedButton3) come from the quick panel, not from TelView.
            var dial = tel.Controls.OfType<DialView>().Single();
            Control answer = Field<Control>(quick, "checkedButton2"), hangUp = Field<Control>(quick, "checkedButton3");
            int seen = LogCount();
            fx.Ui(() =>
            {
                // Types the number into the pad's box, then presses its dial button with a full
                // press.
                Field<Control>(dial, "myTextBox1").Text = "5551234";
                Click(Field<Control>(dial, "checkedButton13"));
            });
            Until(() => Logged("tel MsgTelDialReq: MsgSubSuccess, call CallStateTalking", seen), "dial");
            // TelCallState is static, so each wait reads the state shared by every view.
            Until(() => TelView.TelCallState == CallState.CallStateTalking && hangUp.Enabled && !answer.Enabled, "talking shown");
            // The quick panel's buttons are clicked without the press (see Click).
            fx.Ui(() => Click(hangUp, false));
            Until(() => Logged("tel MsgTelHandupReq: MsgSubSuccess", seen), "hang up");
            Until(() => TelView.TelCallState == CallState.CallStateIdle && !hangUp.Enabled, "idle shown");
            fx.Line("ring 5550000");
            Until(() => TelView.TelCallState == CallState.CallStateRing && answer.Enabled, "ringing shown");
            fx.Ui(() => Click(answer, false));
            Until(() => Logged("tel MsgTelAcceptReq: MsgSubSuccess, call CallStateTalking", seen), "answer");
            Until(() => TelView.TelCallState == CallState.CallStateTalking && !answer.Enabled, "answered shown");
            fx.Ui(() => Click(hangUp, false));
            Until(() => TelView.TelCallState == CallState.CallStateIdle, "hung up");
        }

        [Fact]
        public void TelQuickPanelRejectsCallRingingAtLogin()
        {
            var main = LogIn();
            fx.Ui(() => main.OpenView("tel"));
            var quick = ViewCollection.GetView<TelQicView>("TelQicView");
            // checkedButton3 serves as hang-up while talking and as reject while ringing.
            Control answer = Field<Control>(quick, "checkedButton2"), reject = Field<Control>(quick, "checkedButton3");
            // the call rings while no one is logged in, so only the status reply after the login reports it
            int seen = LogCount();
            fx.Ui(DevManager.LoginOff);
            Until(() => DevManager.CurrentDevice == null && Logged("logout admin", seen), "logoff");
            fx.Line("ring 5550000");
            Until(() => Logged("line: CallStateRing", seen), "ringing");
            LogIn();
            // The ringing state comes only from the status the device returns at login, since
            // there was no session when the call began.
            Until(() => TelView.TelCallState == CallState.CallStateRing && answer.Enabled && reject.Enabled, "ringing shown after login");
            seen = LogCount();
            // Reject goes through the same no-press click as the other quick-panel buttons.
            fx.Ui(() => Click(reject, false));
            Until(() => Logged("tel MsgTelRejectReq: MsgSubSuccess", seen), "reject");
            Until(() => TelView.TelCallState == CallState.CallStateIdle && !reject.Enabled, "idle shown");
        }

        [Fact]
        public void ContactAddedAndDeletedInTelPanelReachDevice()
        {
            var main = LogIn();
            TelView tel = null;
            fx.Ui(() =>
            {
                main.OpenView("tel");
                tel = ViewCollection.GetView<TelView>("TelView");
            });
            // The contacts list is a child of TelView, and its checkedButton1 opens ContactForm.
            var contacts = tel.Controls.OfType<ContactView>().Single();
            int seen = LogCount();
            // textBox1 takes the name and textBox2 the number; the form's accept button then sends
            // the contact.
            ClickThroughDialog<ContactForm>(() => Click(Field<Control>(contacts, "checkedButton1")), f =>
            {
                Field<TextBox>(f, "textBox1").Text = "Reception";
                Field<TextBox>(f, "textBox2").Text = "5550123";
            });
            Until(() => Logged("contact added", seen) && Logged(" 5550123", seen), "contact at the device");
            // The table's numbers are compared after trimming trailing '\0' characters, which the
            // stored values carry. The number sits in column 1.
            Until(() => ContactView.Mytablel.Rows.Cast<System.Data.DataRow>().Any(r => r[1].ToString().TrimEnd('\0') == "5550123"), "contact listed");
            // the row's delete button (third of its button cell), confirmed
            var grid = Field<DataGridView>(contacts, "dataGridView12");
            DataGridViewCellMouseEventArgs del = null;
            fx.Ui(() =>
            {
                // In the grid the number is in cell 2, and cell 3 holds the row's buttons.
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString().TrimEnd('\0') == "5550123");
                var cell = (DataGridViewCustomerButtonCell)row.Cells[3];
                // Tries x offsets 0 to 399 at y 12 until the cell reports button 3. First throws
                // if no offset hits it, so a changed cell layout fails here.
                del = Enumerable.Range(0, 400).Select(x => new DataGridViewCellMouseEventArgs(3, row.Index, x, 12, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)))
                    .First(a => cell.IsButtonClick(grid, a) == 3);
            });
            seen = LogCount();
            // The found mouse arguments are fed to the grid's own OnCellMouseClick. The
            // confirmation form is accepted through its button1, since fill presses that button
            // itself.
            ClickThroughDialog<Tiger.app.ThemeForm.IsDeleForm>(() => typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { del }),
                f => Field<Button>(f, "button1").PerformClick());
            Until(() => Logged("contact deleted", seen), "delete at the device");
            Until(() => !ContactView.Mytablel.Rows.Cast<System.Data.DataRow>().Any(r => r[1].ToString().TrimEnd('\0') == "5550123"), "contact gone from the list");
        }

        [Fact]
        public void CallLogDoubleClickDialsTheNumberShownAfterSorting()
        {
            var main = LogIn();
            TelView tel = null;
            fx.Ui(() =>
            {
                main.OpenView("tel");
                tel = ViewCollection.GetView<TelView>("TelView");
            });
            var dial = tel.Controls.OfType<DialView>().Single();
            Control hangUp = Field<Control>(ViewCollection.GetView<TelQicView>("TelQicView"), "checkedButton3");
            // Each call must return to idle and show up in the call log before the next one, so
            // the log holds both numbers.
            foreach (var number in new[] { "5551111", "5552222" })
            {
                fx.Ui(() =>
                {
                    Field<Control>(dial, "myTextBox1").Text = number;
                    Click(Field<Control>(dial, "checkedButton13"));
                });
                Until(() => TelView.TelCallState == CallState.CallStateTalking && hangUp.Enabled, "talking to " + number);
                fx.Ui(() => Click(hangUp, false));
                Until(() => TelView.TelCallState == CallState.CallStateIdle, "hung up " + number);
                // mytablel is static, so the rows are read without going through the grid.
                Until(() => CalllogView.mytablel.Rows.Cast<System.Data.DataRow>().Any(r => r[1].ToString().TrimEnd('\0') == number), number + " logged");
            }
            // newest first in the table; sorted by number the older call comes first in the grid
            var grid = Field<DataGridView>(tel.Controls.OfType<CalllogView>().Single(), "dataGridView12");
            string shown = null, dialed = null;
            // The handler stays attached only for the double-click, and finally removes it from
            // the static event.
            CalllogView.TelDial capture = n => dialed = n;
            CalllogView.TelDialEvent += capture;
            try
            {
                fx.Ui(() =>
                {
                    // After an ascending sort, 5551111 comes before 5552222, which is the reverse
                    // of the table's newest-first order.
                    grid.Sort(grid.Columns["Number"], System.ComponentModel.ListSortDirection.Ascending);
                    int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Number"].Value.ToString().TrimEnd('\0') == "5551111").Index;
                    // The untrimmed cell text is kept, so the assert compares what the grid shows
                    // with exactly what the event passed on.
                    shown = grid.Rows[row].Cells["Number"].Value.ToString();
                    // Double-clicks column 1 of the sorted row. The assert below fails if the view
                    // takes the number from the unsorted table position.
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, row) });
                });
            }
            finally
            {
                CalllogView.TelDialEvent -= capture;
            }
            // The double-click raises TelDialEvent before Invoke returns, so dialed is set by now.
            // The call itself is awaited next.
            Assert.Equal(shown, dialed);
            Until(() => TelView.TelCallState == CallState.CallStateTalking && hangUp.Enabled, "redial");
            fx.Ui(() => Click(hangUp, false));
            Until(() => TelView.TelCallState == CallState.CallStateIdle, "hung up");
        }
    }
}
