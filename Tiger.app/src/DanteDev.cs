/*
 * Backs a borderless settings form for a Dante device, where the user can view and edit the device
 * name and receive latency, reboot the device or clear its configuration. Requests go out through
 * DantePresenters, and replies arrive later on DevManager.DanteEvent, where DResHandle routes them
 * by message subtype to handlers that update the controls. The constructor subscribes before
 * InfoGet sends the initial latency and name queries, and UiInit fills the latency list first
 * because the handlers select entries by index. Each Apply button is disabled while its request is
 * pending and is re-enabled by the matching reply or by a 3000 ms timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Tiger.bas;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using Tiger.app.Presenters;
using Tiger.gui.Controls;

namespace Tiger.app
{
    public partial class DanteDev : Form
    {

        /// <summary>
        /// Matches any run of characters other than ASCII letters, digits and hyphen, so one match
        /// means the name holds a disallowed character.
        /// </summary>
        string pattern = @"[^A-Za-z0-9\-]+";
        List<byte> LocalBuf = new List<byte>();
        public DanteDev()
        {
            InitializeComponent();
            FormClosing += UnRegistEvent;
            // UiInit has to add the latency items before any latency reply can set SelectedIndex,
            // and the event has to be subscribed before InfoGet so the first replies reach
            // DResHandle.
            UiInit();
            RegistEvent();
            InfoGet();
        }
        private void UnRegistEvent(object sender, FormClosingEventArgs e)
        {
            // Detaches from the shared DevManager.DanteEvent so replies arriving after the form
            // closes no longer call into this form's controls.
            DevManager.DanteEvent -= DResHandle;
        }

        void InfoGet()
        {
            DantePresenters.DanteGetLatency();
            DantePresenters.DanteGetDevName();
        }

        void UiInit()
        {
            reNameBox.Text = Properties.Resources.Dante_R_Dev;
            sRateBox.Text = Properties.Resources.Dante_S_Rate;
            EncBox.Text = Properties.Resources.Dante_Encoding;
            ResetBox.Text = Properties.Resources.Dante_Reset_Dev;
            labelCur.Text = Properties.Resources.Dante_Cur;
            labelEncoding.Text = Properties.Resources.Dante_Encoding+":";
            labelSrate.Text = Properties.Resources.Dante_S_Rate+":";
            btnApply3.Text = Properties.Resources.GPIOForm_btnApply;
            btnApply4.Text = Properties.Resources.GPIOForm_btnApply;
            LatencyBox.Text = Properties.Resources.Dante_latency;
            btnReboot.Text = Properties.Resources.Dante_Reboot;
            labellatency.Text = Properties.Resources.Dante_latency2;
            labelCurV.Text = "";
            // The order of these five items is the index mapping used by DanteLcyGetHandle and
            // both apply handlers: 0=250 µs, 1=500 µs, 2=1 ms, 3=2 ms, 4=5 ms.
            cmblatency.Items.Add("250" + Properties.Resources.Dante_USec);
            cmblatency.Items.Add("500" + Properties.Resources.Dante_USec);
            cmblatency.Items.Add("1" + Properties.Resources.Dante_MSec);
            cmblatency.Items.Add("2" + Properties.Resources.Dante_MSec);
            cmblatency.Items.Add("5" + Properties.Resources.Dante_MSec);
        }

        /// <summary>
        /// Last accepted device name, used to roll back an edit that fails the filter.
        /// </summary>
        string param1;
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only input clears both the box and the saved value.
            if (dNameBox.Text.Trim() == string.Empty)
            {
                dNameBox.Text = "";
                param1 = "";
                return;
            }

            // Text that begins with '-' is stored as is, without the character or length check
            // below.
            if (dNameBox.Text.ElementAt(0) == '-')
            {
                param1 = dNameBox.Text;
                return;
            }

            //过滤非法字符
            Match match = Regex.Match(dNameBox.Text, pattern);
            // Rejects a disallowed character or a length of 16 or more, so at most 15 characters
            // are kept: typing "abc!" after "abc" restores "abc", and the caret moves to the end.
            if (match.Success || dNameBox.Text.Length>=16)
            {
                dNameBox.Text = param1;
                dNameBox.SelectionStart = dNameBox.Text.Length;
            }
            else
            {
                param1 = dNameBox.Text;
            }

        }

        void RegistEvent()
        {
            DevManager.DanteEvent += DResHandle;
            btnClear.Click += ConfigClear;
            // Name replies set dNameBox.Text too, so a received name also passes through this
            // filter.
            dNameBox.TextChanged += textBox1_TextChanged;
        }


        private void ConfigClear(object sender, EventArgs e)
        {
            SettingForm.ClearForm frm = new SettingForm.ClearForm();
            frm.ShowDialog();
        }
        private  void DResHandle(object sender, NetEventArgs e)
        {
            // The reset, sample-rate, encoding and clocking replies fall through to default and
            // are ignored.
            switch ((EMsgDante)(e.MsgSub))
            {
                case (EMsgDante.DtDevTxchannelRenameRes):
                case (EMsgDante.DtDevGetLocalRes):
                    DanteGetInfoHandle(e);
                    break;
                case (EMsgDante.DtGetRxLatencyRes):
                    DanteLcyGetHandle(e);
                    break;
                case (EMsgDante.DtGetDeviceNameRes):
                    DanteGetDevName(e);
                    break;
                case (EMsgDante.DtSetRxLatencyRes):
                    DanteSetRLcyHandle(e);
                    break;
                case (EMsgDante.DtDevSetDeviceNameRes):
                    DanteSetDevName(e);
                    break;
                case (EMsgDante.DtSysResetRes):
                case (EMsgDante.DtSrateControlRes):
                case (EMsgDante.DtSrateStatusRes):
                case (EMsgDante.DtEncStatusRes):
                case (EMsgDante.DtEncControlRes):
                case (EMsgDante.DtClockingControlRes):
                case (EMsgDante.DtClockingStatusRes):
                default:
                    break;
            }
        }

        void DanteSetRLcyHandle(NetEventArgs e)
        {
            // Re-enables Apply whatever the result; timer1 re-enables it if no reply arrives.
            this.btnApply3.Enabled = true;

        }

        void DanteGetDevName(NetEventArgs e)
        {
            if (e.Result == StrCode.Success)
            {
                byte[] bState = (byte[])e.Obj;
                // Only the value bytes taken by GetValBytes are decoded as UTF-8, unlike
                // DanteSetDevName, which decodes the whole payload.
                dNameBox.Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(bState));

            }
        }

        void DanteGetInfoHandle(NetEventArgs e)
        {
            StrCode res = e.Result;
        }
        void DanteLcyGetHandle(NetEventArgs danteResArgs)
        {
            StrCode res = danteResArgs.Result;
            switch (res)
            {
                case (StrCode.Success):
                    DanteRxLatency mResult = (DanteRxLatency)danteResArgs.Obj;
                    // Latency is in microseconds: a reply of 1000 selects index 2 and shows "1"
                    // plus the millisecond unit. Any other value leaves the list and label
                    // unchanged.
                    switch (mResult.Latency)
                    {
                        case 250:
                            cmblatency.SelectedIndex = 0;
                            labelCurV.Text = "250" + Properties.Resources.Dante_USec;
                            break;
                        case 500:
                            cmblatency.SelectedIndex = 1;
                            labelCurV.Text = "500" + Properties.Resources.Dante_USec;
                            break;
                        case 1000:
                            cmblatency.SelectedIndex = 2;
                            labelCurV.Text = "1" + Properties.Resources.Dante_MSec;
                            break;
                        case 2000:
                            cmblatency.SelectedIndex = 3;
                            labelCurV.Text = "2" + Properties.Resources.Dante_MSec;
                            break;
                        case 5000:
                            cmblatency.SelectedIndex = 4;
                            labelCurV.Text = "5" + Properties.Resources.Dante_MSec;
                            break;
                        default:
                            break;
                    }
                    break;
                case (StrCode.Failure):
                    break;
                default:
                    break;
            }
        }


        void DanteSetDevName(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == StrCode.Success)
            {
                byte[] bState = (byte[])danteResArgs.Obj;
                // The whole payload is decoded as UTF-8 and then passes through the name filter.
                dNameBox.Text = Encoding.UTF8.GetString(bState);
            }
            // Re-enabled on success and on failure alike.
            this.btnApply4.Enabled = true;

        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            DantePresenters.DanteSetDevName(dNameBox.Text);
            this.btnApply4.Enabled = false;
            // timerSet re-enables Apply after 3000 ms in case no reply arrives.
            this.timerSet.Start();
        }

        private void btnReboot_Click(object sender, EventArgs e)
        {

            var res = MessageBox.Show(Properties.Resources.Dante_RebootTip, "", MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes)
            {
                // Sent only after the user confirms with Yes.
                DantePresenters.DanteReset(new DanteSysReset() { Mode = 0 });
            }
        }

        /// <summary>
        /// The designer wires this to btnClear's Click, and RegistEvent later adds ConfigClear to
        /// the same event, so a click first sends the selected latency and then opens the clear
        /// dialog. With nothing selected, Latency is left unset before sending.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DanteRxLatency rxLatency = new DanteRxLatency();
            switch (cmblatency.SelectedIndex)
            {
                case 0:
                    rxLatency.Latency = 250;
                    break;
                case 1:
                    rxLatency.Latency = 500;
                    break;
                case 2:
                    rxLatency.Latency = 1000;
                    break;
                case 3:
                    rxLatency.Latency = 2000;
                    break;
                case 4:
                    rxLatency.Latency = 5000;
                    break;
                default:
                    break;
            }
            DantePresenters.DanteSetLatency(rxLatency);
        }

        private void btnApply3_Click(object sender, EventArgs e)
        {
            // Same index-to-microseconds mapping as the list filled in UiInit, for example index 3
            // gives 2000.
            DanteRxLatency rxLatency = new DanteRxLatency();
            switch (cmblatency.SelectedIndex)
            {
                case 0:
                    rxLatency.Latency = 250;
                    break;
                case 1:
                    rxLatency.Latency = 500;
                    break;
                case 2:
                    rxLatency.Latency = 1000;
                    break;
                case 3:
                    rxLatency.Latency = 2000;
                    break;
                case 4:
                    rxLatency.Latency = 5000;
                    break;
                default:
                    break;
            }
            DantePresenters.DanteSetLatency(rxLatency);
            // Disabled until DanteSetRLcyHandle or timer1 re-enables it.
            this.btnApply3.Enabled = false;
            this.timer1.Start();
        }

        private void timerSet_Tick(object sender, EventArgs e)
        {
            // Each tick re-enables Apply only if it is still disabled.
            if (!btnApply4.Enabled)
                btnApply4.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!btnApply3.Enabled)
                btnApply3.Enabled = true;
        }
    }
}
