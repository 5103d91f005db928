/*
 * Shows and edits the serial port settings of the current device. Picking a port asks DevManager
 * for the serial settings, the GetSerialed event delivers them as an array, and ShowSerialInfo
 * copies the entry for the chosen port into the four dropdowns. Each dropdown change recomputes
 * whether Apply is enabled by comparing the selections with that cached entry. Apply and Reset
 * both write a SerialInfo back through DevManager. The event handler attached in the constructor
 * stays attached until FormClosing removes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;

namespace Tiger.app.SettingForm
{
    public partial class SetserialForm : Form
    {
        /// <summary>
        /// Settings cache from the last GetSerialed reply, indexed by the port's position in
        /// cmbUARTnum (0 for the first item, 1 for the second). It is null until the first reply,
        /// and every method that reads it returns early or disables Apply while it is null.
        /// </summary>
        public SerialInfo[] SerialInfo;

        //串口波特率
        private readonly Dictionary<uint, int> _baudRateDic = new Dictionary<uint, int>();

        public SetserialForm()
        {
            InitializeComponent();
            _baudRateDic.Clear();
            // Keys follow the same order as cmbBit's items, so each value is the dropdown index
            // for that rate, e.g. 9600 maps to 5 and 115200 to 11.
            _baudRateDic.Add(300u, 0);
            _baudRateDic.Add(600u, 1);
            _baudRateDic.Add(1200u, 2);
            _baudRateDic.Add(2400u, 3);
            _baudRateDic.Add(4800u, 4);
            _baudRateDic.Add(9600u, 5);
            _baudRateDic.Add(14400u, 6);
            _baudRateDic.Add(19200u, 7);
            _baudRateDic.Add(38400u, 8);
            _baudRateDic.Add(56000u, 9);
            _baudRateDic.Add(57600u, 10);
            _baudRateDic.Add(115200u, 11);

            ControlBox = false;//点掉右上角X
            // Paired with the removal in SetserialForm_FormClosing, so the handler only runs while
            // the form is open.
            DevManager.GetSerialed += DevManager_GetSerialed;
        }

        private void SetserialForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.GetSerialed -= DevManager_GetSerialed;
        }

        private void SetserialForm_Load(object sender, EventArgs e)
        {
            // Localized resource texts replace the designer's default captions at load time.
            Text = Properties.Resources.SetserialForm_FormText;
            lblNum.Text = Properties.Resources.SetserialForm_SerialNum;
            lblBit.Text = Properties.Resources.SetserialForm_Baud;
            lblParity.Text = Properties.Resources.SetserialForm_Parity;
            lblDateBit.Text = Properties.Resources.SetserialForm_Data;
            lblStopBit.Text = Properties.Resources.SetserialForm_Stop;

            btnUartSave.Text = Properties.Resources.SetserialForm_SerialSave;
            button_Reset.Text = Properties.Resources.SetserialForm_Reset;

            // Moving the selection from none to index 0 raises cmbUARTnum_SelectedIndexChanged,
            // which starts the first read of settings from the device.
            cmbUARTnum.SelectedIndex = 0;
        }

        private void DevManager_GetSerialed(object sender, NetEventArgs e)
        {
            // e.Obj must be an Array whose elements are all SerialInfo, since Cast throws
            // InvalidCastException on any other element. Each reply replaces the whole cache
            // rather than merging into it.
            SerialInfo = ((Array)e.Obj).Cast<SerialInfo>().ToArray();
            ShowSerialInfo(cmbUARTnum.SelectedIndex);
        }

        private void cmbUARTnum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a current device nothing is requested, so the cache and the dropdowns keep
            // their previous values.
            if (DevManager.CurrentDevice != null)
            {
                DevManager.GetSerial();
            }
        }

        /// <summary>
        /// serialNum must be a valid index into SerialInfo. A stored value outside the listed
        /// choices leaves that dropdown unchanged. Each SelectedIndex assignment that changes the
        /// index raises that dropdown's handler, which reruns Setbutton_SaveEnabel. The final call
        /// covers the case where no index changed.
        /// </summary>
        public void ShowSerialInfo(int serialNum)
        {
            if (SerialInfo == null)
            {
                return;
            }

            // Each rate maps to its position in cmbBit's item order, e.g. 56000 selects index 9.
            if (SerialInfo[serialNum].Band == 300u)
            {
                cmbBit.SelectedIndex = 0;
            }
            else if (SerialInfo[serialNum].Band == 600u)
            {
                cmbBit.SelectedIndex = 1;
            }
            else if (SerialInfo[serialNum].Band == 1200u)
            {
                cmbBit.SelectedIndex = 2;
            }
            else if (SerialInfo[serialNum].Band == 2400u)
            {
                cmbBit.SelectedIndex = 3;
            }
            else if (SerialInfo[serialNum].Band == 4800u)
            {
                cmbBit.SelectedIndex = 4;
            }
            else if (SerialInfo[serialNum].Band == 9600u)
            {
                cmbBit.SelectedIndex = 5;
            }
            else if (SerialInfo[serialNum].Band == 14400u)
            {
                cmbBit.SelectedIndex = 6;
            }
            else if (SerialInfo[serialNum].Band == 19200u)
            {
                cmbBit.SelectedIndex = 7;
            }
            else if (SerialInfo[serialNum].Band == 38400u)
            {
                cmbBit.SelectedIndex = 8;
            }
            else if (SerialInfo[serialNum].Band == 56000u)
            {
                cmbBit.SelectedIndex = 9;
            }
            else if (SerialInfo[serialNum].Band == 57600u)
            {
                cmbBit.SelectedIndex = 10;
            }
            else if (SerialInfo[serialNum].Band == 115200u)
            {
                cmbBit.SelectedIndex = 11;
            }

            // The parity code equals the list position: 0 is NONE, 1 is the second item, 2 is
            // EVEN.
            if (SerialInfo[serialNum].Parity == 0)
            {
                cmbParity.SelectedIndex = 0;
            }
            else if (SerialInfo[serialNum].Parity == 1)
            {
                cmbParity.SelectedIndex = 1;
            }
            else if (SerialInfo[serialNum].Parity == 2)
            {
                cmbParity.SelectedIndex = 2;
            }
            // Data bits 5 to 8 map to indexes 0 to 3, i.e. the stored value minus 5.
            if (SerialInfo[serialNum].Data == 5)
            {
                cmbDateBit.SelectedIndex = 0;
            }
            else if (SerialInfo[serialNum].Data == 6)
            {
                cmbDateBit.SelectedIndex = 1;
            }
            else if (SerialInfo[serialNum].Data == 7)
            {
                cmbDateBit.SelectedIndex = 2;
            }
            else if (SerialInfo[serialNum].Data == 8)
            {
                cmbDateBit.SelectedIndex = 3;
            }

            // A stop value of 1 selects index 0 and 2 selects index 1.
            if (SerialInfo[serialNum].Stop == 1)
            {
                cmbStopBit.SelectedIndex = 0;
            }
            else if (SerialInfo[serialNum].Stop == 2)
            {
                cmbStopBit.SelectedIndex = 1;
            }

            Setbutton_SaveEnabel(serialNum);
        }

        private void btnUartSave_Click(object sender, EventArgs e)
        {
            // Rate, data bits and stop bits are parsed from the displayed item text, but parity
            // uses the index because its items are names. For example, 19200, EVEN, 8 and 1 on the
            // second port give SerialInfo(1, 19200, 2, 8, 1).
            var band = (uint)Convert.ToInt32(cmbBit.Text);
            var parity = (byte)Convert.ToInt32(cmbParity.SelectedIndex);
            var data = (byte)Convert.ToInt32(cmbDateBit.Text);
            var stop = (byte)Convert.ToInt32(cmbStopBit.Text);
            var serialInfo = new SerialInfo((uint)cmbUARTnum.SelectedIndex, band, parity, data, stop);
            DevManager.SetSerialInfo(serialInfo);
            // Reading back after the write raises GetSerialed, which refreshes the dropdowns from
            // the device's reply and recomputes Apply.
            DevManager.GetSerial();
        }

        /// <summary>
        /// Enables Apply when at least one dropdown differs from the cached entry for the given
        /// port. It checks baud, parity, data and stop in that order and stops at the first
        /// mismatch. It disables Apply when everything matches or nothing is cached. A stored value
        /// not among the listed choices never counts as a mismatch. Example: stored 9600 with
        /// cmbBit at index 11 (115200) gives 11 != 5, so Apply is enabled.
        /// </summary>
        private void Setbutton_SaveEnabel(int serialNum)
        {
            if (SerialInfo == null)
            {
                btnUartSave.Enabled = false;
                return;
            }

            if (SerialInfo[serialNum].Band == 300u && cmbBit.SelectedIndex != 0)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Band == 600u && cmbBit.SelectedIndex != 1)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Band == 1200u && cmbBit.SelectedIndex != 2)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Band == 2400u && cmbBit.SelectedIndex != 3)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Band == 4800u && cmbBit.SelectedIndex != 4)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Band == 9600u && cmbBit.SelectedIndex != 5)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Band == 14400u && cmbBit.SelectedIndex != 6)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Band == 19200u && cmbBit.SelectedIndex != 7)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Band == 38400u && cmbBit.SelectedIndex != 8)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Band == 56000u && cmbBit.SelectedIndex != 9)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Band == 57600u && cmbBit.SelectedIndex != 10)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Band == 115200u && cmbBit.SelectedIndex != 11)
            {
                btnUartSave.Enabled = true;
                return;
            }

            if (SerialInfo[serialNum].Parity == 0 && cmbParity.SelectedIndex != 0)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Parity == 1 && cmbParity.SelectedIndex != 1)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Parity == 2 && cmbParity.SelectedIndex != 2)
            {
                btnUartSave.Enabled = true;
                return;
            }

            if (SerialInfo[serialNum].Data == 5 && cmbDateBit.SelectedIndex != 0)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Data == 6 && cmbDateBit.SelectedIndex != 1)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Data == 7 && cmbDateBit.SelectedIndex != 2)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Data == 8 && cmbDateBit.SelectedIndex != 3)
            {
                btnUartSave.Enabled = true;
                return;
            }

            if (SerialInfo[serialNum].Stop == 1 && cmbStopBit.SelectedIndex != 0)
            {
                btnUartSave.Enabled = true;
                return;
            }
            if (SerialInfo[serialNum].Stop == 2 && cmbStopBit.SelectedIndex != 1)
            {
                btnUartSave.Enabled = true;
                return;
            }
            // Reached only when no field differs from the cache.
            btnUartSave.Enabled = false;
        }

        private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All four setting dropdowns rerun the comparison against the port currently chosen in
            // cmbUARTnum.
            Setbutton_SaveEnabel(cmbUARTnum.SelectedIndex);
        }

        private void cmbBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(cmbUARTnum.SelectedIndex);
        }

        private void cmbDateBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(cmbUARTnum.SelectedIndex);
        }

        private void cmbStopBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(cmbUARTnum.SelectedIndex);
        }

        /// <summary>
        /// Restores 9600 baud, no parity, 8 data bits and 1 stop bit for the chosen port.
        /// </summary>
        private void button_Reset_Click(object sender, EventArgs e)
        {
            if (SerialInfo == null)
            {
                return;
            }

            // The cached entry is changed in place before sending. ShowSerialInfo then shows these
            // defaults from the cache without another device read, and Apply ends disabled because
            // the selections match.
            SerialInfo[cmbUARTnum.SelectedIndex].Band = 9600u;
            SerialInfo[cmbUARTnum.SelectedIndex].Parity = 0;
            SerialInfo[cmbUARTnum.SelectedIndex].Data = 8;
            SerialInfo[cmbUARTnum.SelectedIndex].Stop = 1;
            DevManager.SetSerialInfo(SerialInfo[cmbUARTnum.SelectedIndex]);
            ShowSerialInfo(cmbUARTnum.SelectedIndex);
        }
    }
}
