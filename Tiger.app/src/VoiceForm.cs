/*
 * Edits a connected device's voice-tracking settings and sends live PTZ commands to a camera. On
 * Load, InitUI fills every list, and InitData then subscribes to the DevManager get/set events and
 * asks for channel 0's trace record. Each reply is drawn into the controls by ShowVoiceTraceInfo
 * while isUpdate is set. Most setting controls, when the user changes them, call btnMicSave_Click
 * straight away. That method packs every control into one MeterCustomCmd and sends it. PTZ buttons
 * send a move on mouse down and a stop on mouse up, and the custom command box is kept as
 * space-separated hex pairs that are parsed into bytes for saving or test sending.
 */
using System;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.bas.Configuration;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using Tiger.gui.Lib;

namespace Tiger.app
{
    public partial class VoiceForm : Form
    {
        /// <summary>
        /// True only while ShowVoiceTraceInfo writes device values into the controls. The change
        /// handlers check it, so values just received are not sent straight back to the device as a
        /// save.
        /// </summary>
        private bool isUpdate = false;
        /// <summary>
        /// Set by KeyDown when Ctrl+V or Ctrl+C is pressed, then read and cleared by the next
        /// KeyPress. This lets the control character of that shortcut through the hex-only key
        /// filter.
        /// </summary>
        private bool isCtrlVOrC = false;
        public VoiceForm()
        {
            InitializeComponent();
            // Hides the title-bar buttons; together with the borderless style set in the designer,
            // the form has no window chrome of its own.
            ControlBox = false;
        }

        /// <summary>
        /// The order matters: InitUI must add the list items before InitData can lead to
        /// ShowVoiceTraceInfo, which sets SelectedIndex values that need those items to exist.
        /// </summary>
        private void VoiceForm_Load(object sender, EventArgs e)
        {
            InitUI();
            InitData();
        }

        /// <summary>
        /// List positions double as the values sent to the device, because SelectedIndex is cast
        /// straight to a byte. Item text is usually the index plus one, so picking "1" sends 0.
        /// </summary>
        private void InitUI()
        {
            // 标题
            Text = Properties.Resources.VoiceForm;

            // PTZ操作
            PTZGroupBox.Text = Properties.Resources.VoiceForm_CameraSettings;
            button_PTZ_ZOOM_IN.Text = Properties.Resources.VoiceForm_ZoomIn;
            button_PTZ_ZOOM_OUT.Text = Properties.Resources.VoiceForm_ZoomOut;
            button_PTZ_FOCUS_FAR.Text = Properties.Resources.VoiceForm_FocusFar;
            button_PTZ_FOCUS_NEAR.Text = Properties.Resources.VoiceForm_FocusNear;
            button_PTZ_APER_SMALL.Text = Properties.Resources.VoiceForm_AperSmall;
            button_PTZ_APER_BIG.Text = Properties.Resources.VoiceForm_AperBig;
            lblInter.Text = Properties.Resources.VoiceForm_lblInter;
            ClearBt.Text = Properties.Resources.VoiceForm_Clear;
            PTZSaveBt.Text = Properties.Resources.VoiceForm_PZTSave;
            CallBt.Text = Properties.Resources.VoiceForm_Call;
            CamAddrLabel.Text = Properties.Resources.VoiceForm_CameraAddr;
            ProTypeLabel.Text = Properties.Resources.VoiceForm_ProtocalType;
            PreNumLabel.Text = Properties.Resources.VoiceForm_PresetNum;

            // 跟踪设置
            TraceGroupBox.Text = Properties.Resources.VoiceForm_TraceSettings;
            lblTrackType.Text = Properties.Resources.VoiceForm_Track;
            lblTrackThreshold.Text = Properties.Resources.VoiceForm_Threshold;
            lblDefaultMic.Text = Properties.Resources.VoiceForm_DefaultMic;
            lblMicNum.Text = Properties.Resources.VoiceForm_MicNum;
            lblMicPriority.Text = Properties.Resources.VoiceForm_MicPriority;
            lblMicSPort.Text = Properties.Resources.VoiceForm_SerialNO;
            lblMicCamAdd.Text = Properties.Resources.VoiceForm_CameraAddr;
            lblMicProtocl.Text = Properties.Resources.VoiceForm_ProtocalType;
            lblMicPreset.Text = Properties.Resources.VoiceForm_PresetNum;
            lblActTime.Text = Properties.Resources.VoiceForm_lblActTime;
            Speedlabel.Text = Properties.Resources.VoiceForm_Speedlabel;
            chkBoundMic.Text = Properties.Resources.VoiceForm_BoundMic;
            btnMicSave.Text = Properties.Resources.VoiceForm_MicSave;
            CamSerialLabel.Text = Properties.Resources.VoiceForm_SerialNO;
            MicGroupBox.Text = Properties.Resources.VoiceForm_MicGroup;
            myGroupBox2.Text = Properties.Resources.VoiceForm_Track;
            myGroupBox1.Text = Properties.Resources.VoiceForm_PresetCtrl;
            chkVidicon.Text = Properties.Resources.VoiceForm_Vidicon;
            chkTrial.Text = Properties.Resources.VoiceForm_CustomCMD;
            Customgroup.Text = Properties.Resources.VoiceForm_CustomCMD;
            chkCostum.Text = Properties.Resources.VoiceForm_EnabledCustomCMD;
            btnCustomSent.Text = Properties.Resources.VoiceForm_CustomSent;
            lblTime.Text = Properties.Resources.VoiceForm_SwitchTime;
            MicTracegroup.Text = Properties.Resources.VoiceForm_MicTraceSeting;
            lblCustomPort.Text = Properties.Resources.VoiceForm_SerialNO;

            button_PTZ_DIR_UP.Text = Properties.Resources.VoiceForm_Up;
            button_PTZ_DIR_DOWN.Text = Properties.Resources.VoiceForm_Down;
            button_PTZ_DIR_LEFT.Text = Properties.Resources.VoiceForm_Left;
            button_PTZ_DIR_RIGHT.Text = Properties.Resources.VoiceForm_right;

            // With InChnnNum = 4, the loop runs i = 1..10. cmbDefaultMic gets None, 1, 2, 3, 4,
            // 5#, …, 10# (11 items) and ChnnNumComboBox gets the same list without None (10
            // items). A default-mic index is therefore the channel index plus one.
            cmbDefaultMic.Items.Add("None");
            for (int i = 1; i <= BasicConfig.ModuleInfo.InChnnNum + 6; i++)
            {
                if (i > BasicConfig.ModuleInfo.InChnnNum)
                {
                    cmbDefaultMic.Items.Add(i + "#");
                    ChnnNumComboBox.Items.Add(i + "#");
                }
                else
                {
                    cmbDefaultMic.Items.Add(i);
                    ChnnNumComboBox.Items.Add(i);
                }
            }
            cmbDefaultMic.SelectedIndex = -1;
            ChnnNumComboBox.SelectedIndex = -1;
            // Priorities show as 1..7 but are stored as indexes 0..6; ShowVoiceTraceInfo accepts
            // only 0..6 back.
            for (int i = 0; i < 7; i++)
            {
                cmbPriority.Items.Add(i + 1);
            }
            cmbPriority.SelectedIndex = -1;

            // Addresses and presets show as 1..32 and are sent as 0..31. This matches the < 32
            // range checks in ShowVoiceTraceInfo.
            for (int i = 0; i < 32; i++)
            {
                cmbVidiconAddMic.Items.Add(i + 1);
                cmbPresetMic.Items.Add(i + 1);
                CamAddrComboBox.Items.Add(i + 1);
                PreNumComboBox.Items.Add(i + 1);
            }

            // Speeds 10, 20, …, 120. The default index 4 is 50, and the PTZ handlers rebuild the
            // speed as (index + 1) * 10, which gives the same number as the item text.
            for (int i = 1; i <= 12; i++)
            {
                SpeedcomboBox.Items.Add(i * 10);
            }
            SpeedcomboBox.SelectedIndex = 4;
            cmbVidiconAddMic.SelectedIndex = -1;
            cmbPresetMic.SelectedIndex = -1;
            CamAddrComboBox.SelectedIndex = 0;
            PreNumComboBox.SelectedIndex = 0;

            // Port choices are index 0 and 1; the device's serialNum fields are accepted only in
            // that range.
            cmbMicSPort.Items.Add("232");
            cmbMicSPort.Items.Add("485");
            cmbMicSPort.SelectedIndex = -1;

            cmbCustomPort.Items.Add("232");
            cmbCustomPort.Items.Add("485");
            cmbCustomPort.SelectedIndex = -1;

            // Protocol index 0..2 is sent as the protocol byte. PTZ_MouseuUp treats indexes 0 and
            // 1 alike and gives index 2 its own stop commands.
            cmbProtoclMic.Items.Add("PELCOL_D");
            cmbProtoclMic.Items.Add("PELCOL_P");
            cmbProtoclMic.Items.Add("VISCA");
            cmbProtoclMic.SelectedIndex = -1;

            CamSerialComboBox.Items.Add("232");
            CamSerialComboBox.Items.Add("485");
            CamSerialComboBox.SelectedIndex = 0;

            ProTypeComboBox.Items.Add("PELCOL_D");
            ProTypeComboBox.Items.Add("PELCOL_P");
            ProTypeComboBox.Items.Add("VISCA");

            // Setting ChnnNumComboBox here raises its SelectedIndexChanged. When connected, that
            // already requests channel 0's record, before InitData has subscribed to the reply
            // event.
            ChnnNumComboBox.SelectedIndex = 0;
            CamSerialComboBox.SelectedIndex = 0;
            CamAddrComboBox.SelectedIndex = 0;
            ProTypeComboBox.SelectedIndex = 0;
            PreNumComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs only when a device is present. The handlers added here are removed again in
        /// VoiceForm_FormClosing.
        /// </summary>
        private void InitData()
        {
            // 不为null，则已连接上设备
            if (DevManager.CurrentDevice != null)
            {
                DevManager.GetAutoTraced += VoiceManager_GetAutoTraced;
                DevManager.SetAutoTraced += VoiceManager_SetAutoTraced;

                // The reply arrives later through GetAutoTraced and is shown by
                // ShowVoiceTraceInfo.
                DevManager.VoiceParam.GetVoiceTraceInfo(0);
            }
        }

        /// <summary>
        /// Only a failed save is reported to the user; a successful save shows nothing.
        /// </summary>
        private void VoiceManager_SetAutoTraced(object sender, NetEventArgs e)
        {
            if (e.Result == StrCode.Failure)
            {
                MsgBoxEx.Error(Properties.Resources.VoiceForm_SaveCustomCmdFailed);
            }
        }

        /// <summary>
        /// The event data is not used; the handler reads the record the device manager keeps in
        /// VoiceParam.CustomCmd.
        /// </summary>
        private void VoiceManager_GetAutoTraced(object sender, NetEventArgs e)
        {
            ShowVoiceTraceInfo();
        }

        private EPtzcmdType GetButtonCmdType(string buttonName)
        {
            // With no underscore, IndexOf gives -1 and the Substring call below takes the whole
            // name.
            int sepIndex = buttonName.IndexOf('_');
            // The command name is everything after the first underscore of the button name, e.g.
            // "button_PTZ_DIR_UP" gives "PTZ_DIR_UP", and without its underscores "PTZDIRUP", the
            // enum's PtzDirUp. Enum.Parse ignores case. Renaming a PTZ
            // button away from this pattern makes Enum.Parse throw on the first click.
            string targetStr = buttonName.Substring(sepIndex + 1, buttonName.Length - sepIndex - 1).Replace("_", "");
            EPtzcmdType cmdType = (EPtzcmdType)Enum.Parse(typeof(EPtzcmdType), targetStr, true);

            return cmdType;
        }

        /// <summary>
        /// Sends nothing while not connected. Port, address and protocol are the current list
        /// indexes cast to bytes, so an unselected list (-1) would go out as 255. The param value
        /// is the speed for moves and the preset index for preset commands.
        /// </summary>
        private void SendPTZCmd(EPtzcmdType cmdType, int param)
        {
            if (DevManager.ConnState == false) return;

            PtzCtrlInfo ptzCtrlInfo = new PtzCtrlInfo(
                (byte)CamSerialComboBox.SelectedIndex,
                (byte)CamAddrComboBox.SelectedIndex,
                (byte)ProTypeComboBox.SelectedIndex,
                (byte)param,
                cmdType);
            DevManager.VoiceParam.SendPtzCmd(ptzCtrlInfo);
        }

        /// <summary>
        /// Starts the motion while the button is held. For example, speed index 4 gives (4 + 1) *
        /// 10 = 50.
        /// </summary>
        private void PTZ_MouseDown(object sender, MouseEventArgs e)
        {
            // PTZ左右上下，根据转速发送命令
            EPtzcmdType cmdType = GetButtonCmdType((sender as Button).Name);
            int around = (SpeedcomboBox.SelectedIndex + 1) * 10;

            SendPTZCmd(cmdType, around);
        }

        /// <summary>
        /// Turns the released button into a stop command. Protocol indexes 0 and 1 get the single
        /// PtzStopAction. Protocol index 2 gets a stop per button group as listed below, and any
        /// command not listed is sent unchanged.
        /// </summary>
        private void PTZ_MouseuUp(object sender, MouseEventArgs e)
        {
            EPtzcmdType buttonCmdType = GetButtonCmdType((sender as Button).Name);
            int proType = ProTypeComboBox.SelectedIndex;
            EPtzcmdType cmdType = buttonCmdType;

            if (proType == 0 || proType == 1)
            {
                cmdType = EPtzcmdType.PtzStopAction;
            }
            else
            {
                switch (buttonCmdType)
                {
                    case EPtzcmdType.PtzDirUp:
                    case EPtzcmdType.PtzDirDown:
                    case EPtzcmdType.PtzDirLeft:
                    case EPtzcmdType.PtzDirRight:
                        cmdType = EPtzcmdType.PtzStopDir;
                        break;
                    case EPtzcmdType.PtzZoomOut:
                    case EPtzcmdType.PtzZoomIn:
                        cmdType = EPtzcmdType.PtzStopZoom;
                        break;
                    case EPtzcmdType.PtzFocusFar:
                    case EPtzcmdType.PtzFocusNear:
                        cmdType = EPtzcmdType.PtzStopFocus;
                        break;
                    case EPtzcmdType.PtzAperBig:
                    case EPtzcmdType.PtzAperSmall:
                        cmdType = EPtzcmdType.PtzStopDir;
                        break;
                    default:
                        break;
                }
            }
            // The stop command carries the same speed value as the move did.
            int around = (SpeedcomboBox.SelectedIndex + 1) * 10;

            SendPTZCmd(cmdType, around);
        }

        /// <summary>
        /// The preset is sent as its 0-based index, so choosing "1" sends 0.
        /// </summary>
        private void CallBt_Click(object sender, EventArgs e)
        {
            // 预置点号
            SendPTZCmd(EPtzcmdType.PtzPresetLoad, PreNumComboBox.SelectedIndex);
        }

        private void PTZSaveBt_Click(object sender, EventArgs e)
        {
            SendPTZCmd(EPtzcmdType.PtzPresetConf, PreNumComboBox.SelectedIndex);
        }

        private void ClearBt_Click(object sender, EventArgs e)
        {
            SendPTZCmd(EPtzcmdType.PtzPresetRemove, PreNumComboBox.SelectedIndex);
        }

        /// <summary>
        /// Detaches the handlers so device replies no longer reach this form once it is closing.
        /// Removing a handler that was never added has no effect.
        /// </summary>
        private void VoiceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.GetAutoTraced -= VoiceManager_GetAutoTraced;
            DevManager.SetAutoTraced -= VoiceManager_SetAutoTraced;
        }

        #region 语音跟踪

        /// <summary>
        /// This handler and the two after it save the whole record at once on each user change, but
        /// not while ShowVoiceTraceInfo is filling the controls.
        /// </summary>
        private void chkVidicon_Click(object sender, EventArgs e)
        {
            if (!isUpdate)
                btnMicSave_Click(null, null);
        }

        private void chkTrial_Click(object sender, EventArgs e)
        {
            if (!isUpdate)
                btnMicSave_Click(null, null);
        }

        private void cmbDefaultMic_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isUpdate)
                btnMicSave_Click(null, null);
        }

        /// <summary>
        /// Saves first, then mirrors the new value into the text box. Because the box is not
        /// focused at that moment, its own handler ignores this write.
        /// </summary>
        private void tkbMicThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (!isUpdate)
                btnMicSave_Click(null, null);
            txtThreshold.Text = tkbMicThreshold.Value.ToString();
        }

        /// <summary>
        /// Reacts only to typing; writes made by code happen while the box is unfocused. Typed text
        /// is clamped to -60..-32, so -70 becomes -60 and the box is rewritten. Setting the track
        /// bar raises ValueChanged, which saves. Text that does not parse, such as a lone "-", puts
        /// back the track bar's value.
        /// </summary>
        private void txtThreshold_TextChanged(object sender, EventArgs e)
        {
            if (!txtThreshold.Focused) return;
            try
            {
                short temp = short.Parse(txtThreshold.text);
                temp = (short)tkbMicThreshold.Maximum < temp ? (short)tkbMicThreshold.Maximum : temp;
                temp = (short)tkbMicThreshold.Minimum > temp ? (short)tkbMicThreshold.Minimum : temp;
                tkbMicThreshold.Value = temp;
                if (txtThreshold.Text != temp.ToString())
                    txtThreshold.Text = temp.ToString();
            }
            catch (Exception er)
            {
                Console.WriteLine(er);
                txtThreshold.Text = tkbMicThreshold.Value.ToString();
            }
        }

        /// <summary>
        /// The track bar counts tenths of a second: 1 shows as "0.1" and 150 as "15.0". The minimum
        /// is 1, so the empty-text branch applies only if the value is 0.
        /// </summary>
        private void trackBar_cbActTime_ValueChanged(object sender, EventArgs e)
        {
            if (!isUpdate)
                btnMicSave_Click(null, null);
            uTextBox_cbActTime.Text = trackBar_cbActTime.Value == 0 ? string.Empty : string.Format("{0:N1}", trackBar_cbActTime.Value / 10f);
        }

        /// <summary>
        /// Converts seconds typed into tenths, e.g. "2.5" becomes 25, then clamps to 1..150 before
        /// setting the track bar, which in turn saves.
        /// </summary>
        private void uTextBox_cbActTime_textchanged(object sender, EventArgs e)
        {
            if (!uTextBox_cbActTime.Focused) return;
            try
            {
                double temp = double.Parse(uTextBox_cbActTime.text);
                int iTemp = (int)(temp * 10);
                iTemp = trackBar_cbActTime.Maximum < iTemp ? trackBar_cbActTime.Maximum : iTemp;
                iTemp = trackBar_cbActTime.Minimum > iTemp ? trackBar_cbActTime.Minimum : iTemp;
                trackBar_cbActTime.Value = iTemp;
                if (trackBar_cbActTime.Value != (int)(temp * 10))
                {
                    uTextBox_cbActTime.Text = string.Format("{0:N0}", trackBar_cbActTime.Value / 10f);
                }
            }
            catch (Exception er)
            {
                Console.WriteLine(er);
                uTextBox_cbActTime.Text = string.Format("{0:N0}", trackBar_cbActTime.Value / 10f);
            }
        }

        /// <summary>
        /// Also in tenths of a second: the designer default of 100 shows as "10".
        /// </summary>
        private void trackBar_cbTime_ValueChanged(object sender, EventArgs e)
        {
            if (!isUpdate)
                btnMicSave_Click(null, null);
            uTextBox_cbTime.Text = (trackBar_cbTime.Value / 10f).ToString();
        }

        /// <summary>
        /// Typed seconds are turned into tenths and clamped: "20" gives 200, which is clamped to
        /// 150, and the box is rewritten as "15".
        /// </summary>
        private void uTextBox_cbTime_textchanged(object sender, EventArgs e)
        {
            if (!uTextBox_cbTime.Focused) return;
            try
            {
                double temp = double.Parse(uTextBox_cbTime.text);
                int itemp = (int)(temp * 10);
                itemp = trackBar_cbTime.Maximum < itemp ? trackBar_cbTime.Maximum : itemp;
                itemp = trackBar_cbTime.Minimum > itemp ? trackBar_cbTime.Minimum : itemp;
                trackBar_cbTime.Value = itemp;
                if (trackBar_cbTime.Value != (int)(temp * 10))
                {
                    uTextBox_cbTime.Text = (trackBar_cbTime.Value / 10f).ToString();
                }
            }
            catch (Exception er)
            {
                Console.WriteLine(er);
                uTextBox_cbTime.Text = (trackBar_cbTime.Value / 10f).ToString();
            }
        }

        /// <summary>
        /// Each newly picked microphone channel requests its record from the device. The reply
        /// fills the per-channel controls only if it names this same channel.
        /// </summary>
        private void ChnnNumComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (DevManager.ConnState)
            {
                DevManager.VoiceParam.GetVoiceTraceInfo(ChnnNumComboBox.SelectedIndex);
            }
        }

        /// <summary>
        /// Draws the device record into the controls. isUpdate stays true throughout, so none of
        /// the change handlers save while values are being set. Fields that apply to the whole
        /// device are always applied; per-microphone fields are applied only when the record's
        /// channel matches the selected one.
        /// </summary>
        private void ShowVoiceTraceInfo()
        {
            isUpdate = true;
            MeterCustomCmd info = DevManager.VoiceParam.CustomCmd;
            // Device times use the same raw units as the track bars: tenths of a second for these
            // two.
            trackBar_cbTime.Value = (int)info.TurnDefaultMicTime;
            trackBar_cbActTime.Value = info.delaytime;
            // Bit 0 drives camera tracking and bit 1 drives custom commands; btnMicSave_Click
            // packs the same bits back.
            chkVidicon.Checked = (info.autoTrace & 0x1) == 0x1;
            chkTrial.Checked = (info.autoTrace & 0x2) == 0x2;
            // defaultChan is 0-based and shown one place lower because of None, so channel 2
            // selects index 3 ("3"). Any value out of range, including 0xFF, shows None.
            if (info.defaultChan >= 0 && info.defaultChan < BasicConfig.ModuleInfo.InChnnNum + 6)
            {
                cmbDefaultMic.SelectedIndex = info.defaultChan + 1;
            }
            else
            {
                cmbDefaultMic.SelectedIndex = 0; //不存在或计都没有连接时，取默认None
            }
            trackBar_cbInter.Value = (int)info.retrytime;
            if (ChnnNumComboBox.SelectedIndex == info.chann)
            {
                // Bit 0 is the bind checkbox and bit 1 is the custom command enable, mirroring the
                // bind packing in btnMicSave_Click.
                chkBoundMic.Checked = (info.bind & 0x01) == 0x1;
                chkCostum.Checked = (info.bind & 0x2) == 0x2;
                // Each index is applied only if it fits its list; an out-of-range value leaves the
                // previous selection in place.
                if (info.priority >= 0 && info.priority < 7)
                    cmbPriority.SelectedIndex = info.priority;
                if (info.serialNum1 >= 0 && info.serialNum1 < 2)
                    cmbMicSPort.SelectedIndex = info.serialNum1;
                if (info.ptzAddr >= 0 && info.ptzAddr < 32)
                    cmbVidiconAddMic.SelectedIndex = info.ptzAddr;
                if (info.ptzProtol >= 0 && info.ptzProtol < 3)
                    cmbProtoclMic.SelectedIndex = info.ptzProtol;
                if (info.ptzPreset >= 0 && info.ptzPreset < 32)
                    cmbPresetMic.SelectedIndex = info.ptzPreset;

                if (info.serialNum2 >= 0 && info.serialNum2 < 2)
                {
                    cmbCustomPort.SelectedIndex = info.serialNum2;
                }

                // The command bytes become two uppercase hex digits each, with Length capped at
                // the buffer size. For example, {0x0A, 0xFF} gives "0AFF", which
                // txtCustomCmd_TextChanged then spaces as "0A FF".
                string cmdValueStr = string.Empty;
                int customCmdValueLen = info.Length > info.buffer.Length ? info.buffer.Length : info.Length;

                for (int i = 0; i < customCmdValueLen; i++)
                {
                    cmdValueStr += info.buffer[i].ToString("X02");
                }
                txtCustomCmd.Text = cmdValueStr;
            }
            // Only thresholds within the track bar's -60..-32 range are applied.
            if (info.threshold >= tkbMicThreshold.Minimum && info.threshold <= tkbMicThreshold.Maximum)
                tkbMicThreshold.Value = info.threshold;
            isUpdate = false;
        }

        /// <summary>
        /// Builds the full record for the selected microphone channel from every control and sends
        /// it. Failure comes back through SetAutoTraced. The change handlers call it with null
        /// arguments. An unselected list gives -1, which becomes 255 when cast to a byte.
        /// </summary>
        private void btnMicSave_Click(object sender, EventArgs e)
        {
            // 不为null，则已连接上设备
            if (DevManager.CurrentDevice != null)
            {
                MeterCustomCmd info = new MeterCustomCmd((byte)ChnnNumComboBox.SelectedIndex);

                // The four branches come down to bit 0 for camera tracking and bit 1 for custom
                // commands, e.g. both checked gives 0x03.
                if (!chkVidicon.Checked && !chkTrial.Checked)
                    info.autoTrace = 0x00;
                else if (chkVidicon.Checked && !chkTrial.Checked)
                    info.autoTrace = 0x01;
                else if (!chkVidicon.Checked && chkTrial.Checked)
                    info.autoTrace = 0x02;
                else if (chkVidicon.Checked && chkTrial.Checked)
                    info.autoTrace = 0x03;
                // Index 0 is None and is sent as 0xFF; any other index is shifted back to a
                // 0-based channel, so "3" at index 3 sends 2.
                if (cmbDefaultMic.SelectedIndex == 0)
                {
                    info.defaultChan = 0xFF;    //0xFF为没有设置值
                }
                else
                {
                    info.defaultChan = (byte)(cmbDefaultMic.SelectedIndex - 1);
                }
                // The track bar values are sent in their raw units, the same ones
                // ShowVoiceTraceInfo reads back.
                info.threshold = (short)tkbMicThreshold.Value;
                info.TurnDefaultMicTime = (uint)trackBar_cbTime.Value;
                info.delaytime = (short)trackBar_cbActTime.Value;
                info.retrytime = (uint)trackBar_cbInter.Value;

                if (!chkBoundMic.Checked && !chkCostum.Checked)
                    info.bind = 0x00;
                else if (chkBoundMic.Checked && !chkCostum.Checked)
                    info.bind = 0x01;
                else if (!chkBoundMic.Checked && chkCostum.Checked)
                    info.bind = 0x02;
                else if (chkBoundMic.Checked && chkCostum.Checked)
                    info.bind = 0x03;
                info.priority = (byte)cmbPriority.SelectedIndex;
                info.serialNum1 = (byte)cmbMicSPort.SelectedIndex;
                info.ptzAddr = (byte)cmbVidiconAddMic.SelectedIndex;
                info.ptzProtol = (byte)cmbProtoclMic.SelectedIndex;
                info.ptzPreset = (byte)cmbPresetMic.SelectedIndex;
                info.serialNum2 = (byte)cmbCustomPort.SelectedIndex;

                // An empty box stores no command bytes.
                if (txtCustomCmd.Text.Length == 0)
                {
                    info.Length = 0;
                }
                else
                {
                    // Text that is not all hex stops the save with an error, so none of the other
                    // settings are sent either.
                    if (!IsHex(txtCustomCmd.Text))
                    {
                        MsgBoxEx.Error(Properties.Resources.VoiceForm_txtCmd);
                        return;
                    }
                    // The text is kept as pairs split by single spaces, so "A0 01 FF" becomes
                    // {0xA0, 0x01, 0xFF}. A trailing single digit such as "F" becomes 0x0F.
                    string[] temp = txtCustomCmd.Text.Trim().Split(' ');
                    byte[] hex = new byte[temp.Length];

                    for (int i = 0; i < hex.Length; i++)
                    {
                        hex[i] = Convert.ToByte(temp[i], 16);
                    }

                    // Anything longer than the record's buffer is cut to its length before
                    // copying.
                    info.Length = (byte)(hex.Length > info.buffer.Length ? info.buffer.Length : hex.Length);
                    Array.ConstrainedCopy(hex, 0, info.buffer, 0, info.Length);
                }
                DevManager.VoiceParam.SetVoiceTraceInfo(ref info);
            }
        }
        #endregion

        private void VoiceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Spaces are ignored, and every remaining character must be 0-9 or A-F in any case.
        /// Because result starts false, an empty or all-space string returns false. For example,
        /// "0A 1g" fails at 'G'.
        /// </summary>
        public bool IsHex(string str)
        {
            bool result = false;

            str = str.Replace(" ", "");
            var arr = str.ToUpper().ToCharArray();

            for (int i = 0; i < arr.Length; i++)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(arr[i].ToString(), "[0-9]") ||
                System.Text.RegularExpressions.Regex.IsMatch(arr[i].ToString(), "[A-F]"))
                {
                    result = true;
                }
                else
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Sends the typed bytes once on the chosen port without saving them. Parsing is the same
        /// as in btnMicSave_Click.
        /// </summary>
        private void btnCustomSent_Click(object sender, EventArgs e)
        {
            if (txtCustomCmd.Text.Length == 0)
            {
                return;
            }

            if (!IsHex(txtCustomCmd.Text))
            {
                MsgBoxEx.Error(Properties.Resources.VoiceForm_txtCmd);
                return;
            }
            string[] temp = txtCustomCmd.Text.Trim().Split(' ');
            byte[] hex = new byte[temp.Length];

            for (int i = 0; i < hex.Length; i++)
            {
                hex[i] = Convert.ToByte(temp[i], 16);
            }

            // Only a sender whose name contains "Sent", such as btnCustomSent, goes on to send.
            if ((sender as Button).Name.Contains("Sent"))
            {
                // At most 32 bytes go out, so 40 parsed bytes send only the first 32.
                int customCmdValueLen = hex.Length > 32 ? 32 : hex.Length;
                DevManager.VoiceParam.SendSerialPortCmd(cmbCustomPort.SelectedIndex, customCmdValueLen, hex);
            }
        }

        /// <summary>
        /// Hex digits are let through. Any other key is blocked, except backspace (char 8) and the
        /// character that follows a Ctrl+V or Ctrl+C press.
        /// </summary>
        private void txtCustomCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= 'a' && e.KeyChar <= 'f' || e.KeyChar >= 'A' && e.KeyChar <= 'F' ||
                e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                if (Text.Length >= 95)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (e.KeyChar != (char)8 && !isCtrlVOrC)
                {
                    e.Handled = true;
                }
            }
            // Cleared after every key press, so the shortcut flag covers one keystroke only.
            isCtrlVOrC = false;
        }

        /// <summary>
        /// KeyDown comes before KeyPress for the same key, so the flag is set before the filter
        /// reads it.
        /// </summary>
        private void txtCustomCmd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    isCtrlVOrC = true;
                }
            }
        }

        /// <summary>
        /// Removes every space and regroups the digits in pairs. "A0B1C" has 5 digits, so count = 3
        /// and the result is "A0 B1 C". With MaxLength 95, at most 32 pairs plus 31 spaces fit.
        /// Reformatting the new text gives the same string, so the change settles. The caret goes
        /// back to the end after the text is replaced.
        /// </summary>
        private void txtCustomCmd_TextChanged(object sender, EventArgs e)
        {
            string temp = txtCustomCmd.Text.Replace(" ", "");
            int count = temp.Length / 2 + temp.Length % 2;
            string newStr = string.Empty;
            for (int i = 0; i < count; i++)
            {
                if (i < count - 1)
                {
                    //每两位一个空格
                    newStr += temp.Substring(i * 2, 2);
                    newStr += " ";
                }
                else
                {
                    newStr += temp.Substring(i * 2);
                }
            }
            txtCustomCmd.Text = newStr;
            txtCustomCmd.SelectionStart = newStr.Length;
        }

        /// <summary>
        /// This track bar counts milliseconds in steps of 100 and is shown as seconds to one
        /// decimal: 2500 shows as "2.5".
        /// </summary>
        private void trackBar_cbInter_ValueChanged(object sender, EventArgs e)
        {
            if (!isUpdate)
                btnMicSave_Click(null, null);
            uTextBox_cbInter.Text = string.Format("{0:N1}", trackBar_cbInter.Value / 1000f);
        }

        /// <summary>
        /// Reacts only to typing. Whatever path is taken, it finishes by rewriting the box from the
        /// track bar value as seconds to one decimal.
        /// </summary>
        private void uTextBox_cbInter_textchanged(object sender, EventArgs e)
        {
            if (!uTextBox_cbInter.Focused) return;
            try
            {
                int temp = int.Parse(uTextBox_cbInter.text);
                int itemp = temp;
                itemp = trackBar_cbInter.Maximum < itemp ? trackBar_cbInter.Maximum : itemp;
                itemp = trackBar_cbInter.Minimum > itemp ? trackBar_cbInter.Minimum : itemp;
                trackBar_cbInter.Value = itemp * 1000;
                Console.WriteLine("trackBar_cbInter.Value==" + trackBar_cbInter.Value);
                if (trackBar_cbInter.Value != temp)
                {
                    uTextBox_cbInter.Text = trackBar_cbInter.Value.ToString();
                }
            }
            catch (Exception er)
            {
                Console.WriteLine(er);
                uTextBox_cbInter.Text = string.Format("{0:N1}", trackBar_cbInter.Value / 1000f);
            }
            uTextBox_cbInter.Text = string.Format("{0:N1}", trackBar_cbInter.Value / 1000f);
        }

        private void myGroupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void tkbMicThreshold_Scroll(object sender, EventArgs e)
        {

        }
    }
}
