/*
 * Copies the GPIO settings shown on the form into the DevManager.GPIOparamList entry for the
 * active GPIO, then calls SetDevGpioChnnInfo on that entry. UItoStruct builds a control type code
 * from the event combo position, with 0x80 added for output pins, and switches on that code to
 * decide which group of controls is read. Toggling the in/out radio buttons calls ChangedGPIOPara
 * and enables Apply. The Load handler does nothing, and Dispose releases the designer components.
 */
using System;
using System.Windows.Forms;
using Tiger.gui;
using Tiger.bas;

namespace Tiger.app
{
    public partial class GpioForm : Form
    {
        /// <summary>
        /// Writes every field of the active GPIO entry that the form edits. Fields of a case that
        /// is not chosen are left as they were. In each radio group below, if no button is checked
        /// the field keeps its earlier value.
        /// </summary>
        private void UItoStruct()
        {
            // The index is written again on each save so that the entry always carries its own
            // slot number.
            DevManager.GPIOparamList[ActiveGPIOnum].index = (uint)ActiveGPIOnum;

            // Direction is stored as 1 when the output radio is checked and 0 otherwise. The
            // enable flag is the opposite of the disable radio.
            DevManager.GPIOparamList[ActiveGPIOnum].GPIODirect = (uint)(rdoGpioOut.Checked == true ? 1 : 0);
            DevManager.GPIOparamList[ActiveGPIOnum].onoff = !rdoGpioDisable.Checked;
            // Combo position 0 becomes type 1, so the input codes run from 0x01. An output pin
            // adds 0x80: for example, position 1 on an output gives 2 + 0x80 = 0x82. A combo with
            // no selection (-1) gives 0 for an input, which falls to the default case.
            ActiveGpioType = (uint)(cmbEventType.SelectedIndex+1);
            if (rdoGpioOut.Checked)
            {
                ActiveGpioType += 0x80;
            }
            // ControlType is stored before the switch, so even an unlisted code such as 0x07 or
            // 0x86 is saved. In that case no other field changes.
            DevManager.GPIOparamList[ActiveGPIOnum].ControlType = ActiveGpioType;
            switch (ActiveGpioType)
            {
                case 0x01:
                    // For a scene event only two trigger values, 1 and 2, can be chosen. The scene
                    // number is stored one above the combo position.
                    if (rbSetSceneR.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 1;
                    }                    
                    else if (rbSetSceneF.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 2;
                    }
                    DevManager.GPIOparamList[ActiveGPIOnum].gScene.Scene = cmbSetScene.SelectedIndex+1;
                    break;
                case 0x02:
                    // The four radios map in order to trigger values 1 to 4. The channels are
                    // stored as raw combo positions, so -1 is stored when nothing is selected.
                    if (rdoSetMixR.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 1;
                    }
                    else if (rdoSetMixF.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 2;
                    }
                    else if (rdoSetMixRF.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 3;
                    }
                    else if (rdoSetMixFR.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 4;
                    }
                    DevManager.GPIOparamList[ActiveGPIOnum].setMix.InputChannel = cmbSetMixIn.SelectedIndex;
                    DevManager.GPIOparamList[ActiveGPIOnum].setMix.OutputChannel = cmbSetMixOut.SelectedIndex;
                    break;
                case 0x03:
                    if (rdoSetLevelR.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 1;
                    }
                    else if (rdoSetLevelF.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 2;
                    }

                    // Here the In/Out choice is stored as Direct 0 or 1, which is separate from
                    // the pin direction at the top of the method. CtrlType is 1 for Up and 0 for
                    // Down.
                    if (rdoSetLevelIn.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].setLevel.Direct = 0;
                    }
                    else if(rdoSetLevelOut.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].setLevel.Direct = 1;
                    }

                    if (rdoSetLevelUp.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].setLevel.CtrlType = 1;
                    }
                    else if (rdoSetLevelDown.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].setLevel.CtrlType = 0;
                    }
                    // Step is copied straight from the track bar, so it stays within that
                    // control's Minimum and Maximum.
                    DevManager.GPIOparamList[ActiveGPIOnum].setLevel.Step = trackLevelStep.Value;
                    DevManager.GPIOparamList[ActiveGPIOnum].setLevel.Channel = cmbSetLevelChn.SelectedIndex;
                    break;
                case 0x04:
                    if (rdoSetMuteR.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 1;
                    }
                    else if (rdoSetMuteF.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 2;
                    }
                    else if (rdoSetMuteRF.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 3;
                    }
                    else if (rdoSetMuteFR.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 4;
                    }
                    if (rdoSetMuteIn.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].setMute.Direct = 0;
                    }
                    else if (rdoSetMuteOut.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].setMute.Direct = 1;
                    }
                    DevManager.GPIOparamList[ActiveGPIOnum].setMute.Channel = cmbSetMuteChn.SelectedIndex;
                    break;
                case 0x05:
                    if (rdoSysMuteR.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 1;
                    }
                    else if (rdoSysMuteF.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 2;
                    }
                    else if (rdoSysMuteRF.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 3;
                    }
                    else if (rdoSysMuteFR.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 4;
                    }
                    break;
                case 0x06:
                    // Command bytes are read only when IsHex accepts the text. Otherwise setCmd
                    // keeps its earlier Length and Cmd.
                    if (rdoSetCmdR.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 1;
                    }
                    else if (rdoSetCmdF.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].Trigger = 2;
                    }
                     try
                    {
                    if (IsHex(txtSetCmd.Text))
                    {
                        // Length counts the space-separated tokens of the trimmed text, capped at
                        // 32. For example, "01 02 03" gives 3, and 40 tokens give 32. The cmds
                        // array is used only for this count.
                        string[] vals = txtSetCmd.Text.Trim().Split(' ');
                        byte[] cmds = new byte[vals.Length];
                        int cmdLen = cmds.Length > 32 ? 32 : cmds.Length;
                        DevManager.GPIOparamList[ActiveGPIOnum].setCmd.Length = cmdLen;
                       
                        // Cmd is converted from the whole untrimmed text. Because Length is stored
                        // first, an exception thrown here leaves the new Length next to the
                        // previous Cmd.
                        DevManager.GPIOparamList[ActiveGPIOnum].setCmd.Cmd = strToToByte(txtSetCmd.Text);
                    }
                    }
                    catch (Exception e)
                    {
                        // Exceptions are written to the console and then discarded, so saving
                        // carries on and the entry is still sent to SetDevGpioChnnInfo below.
                        Console.WriteLine(e);
                    }

                    break;

                case 0x81:
                    // Output cases record OutLevel instead of Trigger: 0 for the LH radio and 1
                    // for the HL radio. As in the input case, the scene is stored as the combo
                    // position plus one.
                    if (rdoDisSceneLH.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].OutLevel = 0;
                    }
                    else if (rdoDisSceneHL.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].OutLevel = 1;
                    }
                    DevManager.GPIOparamList[ActiveGPIOnum].gScene.Scene = cmbDisScene.SelectedIndex+1;
                    break;
                case 0x82:
                    if (rdoDisLevelLH.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].OutLevel = 0;
                    }
                    else if (rdoDisLevelHL.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].OutLevel = 1;
                    }

                    if (rdoDisLevelIn.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].disLevel.Direct = 0;
                    }
                    else if (rdoDisLevelOut.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].disLevel.Direct = 1;
                    }
                    DevManager.GPIOparamList[ActiveGPIOnum].disLevel.Channel = cmbDisLevelChn.SelectedIndex;
                    // Limit is DisLevel minus 20, converted to a 16-bit value and scaled by 100.
                    // For example, a DisLevel of 14 gives -6 and then -600. Convert.ToInt16 throws
                    // an OverflowException if the difference lies outside the Int16 range, and
                    // nothing here catches it.
                    int limit = Convert.ToInt16(DisLevel - 20);
                    limit = limit * 100;
                    DevManager.GPIOparamList[ActiveGPIOnum].disLevel.Limit = limit;
                    break;
                case 0x83:
                    if (rdoDisMuteLH.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].OutLevel = 0;
                    }
                    else if (rdoDisMuteHL.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].OutLevel = 1;
                    }
                    if (rdoDisMuteIn.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].disMute.Direct = 0;
                    }
                    else if (rdoDisMuteOut.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].disMute.Direct = 1;
                    }
                    DevManager.GPIOparamList[ActiveGPIOnum].disMute.Channel = cmbDisMuteChn.SelectedIndex;
                    break;
                case 0x84:
                    // The system-mute and fail outputs carry no further settings beyond OutLevel.
                    if (rdoDisSysMuteLH.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].OutLevel = 0;
                    }
                    else if (rdoDisSysMuteHL.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].OutLevel = 1;
                    }
                    break;
                case 0x85:
                    if (rdoDisFailLH.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].OutLevel = 0;
                    }
                    else if (rdoDisFailHL.Checked)
                    {
                        DevManager.GPIOparamList[ActiveGPIOnum].OutLevel = 1;
                    }
                    break;
                default:
                    break;
            }
            // This is called once, after all fields for the chosen type have been written, so it
            // receives the complete entry.
            DevManager.GPIOparamList[ActiveGPIOnum].SetDevGpioChnnInfo();

        }

        /// <summary>
        /// Shared handler for the in/out radio buttons. It passes the current output state to
        /// ChangedGPIOPara and then enables Apply so that the change can be saved.
        /// </summary>
        private void GpioInOutSet_CheckedChanged(object sender, EventArgs e)
        {
            ChangedGPIOPara(rdoGpioOut.Checked, true);
            btnApply.Enabled = true;
        }

        private void GpioForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call, and only if any
            // were created. The base call then releases the form's own handle and its child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
