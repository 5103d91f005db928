using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.SettingForm;
using Tiger.bas.Configuration;
using Tiger.bas.Manager;
using Xunit;
using static Tiger.Tests.DeviceStandInFixture;

namespace Tiger.Tests
{
    /// <summary>A stand-in whose licence is invalid (--licence 2), logged in to as admin from a UI thread.</summary>
    public sealed class SettingsFixture : IDisposable
    {
        public const string DeviceIp = "127.0.0.71";
        public readonly List<string> Log = new List<string>();
        private readonly Process device;
        public Form Form;

        public SettingsFixture()
        {
            device = StartStandIn(DeviceIp + " --alias \"Set DSP\" --licence 2", Log);
            Form = RunForm(() => new Form { ShowInTaskbar = false, WindowState = FormWindowState.Minimized });
            // message boxes are owned by the main window (Program sets it; an earlier test's may be gone)
            Tiger.gui.Lib.MsgBoxEx.MainWnd = Form;
            LoadSysConfig();
            DevManager.Instance.Start(Form);
            try
            {
                Login();
            }
            catch
            {
                Dispose();      // a failed start leaves no session behind for the next fixture
                throw;
            }
        }

        private void Login()
        {
            var ip = IPAddress.Parse(DeviceIp);
            Until(() =>
            {
                Ui(DevManager.SearchDevice);
                Ui(() => DevManager.GetSpecialDevInfo(ip));
                Thread.Sleep(300);
                Ui(() => DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey));
                return DevManager.AvableDevices.Any(d => d.Ip.Equals(ip));
            }, "search");
            bool loaded = false;
            // Set when TopoAnalysised fires after the login. It is taken off in finally, so a
            // failed wait leaves no handler on the static event.
            EventHandler<NetEventArgs> done = (s, e) => loaded = true;
            DevManager.TopoAnalysised += done;
            try
            {
                Ui(() => DevManager.LoginOn(DevManager.AvableDevices.First(d => d.Ip.Equals(ip)), "admin", "admin"));
                Until(() => loaded, "topology download after login");
            }
            finally
            {
                DevManager.TopoAnalysised -= done;
            }
        }

        public void Ui(Action a)
        {
            Form.Invoke(a);
        }

        public void Dispose()
        {
            // only this fixture's own forms: other fixtures' windows live on other threads
            Ui(() => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != Form && !f.InvokeRequired).ToList()) f.Close(); });
            Ui(DevManager.LoginOff);
            DevManager.Instance.Stop();
            if (!device.HasExited)
                device.Kill();
            // Queued rather than awaited, so Dispose does not block on the form closing.
            Form.BeginInvoke(new Action(Form.Close));
        }
    }

    /// <summary>
    /// Settings › Device settings (DevsetForm) pages and the menu forms, against the stand-in: a save reaches the device
    /// and a reopened page shows it; the checked mistakes are refused with their message and send nothing.
    /// </summary>
    [Collection("Device session")]
    public class SettingsTests : IClassFixture<SettingsFixture>, IDisposable
    {
        private readonly SettingsFixture fx;
        /// <summary>
        /// The dialog Page last opened. xUnit builds a new test object for each test and calls
        /// Dispose after it, which closes this dialog, so no dialog carries over into the next
        /// test.
        /// </summary>
        private DevsetForm dialog;

        public SettingsTests(SettingsFixture fixture)
        {
            fx = fixture;
        }

        public void Dispose()
        {
            if (dialog != null)
                fx.Ui(() => { if (!dialog.IsDisposed) dialog.Close(); });
        }


        /// <summary>
        /// Walks up from the runtime type until some class declares the field, so fields of
        /// designer base classes are found too. If no class in the chain has the name, t becomes
        /// null and the lookup throws.
        /// </summary>
        private static T F<T>(object o, string name)
        {
            var t = o.GetType();
            while (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null)
                t = t.BaseType;
            return (T)t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private static string Res(string name)
        {
            // Reads a string from the program's resources by property name. Expected messages then
            // follow whatever language the resources hold.
            return (string)typeof(DevsetForm).Assembly.GetType("Tiger.app.Properties.Resources").GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        private static void Call(object o, string handler, params object[] args)
        {
            // Calls a handler by name. Without arguments it passes (null, EventArgs.Empty), the
            // usual sender and event arguments. The name must not be overloaded, because GetMethod
            // is given no parameter types.
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
        }

        private bool On(Func<bool> test)
        {
            // Runs the test on the UI thread and hands its result back, so controls are only read
            // on their own thread.
            bool r = false;
            fx.Ui(() => r = test());
            return r;
        }

        // Opens Settings › Device settings afresh (closing the previous one) and selects the page's tree node.
        private Form Page(string node)
        {
            Form page = null;
            fx.Ui(() =>
            {
                if (dialog != null)
                    dialog.Close();
                // A new DevsetForm on each call, so every page is built afresh and loads its
                // values from the device again.
                dialog = new DevsetForm();
                dialog.Show();
                var tree = F<TreeView>(dialog, "treeView1");
                // Nodes.Find matches the node's key through the whole tree; Single requires
                // exactly one match. The selected node's Tag holds the page form.
                tree.SelectedNode = tree.Nodes.Find(node, true).Single();
                page = (Form)tree.SelectedNode.Tag;
            });
            return page;
        }

        /// <summary>
        /// The log mark for Logged, taken under the same lock.
        /// </summary>
        private int Mark()
        {
            lock (fx.Log) return fx.Log.Count;
        }

        private bool Logged(int from, string start)
        {
            // Unlike the panel tests, a line must begin with "standin: " followed by the given
            // text. A mark taken before the action keeps earlier lines out of the check.
            lock (fx.Log) return fx.Log.Skip(from).Any(l => l != null && l.StartsWith("standin: " + start));
        }

        // Runs a handler that shows a message box, waits for the box with the text and closes it.
        private void Refused(object form, string handler, string text)
        {
            // Posted instead of invoked: the message box blocks the handler, so a waiting Invoke
            // would never return before the box is closed.
            fx.Form.BeginInvoke(new Action(() => Call(form, handler)));
            CloseBox(text, 10000);
        }

        private void CloseBox(string text, int ms)
        {
            Form box = null;
            // A message box is recognised by any of its own private string fields holding the
            // text, whatever its type. Only fields declared on the form's runtime type are
            // checked.
            Until(() => On(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Any(fi => fi.FieldType == typeof(string) && Equals(fi.GetValue(f), text)))) != null), "message " + text, ms);
            // Closing the box lets the posted handler run on to its end.
            fx.Ui(box.Close);
        }

        [Fact]
        public void UserAddReachesDeviceAndEmptyNameIsRefused()
        {
            var page = Page("UserForm");
            var list = F<ListView>(page, "ListView_User");
            // Focus goes to the first of at least two users once the list has loaded.
            Until(() => On(() => list.Items.Count >= 2), "user list");
            int mark = Mark();
            fx.Ui(() =>
            {
                list.Items[0].Focused = true;
                F<TextBox>(page, "textBox_UserName").Text = "";
                F<TextBox>(page, "textBox_Pwd").Text = "pw";
            });
            // An empty name with a password must be refused with the resource's message.
            Refused(page, "button_Add_Click", Res("UserForm_UserNameorPassWordIsNull"));
            fx.Ui(() => { F<TextBox>(page, "textBox_UserName").Text = "guest"; Call(page, "button_Add_Click"); });
            Until(() => Logged(mark, "user ADD_USER guest: done"), "user added");
            // "user ADD_USER :" is what an empty name would log. Its absence proves the refused
            // add sent nothing.
            Assert.False(Logged(mark, "user ADD_USER :"));
            page = Page("UserForm");
            // guest is looked for in every column of every row of a freshly loaded page.
            Until(() => On(() => F<ListView>(page, "ListView_User").Items.Cast<ListViewItem>().Any(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(c => c.Text == "guest"))), "guest listed after reopen");
        }

        [Fact]
        public void OwnPasswordInChineseIsKeptWhole()
        {
            try
            {
                // The finally block puts admin's password back, since every later login uses
                // admin/admin.
                SetAdminPassword("密码");
            }
            finally
            {
                SetAdminPassword("admin");
            }
        }

        private void SetAdminPassword(string pwd)
        {
            var page = Page("UserForm");
            var list = F<ListView>(page, "ListView_User");
            // Waits for the admin row, found by its second column.
            Until(() => On(() => list.Items.Cast<ListViewItem>().Any(i => i.SubItems[1].Text == "admin")), "user list");
            fx.Ui(() =>
            {
                list.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "admin").Focused = true;
                // Calling the selection handler fills the editors from the admin row before the
                // password box is changed.
                Call(page, "ListView_User_SelectedIndexChanged");
                F<TextBox>(page, "textBox_Pwd").Text = pwd;
                Call(page, "button_Eidt_Click");
            });
            // Compares the whole string, so a password cut short or changed in any way keeps the
            // wait from ending.
            Until(() => On(() => DevManager.CurrentUser.pwd == pwd), "password kept as " + pwd);
        }

        [Fact]
        public void DeviceRenameReachesDevice()
        {
            var page = Page("DevSetting");
            int mark = Mark();
            fx.Ui(() => { F<TextBox>(page, "_dNameBox").Text = "Hall DSP"; Call(page, "btnApply4_Click"); });
            Until(() => Logged(mark, "alias Hall DSP"), "alias set");
        }

        // Scenes and GPIO-1 are centred by their designers, channel config grows with its font under Mono: each page sits
        // at the top left of the dialog's page panel, and the dialog holds it whole. Mono draws no text in a label or
        // button lower than the text (the designers' 12-px labels and 22-px buttons): none is left so low.
        [Fact]
        public void PageSitsAtPanelTopLeftWhollyInsideDialog()
        {
            foreach (var node in new[] { "SceneForm", "GPIO-1", "ChanConfigForm", "VoiceForm" })
            {
                var page = Page(node);
                System.Drawing.Point at = System.Drawing.Point.Empty;
                bool inside = false;
                var low = new List<string>();
                Action<Control> walk = null;
                walk = c =>
                {
                    foreach (Control k in c.Controls)
                    {
                        // The && binds tighter than ||. A label is flagged only when it is not
                        // AutoSize and at most as high as its font; a button is flagged when it is
                        // lower than its font plus 9. With a 15-px font, a 15-px label and a 23-px
                        // button are both flagged.
                        if (k is Label && !k.AutoSize && k.Height <= k.Font.Height || k is Button && k.Height < k.Font.Height + 9)
                            low.Add(k.Name);
                        walk(k);
                    }
                };
                fx.Ui(() =>
                {
                    at = page.Location;
                    // The page's client area is converted to screen coordinates and then into the
                    // dialog's client coordinates, so nesting in between does not matter.
                    inside = dialog.ClientRectangle.Contains(dialog.RectangleToClient(page.RectangleToScreen(page.ClientRectangle)));
                    walk(page);
                });
                // The page's location inside the page panel must be (1, 1).
                Assert.Equal(new System.Drawing.Point(1, 1), at);
                Assert.True(inside, node + " inside the dialog");
                Assert.Empty(low);
            }
        }

        // Device › Reboot: the device answers and ends every session; the program finds the keep-alives gone, tells the
        // user the device is off (the dialog closes) and logs in again by itself, so the session goes on.
        [Fact]
        public void RebootEndsSessionAndProgramLogsInAgain()
        {
            var page = Page("DevSetting");
            int mark = Mark();
            // The handler goes on before the reboot is clicked, so the topology load from the
            // automatic re-login is caught.
            bool loaded = false;
            EventHandler<NetEventArgs> done = (s, e) => loaded = true;
            DevManager.TopoAnalysised += done;
            try
            {
                fx.Ui(() => Call(page, "btnReboot_Click"));
                Until(() => Logged(mark, "reboot: 1 session(s) closed"), "reboot");
                CloseBox(Res("MessageBox_DeviceOff"), 15000);
                Until(() => On(() => dialog.IsDisposed), "dialog closed");
                Until(() => On(() => loaded) && Logged(mark, "login admin from"), "logged in again, topology loaded", 15000);
            }
            finally
            {
                DevManager.TopoAnalysised -= done;
            }
        }

        [Fact]
        public void ChannelColourSavedShowsAfterReopen()
        {
            KeepingInChannelFile(() =>
            {
                var page = Page("ChanConfigForm");
                fx.Ui(() =>
                {
                    var grid = F<DataGridView>(page, "dataGridView_Input");
                    // Row 1 is input 2; its colour is set to red and its Display box, in cell 2,
                    // is cleared.
                    grid.Rows[1].Cells[1].Value = System.Drawing.Color.Red;
                    grid.Rows[1].Cells[2].Value = false;
                    Call(page, "btnApply_Input_Click");
                    // the strips it recoloured get their play strip's data at login from MainForm, which this fixture lacks
                    var play = Tiger.app.Service.ViewCollection.GetView<Tiger.app.View.SimpleView.PlayView>("PlayView");
                    fx.Form.Controls.Add(play);
                    play.UpdatePlayData();
                });
                // A fresh page, so the row is read back from the saved file and not from the
                // edited grid.
                page = Page("ChanConfigForm");
                object[] row = null;
                fx.Ui(() => row = F<DataGridView>(page, "dataGridView_Input").Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
                // Color.Name is "Red" only for the named colour, so a colour saved as bare ARGB
                // values would fail here.
                Assert.Equal("Red", ((System.Drawing.Color)row[1]).Name);
                Assert.Equal("False", row[2].ToString());
            });
        }

        // The job runs on the program's input channel file, which is put back afterwards.
        private static void KeepingInChannelFile(Action job)
        {
            // The file sits under config in the test's base directory. If it is missing,
            // ReadAllBytes throws before the job runs.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "Ixdenex.InChannel.xml");
            byte[] saved = File.ReadAllBytes(file);
            try
            {
                job();
            }
            finally
            {
                // Written back even when the job throws, so later tests and runs start from the
                // same channel file.
                File.WriteAllBytes(file, saved);
            }
        }

        // The channel file says True for every channel: each Display box reads ticked, and one click on input 3's box with
        // Apply hides strip 3 (a second brings it back).
        [Fact]
        public void DisplayBoxShowsFileFlagAndOneClickHidesStrip()
        {
            KeepingInChannelFile(() =>
            {
                var page = Page("ChanConfigForm");
                fx.Ui(() =>
                {
                    var grid = F<DataGridView>(page, "dataGridView_Input");
                    // Every row's cell 2 must hold the boolean true read from the file.
                    Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells[2].Value));
                    var strips = Tiger.app.Service.ViewCollection.GetView<Tiger.app.View.SimpleView.InputCollectionView>().InputViewAllList;
                    foreach (bool shown in new[] { false, true })
                    {
                        grid.CurrentCell = grid.Rows[2].Cells[2];
                        // The checkbox cell's own OnContentClick is called, as a real click would,
                        // and EndEdit then commits the value before Apply.
                        Call(grid.CurrentCell, "OnContentClick", new DataGridViewCellEventArgs(2, 2));
                        grid.EndEdit();
                        Call(page, "btnApply_Input_Click");
                        // The first pass hides strip index 2 (input 3); the second shows it again.
                        // Strip index 1 must stay visible both times.
                        Assert.Equal(shown, strips[2].Visible);
                        Assert.True(strips[1].Visible);
                    }
                });
            });
        }

        // The Dante pages show only with the Dante feature: each is opened as DevsetForm builds it.
        private T Dante<T>() where T : Form, new()
        {
            T page = null;
            // Built and shown on the UI thread with a parameterless constructor, as the Dante
            // pages have.
            fx.Ui(() => { page = new T(); page.Show(); });
            return page;
        }

        [Fact]
        public void DanteStatusShowsCard()
        {
            var page = Dante<DanteStatus>();
            Until(() => On(() => F<Label>(page, "labelIpAddrV").Text == SettingsFixture.DeviceIp && F<Label>(page, "labelSVersion2V").Text == "2.0.0.0"), "Dante status");
            fx.Ui(page.Close);
        }

        [Fact]
        public void DanteNameSavedShowsAfterReopen()
        {
            var page = Dante<Tiger.app.DanteDev>();
            var name = F<TextBox>(page, "dNameBox");
            // The name read from the card begins with "Tiger-".
            Until(() => On(() => name.Text.StartsWith("Tiger-")), "Dante name read");
            int mark = Mark();
            // a character a Dante name cannot hold puts back the last good text
            fx.Ui(() => { name.Text = "Stage-1"; name.Text = "Stage 1"; Call(page, "btnApply_Click"); page.Close(); });
            // The log must show "Stage-1", the text put back after the space was refused, not
            // "Stage 1".
            Until(() => Logged(mark, "dante name Stage-1: saved"), "Dante name saved");
            page = Dante<Tiger.app.DanteDev>();
            Until(() => On(() => F<TextBox>(page, "dNameBox").Text == "Stage-1"), "name shown after reopen");
            fx.Ui(page.Close);
        }

        [Fact]
        public void DanteAddressWaitsForResetAndBadAddressIsRefused()
        {
            var page = Dante<DanteNet>();
            var ip = F<Tiger.gui.UserControls.IpTextBox>(page, "ipTextBox_IP");
            var apply = F<Button>(page, "btnApply");
            // ip.text is the IP box's own property for the whole address.
            Until(() => On(() => ip.text == SettingsFixture.DeviceIp), "Dante port read");
            // the address box is black: its digits are not
            Assert.True(On(() => ip.Controls[0].ForeColor.ToArgb() != ip.TbackColor.ToArgb()));
            // The last part, 300, is above 255, so the address is not valid and Apply must be
            // disabled.
            fx.Ui(() => ip.text = "127.0.0.300");
            Assert.False(On(() => apply.Enabled));
            int mark = Mark();
            fx.Ui(() => { ip.text = "127.0.0.79"; Assert.True(apply.Enabled); Call(page, "btnApply_Click"); page.Close(); });
            // The new address waits for the card to reset before it takes effect.
            Until(() => Logged(mark, "dante port 0 127.0.0.79: waits for reset"), "Dante address sent");
            // the card is in switched mode: its second port is not in use and gets nothing
            Assert.False(Logged(mark, "dante port 1 "));
            page = Dante<DanteNet>();
            // The reopened page shows the pending address, with labelTIp2 visible beside it.
            Until(() => On(() => F<Tiger.gui.UserControls.IpTextBox>(page, "ipTextBox_IP").text == "127.0.0.79" && F<Label>(page, "labelTIp2").Visible), "pending address shown");
            fx.Ui(() => { Call(page, "btnReboot_Click"); page.Close(); });
            // The reset applies the pending address to port 0.
            Until(() => Logged(mark, "dante reset: port 0 127.0.0.79"), "Dante reset");
        }

        [Fact]
        public void DanteChannelNameEditedShowsAfterReopen()
        {
            var page = Dante<DanteChnView>();
            var grid = F<DataGridView>(page, "dgvRecv");
            // Column 1 holds the receive channel names; row 2 is channel 3, named "03".
            Until(() => On(() => (string)grid[1, 2].Value == "03"), "Dante channel names read");
            int mark = Mark();
            fx.Ui(() =>
            {
                // the label column opens for no edit (Mono opens a cell on a keystroke whatever the edit mode)
                grid.CurrentCell = grid[0, 0];
                // BeginEdit returns false when the cell cannot go into edit.
                Assert.False(grid.BeginEdit(true));
                // an edit ending on the label column sends nothing
                Call(page, "OutlookGrid1_CellEndEdit", grid, new DataGridViewCellEventArgs(0, 0));
                grid[1, 2].Value = "Lectern";
                Call(page, "OutlookGrid1_CellEndEdit", grid, new DataGridViewCellEventArgs(1, 2));
                page.Close();
                // the names kept in the program are forgotten: the reopened page shows what the card holds
                ((DanteChnView)page).MixerViewData.DanteInChanName[2].Value = "";
            });
            Until(() => Logged(mark, "dante rx channel 3 Lectern: saved"), "Dante channel rename sent");
            // No line for channel 1 proves that the end-edit on column 0 sent nothing.
            Assert.False(Logged(mark, "dante rx channel 1 "));
            page = Dante<DanteChnView>();
            Until(() => On(() => (string)F<DataGridView>(page, "dgvRecv")[1, 2].Value == "Lectern"), "name shown after reopen");
            fx.Ui(page.Close);
        }

        [Fact]
        public void NetworkRefusesBadIp()
        {
            var page = Page("NetCfgForm");
            var ip = F<TextBox>(page, "_txtIp");
            Until(() => On(() => ip.Text == SettingsFixture.DeviceIp), "net config read");
            int mark = Mark();
            // well-formed, but NetHelper.IsValidIp refuses a loopback address for the device
            fx.Ui(() => ip.Text = "127.0.0.72");
            Refused(page, "BtnApply_Click", Res("DevListView_modify_failed"));
            // A short pause gives any command that was sent time to show up in the log before the
            // absence is checked.
            Thread.Sleep(300);
            Assert.False(Logged(mark, "net config"));
        }

        [Fact]
        public void SerialSaveShowsAfterReopen()
        {
            var page = Page("SetserialForm");
            // The page has read the serial settings once SerialInfo is set.
            Until(() => On(() => F<object>(page, "SerialInfo") != null), "serial read");
            int mark = Mark();
            fx.Ui(() =>
            {
                F<ComboBox>(page, "cmbUARTnum").SelectedIndex = 1;
                F<ComboBox>(page, "cmbBit").SelectedIndex = 11;
                Call(page, "btnUartSave_Click");
            });
            Until(() => Logged(mark, "serial 1 = 115200 8N1: saved"), "serial saved");
            page = Page("SetserialForm");
            // The reopened page has to be switched to port index 1 before its rate box is read.
            fx.Ui(() => F<ComboBox>(page, "cmbUARTnum").SelectedIndex = 1);
            Until(() => On(() => F<ComboBox>(page, "cmbBit").Text == "115200"), "115200 shown for port 2");
        }

        [Fact]
        public void SceneListAndRename()
        {
            var page = Page("SceneForm");
            var list = F<ListView>(page, "listView_Scenes");
            // Subitem 2 holds the scene name; the first scene starts out as "Default".
            Until(() => On(() => list.Items.Count > 0 && list.Items[0].SubItems[2].Text == "Default"), "scene list");
            fx.Ui(() => list.Items[0].Focused = true);
            int mark = Mark();
            // Posted, because the handler blocks while its rename dialog is shown.
            fx.Form.BeginInvoke(new Action(() => Call(page, "ModifyNameBt_Click")));
            SceneNameForm ask = null;
            Until(() => On(() => (ask = Application.OpenForms.OfType<SceneNameForm>().FirstOrDefault()) != null), "rename dialog");
            // Setting DialogResult on a form shown with ShowDialog closes it and returns that
            // result to the handler, which then sends the name.
            fx.Ui(() => { ask.NameTextBox.Text = "Stage"; ask.DialogResult = DialogResult.OK; });
            // Scene 0 is the focused first item.
            Until(() => Logged(mark, "scene DSP_TOPO_SET_PRESET_NAME 0 \"Stage\": done"), "scene renamed");
            page = Page("SceneForm");
            Until(() => On(() => F<ListView>(page, "listView_Scenes").Items.Cast<ListViewItem>().Any(i => i.SubItems[2].Text == "Stage")), "renamed scene listed");
        }

        // Scenes › Add: the device numbers the new scene, and the page lists it then and after a reopen.
        [Fact]
        public void SceneAddedThroughAddFormIsListed()
        {
            var page = Page("SceneForm");
            var list = F<ListView>(page, "listView_Scenes");
            Until(() => On(() => list.Items.Count > 0), "scene list");
            // Posted, because the handler waits on SceneAddForm.
            fx.Form.BeginInvoke(new Action(() => Call(page, "btnAdd_Click")));
            SceneAddForm add = null;
            Until(() => On(() => (add = Application.OpenForms.OfType<SceneAddForm>().FirstOrDefault()) != null), "add dialog");
            // The list must show the new scene without a reopen, and then again after one.
            fx.Ui(() => { F<TextBox>(add, "_txtName").Text = "Lobby"; Call(add, "Ok_Click"); });
            Until(() => On(() => list.Items.Cast<ListViewItem>().Any(i => i.SubItems[2].Text == "Lobby")), "added scene listed");
            page = Page("SceneForm");
            Until(() => On(() => F<ListView>(page, "listView_Scenes").Items.Cast<ListViewItem>().Any(i => i.SubItems[2].Text == "Lobby")), "added scene listed after reopen");
        }

        // File › Open (connected) and the scene page's "open from file": a .dat saved from the current parameters is
        // uploaded into a scene, which the scene page then lists.
        [Fact]
        public void SceneFileUploadedIntoSlotIsListed()
        {
            // The process id in the name keeps test runs from sharing one temporary file.
            string file = Path.Combine(Path.GetTempPath(), "settings-scene-" + Process.GetCurrentProcess().Id + ".dat");
            int mark = Mark();
            fx.Ui(() =>
            {
                DevManager.CurrentVertex.Save(file);
                // Saves the current parameters to the file, then uploads it into scene 3 under the
                // module's TopoKey.
                DevManager.CurrentPresetInfo.UpLoad(3, file, BasicConfig.ModuleInfo.TopoKey);
            });
            Until(() => Logged(mark, "scene 3 uploaded"), "upload");
            File.Delete(file);
            lock (fx.Log)
                Assert.EndsWith(": stored", fx.Log.Skip(mark).First(l => l != null && l.StartsWith("standin: scene 3 uploaded")));
            // the upload's own preset-list requests may answer after the page's and redraw the old list: reopen until shown
            Until(() =>
            {
                var page = Page("SceneForm");
                Thread.Sleep(300);
                // Items.ContainsKey matches the item's Name, which the page sets to the scene
                // number.
                return On(() => F<ListView>(page, "listView_Scenes").Items.ContainsKey("3"));
            }, "scene 3 listed");
        }

        // The stand-in's mic starts at 1 s action time and -40 dBFS, not the designer's 0.1 s and -32 dBFS.
        [Fact]
        public void VoicePageShowsDeviceValuesOnFirstOpen()
        {
            var page = Page("VoiceForm");
            // The action-time bar counts tenths of a second, so 1 s reads 10; the threshold bar
            // counts dBFS directly.
            Until(() => On(() => F<TrackBar>(page, "trackBar_cbActTime").Value == 10 && F<TrackBar>(page, "tkbMicThreshold").Value == -40), "voice trace shown");
            // the value boxes are white: their digits are not
            var box = F<Tiger.gui.UserControls.UTextBox>(page, "txtThreshold");
            Assert.True(On(() => box.Text == "-40" && box.ForeColor.ToArgb() != box.BackColor.ToArgb()));
        }

        [Fact]
        public void VoiceTracePrioritySavedShowsAfterReopen()
        {
            var page = Page("VoiceForm");
            // A pause for the page to load its values before the priority is set; no particular
            // value is waited for.
            Thread.Sleep(500);
            int mark = Mark();
            // The log's "auto" for mic 0 comes from priority index 4.
            fx.Ui(() => { F<ComboBox>(page, "cmbPriority").SelectedIndex = 4; Call(page, "btnMicSave_Click"); });
            Until(() => Logged(mark, "voice trace mic 0 auto"), "voice trace saved");
            page = Page("VoiceForm");
            Until(() => On(() => F<ComboBox>(page, "cmbPriority").SelectedIndex == 4), "priority shown after reopen");
        }

        [Fact]
        public void TelephoneAutoAnswerShowsAfterReopen()
        {
            // the page's tree node shows only with the telephone feature: the page is opened as DevsetForm builds it
            Form page = null;
            fx.Ui(() => { page = new Tiger.app.Forms.TelCfgForm(); page.Show(); });
            Thread.Sleep(500);
            // on is the opposite of what the page shows now, so the save always changes the
            // setting whatever the device held before.
            bool on = !On(() => F<RadioButton>(page, "rbAutoROpen").Checked);
            int mark = Mark();
            // Ticks the radio button for the chosen state, applies, and closes the page.
            fx.Ui(() => { F<RadioButton>(page, on ? "rbAutoROpen" : "rbAutoRClose").Checked = true; Call(page, "btnApply_Click"); page.Close(); });
            Until(() => Logged(mark, "tel MsgTelConfSetReq: MsgSubSuccess"), "telephone config saved");
            fx.Ui(() => { page = new Tiger.app.Forms.TelCfgForm(); page.Show(); });
            // The rebuilt page must show the setting the device now holds.
            Until(() => On(() => F<RadioButton>(page, "rbAutoROpen").Checked == on), "auto-answer shown");
        }

        [Fact]
        public void GpioSaveShowsAfterReopen()
        {
            var page = Page("GPIO-3");
            Thread.Sleep(500);
            int mark = Mark();
            fx.Ui(() => { F<RadioButton>(page, "rdoGpioOut").Checked = true; Call(page, "btnApply_Click"); });
            Until(() => Logged(mark, "gpio 2 on 1 direct 1"), "gpio saved");
            page = Page("GPIO-3");
            Until(() => On(() => F<RadioButton>(page, "rdoGpioOut").Checked), "output shown after reopen");
        }

        // The limiter display's level (-10 dB) is saved and shows the same after a reopen.
        [Fact]
        public void GpioLimiterLevelShowsAfterReopen()
        {
            var page = Page("GPIO-5");
            Thread.Sleep(500);
            int mark = Mark();
            fx.Ui(() =>
            {
                F<RadioButton>(page, "rdoGpioOut").Checked = true;
                F<ComboBox>(page, "cmbEventType").SelectedIndex = 1;
                F<TrackBar>(page, "trackDisLevel").Value = -10;
                Call(page, "btnApply_Click");
            });
            Until(() => Logged(mark, "gpio 4 on 1 direct 1 type 0x82: saved"), "limiter display saved");
            page = Page("GPIO-5");
            // The level has to come back from the device on a freshly built page.
            Until(() => On(() => F<TrackBar>(page, "trackDisLevel").Value == -10), "-10 dB shown after reopen");
        }

        // A pin the device holds as the system fault output (0x85), which the page's output list has no entry for, opens.
        [Fact]
        public void GpioFaultOutputPinOpens()
        {
            int mark = Mark();
            fx.Ui(() =>
            {
                // Pin 3 is set straight in the program's GPIO list and sent with
                // SetDevGpioChnnInfo, without going through the page.
                DevManager.GpiOparamList[3].Index = 3;
                DevManager.GpiOparamList[3].GpioDirect = 1;
                DevManager.GpiOparamList[3].Onoff = true;
                DevManager.GpiOparamList[3].ControlType = 0x85;
                DevManager.GpiOparamList[3].OutLevel = 1;
                DevManager.GpiOparamList[3].SetDevGpioChnnInfo();
            });
            Until(() => Logged(mark, "gpio 3 on 1 direct 1 type 0x85: saved"), "fault output saved");
            var page = Page("GPIO-4");
            // Node "GPIO-4" is that pin: it must open with output selected and the fault choice
            // ticked.
            Assert.True(On(() => F<RadioButton>(page, "rdoGpioOut").Checked && F<RadioButton>(page, "rdoDisFailHL").Checked));
        }

        // The id is typed into its cell, which is still in edit when Apply is pressed; the reply rebuilds the rows, and a
        // click into the grid after that still works.
        [Fact]
        public void PanelConfigSavedShowsAfterReopen()
        {
            var form = new Tiger.app.ThemeForm.PanelForm();
            var grid = F<DataGridView>(form, "_gridPanels");
            fx.Ui(form.Show);
            Thread.Sleep(500);
            int mark = Mark();
            fx.Ui(() =>
            {
                // Inserts a row at the top with cell values 2, 0 and 1.
                grid.Rows.Insert(0, 2, 0, 1);
                grid.CurrentCell = grid[1, 0];
                grid.BeginEdit(true);
                // Typed into the editing control only, so Apply has to take the value from a cell
                // that is still in edit.
                grid.EditingControl.Text = "5";
                Call(form, "BtnApply_Click");
            });
            Until(() => Logged(mark, "panel config type 2 id 5"), "panel config saved");
            // The rebuilt cell holds the integer 5, which Equals tells apart from the string "5".
            Until(() => On(() => !grid.IsCurrentCellInEditMode && Equals(grid[1, 0].Value, 5)), "rows rebuilt");
            // A begin and end edit on the rebuilt grid must not throw before the form closes.
            fx.Ui(() => { grid.CurrentCell = grid[0, 0]; grid.BeginEdit(true); grid.EndEdit(); form.Close(); });
            form = new Tiger.app.ThemeForm.PanelForm();
            grid = F<DataGridView>(form, "_gridPanels");
            fx.Ui(form.Show);
            Until(() => On(() => grid.Rows.Cast<DataGridViewRow>().Any(r => Equals(r.Cells[1].Value, 5))), "panel listed after reopen");
            fx.Ui(form.Close);
        }

        // Help › Upgrade: the chosen .upd file goes to the device while Upgrading shows; the device's "done" closes it.
        [Fact]
        public void UpgradeSendsImageAndClosesWhenDone()
        {
            string file = Path.Combine(Path.GetTempPath(), "settings-" + Process.GetCurrentProcess().Id + ".upd");
            var image = new byte[5000];
            // Seed 7 makes the 5000 bytes the same on every run.
            new Random(7).NextBytes(image);
            File.WriteAllBytes(file, image);
            var form = new Tiger.app.ThemeForm.Upgrading();
            int mark = Mark();
            fx.Ui(() => { form.Show(); DevManager.UpgradeDev(file); });
            Until(() => Logged(mark, string.Format("firmware image 5000 bytes crc 0x{0:X8}: received", Tiger.bas.Core.DataPack.CalCrc32(image, 5000))), "image received");
            // Upgrading disposes of itself once the device reports that it is done.
            Until(() => On(() => form.IsDisposed), "upgrade form closed");
            File.Delete(file);
        }

        [Fact]
        public void RegisterKeyIsSentAndLicenceStaysLocked()
        {
            var form = new Tiger.app.ThemeForm.RegisterForm();
            var status = F<Label>(form, "_lblStatus");
            fx.Ui(form.Show);
            Until(() => On(() => status.Text == Res("RegisterForm_KeyLock")), "licence status");
            int mark = Mark();
            // The status is blanked first, so the later wait only passes once the form writes the
            // locked text again after the device's reply.
            fx.Ui(() => { status.Text = ""; F<TextBox>(form, "_txtKey").Text = "ABCD-1234"; Call(form, "BtnOk_Click"); });
            Until(() => Logged(mark, "licence key ABCD-1234: refused"), "key sent");
            Until(() => On(() => status.Text == Res("RegisterForm_KeyLock")), "still locked");
            fx.Ui(form.Close);
        }

        [Fact]
        public void CcGeneratorBuildsCommandWithChecksum()
        {
            var form = new Tiger.app.ThemeForm.CcForm();
            string code = null;
            fx.Ui(() =>
            {
                form.Show();
                F<ComboBox>(form, "m_cbCommand1").SelectedIndex = 0;
                // The generated command as hex text.
                code = F<TextBox>(form, "textBox1").Text;
                form.Close();
            });
            // Sixteen hex digits make eight bytes. Bytes three to seven, at text positions 4 to
            // 13, are added up, and only the low byte of the sum must equal the last byte. For a
            // code beginning A5AB013001C800, the sum is 0x01+0x30+0x01+0xC8+0x00 = 250, so it
            // would end in FA.
            Assert.Equal(16, code.Length);
            int sum = 0;
            for (int i = 4; i < 14; i += 2)
                sum += Convert.ToByte(code.Substring(i, 2), 16);
            Assert.Equal((byte)sum, Convert.ToByte(code.Substring(14), 16));
        }

        // Scene 200 lies in the allowed 1-255, and an input volume of 1.1 dB is 110 hundredths.
        [Fact]
        public void CcGeneratorEncodesHighSceneAndHundredths()
        {
            var form = new Tiger.app.ThemeForm.CcForm();
            string scene = null, volume = null;
            fx.Ui(() =>
            {
                form.Show();
                F<ComboBox>(form, "m_cbCommand1").SelectedIndex = 0;
                // 200 is 0xC8, which shows in the code as C8 after the 01 in position six.
                F<TextBox>(form, "m_cbParam").Text = "200";
                scene = F<TextBox>(form, "textBox1").Text;
                F<ComboBox>(form, "m_cbCommand1").SelectedIndex = 1;
                F<ComboBox>(form, "m_cbCommand2").SelectedIndex = 7;
                // 1.1 dB becomes 110 hundredths, 0x006E, which closes the expected prefix.
                F<TextBox>(form, "m_cbParam").Text = "1.1";
                volume = F<TextBox>(form, "textBox1").Text;
                form.Close();
            });
            Assert.StartsWith("A5AB013001C800", scene);
            Assert.StartsWith("A5AB023701006E", volume);
        }

        [Fact]
        public void AboutShowsDeviceSerial()
        {
            var form = new Tiger.app.FormAbout();
            string serial = null;
            fx.Ui(() => { form.Show(); serial = F<TextBox>(form, "serial_no").Text; form.Close(); });
            Assert.Equal(Res("About_Serial_no") + "SN02007F000047", serial);
        }
    }
}
