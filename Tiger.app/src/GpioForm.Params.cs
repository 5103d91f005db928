/*
 * Loads the stored settings of the active GPIO pin into the form, and reacts when the user picks
 * another event type. Both methods read the pin's record from DevManager.GPIOparamList at
 * ActiveGPIOnum. Input action types 1 to 6 map to tabs 0 to 5 of myTabSet, and output types 0x81
 * to 0x85 map to tabs 6 to 10. ChangedGPIORunPara sets cmbEventType.SelectedIndex first, which can
 * raise cmbEventType_SelectedIndexChanged before the tab controls are filled. The handler then
 * sets ActiveGpioType and enables btnApply when the choice differs from what is stored.
 */
namespace Tiger.app
{
    using System;
    using System.Windows.Forms;
    using Tiger.bas;

    public partial class GpioForm : Form
    {
        /// <summary>
        /// Resets only the scene-setting and scene-display controls: the R trigger button, the LH
        /// output button and the first row of both scene lists.
        /// </summary>
        private void ChangedGPIODefaultPara(uint ActiveCtlDirect)
        {
            this.rbSetSceneR.Checked = true;
            this.cmbSetScene.SelectedIndex = 0;
            this.rdoDisSceneLH.Checked = true;
            this.cmbDisScene.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the active pin's stored record into the controls of the tab that matches its
        /// control type. Controls of other tabs keep whatever they held before. Trigger, direction
        /// and output-level values that match no case also leave the earlier checked button in
        /// place.
        /// </summary>
        private void ChangedGPIORunPara()
        {
            // Every later read indexes GPIOparamList with ActiveGPIOnum, so it must point at an
            // existing entry.
            uint controlType = DevManager.GPIOparamList[this.ActiveGPIOnum].ControlType;
            // Input action types 1..6 map to list rows 0..5 and output types 0x81..0x84 to rows
            // 0..3, so the same list serves both directions. Types 7..0x80 and the fault output
            // 0x85, which has no row, leave the selection as it was. A type of 0 gives index -1,
            // which clears the selection.
            if (controlType < 7)
            {
                // If the index changes, WinForms raises cmbEventType_SelectedIndexChanged here.
                // The chosen type then equals the stored one, so the handler keeps the tab's
                // controls and only switches the tab, and the switch below fills them.
                this.cmbEventType.SelectedIndex = ((int) controlType) - 1;
            }
            else if (controlType >= 0x81 && controlType - 0x81 < this.cmbEventType.Items.Count)
            {
                this.cmbEventType.SelectedIndex = ((int) controlType) - 0x81;
            }
            // Set after the event type, so a handler raised at the line above still saw this
            // button as it was for the previously shown pin.
            this.rdoGpioDisable.Checked = !DevManager.GPIOparamList[this.ActiveGPIOnum].onoff;
            switch (controlType)
            {
                // For a scene action, Trigger 1 checks the R button and 2 checks the F button. A
                // stored scene N selects row N - 1, so scene 3 selects row 2, while scene 0 leaves
                // the list's selection unchanged.
                case 1:
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].Trigger == 1)
                    {
                        this.rbSetSceneR.Checked = true;
                    }
                    else if (DevManager.GPIOparamList[this.ActiveGPIOnum].Trigger == 2)
                    {
                        this.rbSetSceneF.Checked = true;
                    }
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].gScene.Scene > 0)
                    {
                        this.cmbSetScene.SelectedIndex = DevManager.GPIOparamList[this.ActiveGPIOnum].gScene.Scene - 1;
                    }
                    return;

                case 2:
                    // Trigger values 1 to 4 check the R, F, RF and FR buttons in that order; any
                    // other value leaves the previous button checked.
                    switch (DevManager.GPIOparamList[this.ActiveGPIOnum].Trigger)
                    {
                        case 1:
                            this.rdoSetMixR.Checked = true;
                            break;

                        case 2:
                            this.rdoSetMixF.Checked = true;
                            break;

                        case 3:
                            this.rdoSetMixRF.Checked = true;
                            break;

                        case 4:
                            this.rdoSetMixFR.Checked = true;
                            break;
                    }
                    // Stored channel numbers are used directly as list rows, so they start at 0
                    // and must be below the row count, or setting SelectedIndex throws
                    // ArgumentOutOfRangeException.
                    this.cmbSetMixIn.SelectedIndex = (int) DevManager.GPIOparamList[this.ActiveGPIOnum].setMix.InputChannel;
                    this.cmbSetMixOut.SelectedIndex = (int) DevManager.GPIOparamList[this.ActiveGPIOnum].setMix.OutputChannel;
                    return;

                case 3:
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].Trigger == 1)
                    {
                        this.rdoSetLevelR.Checked = true;
                    }
                    else if (DevManager.GPIOparamList[this.ActiveGPIOnum].Trigger == 2)
                    {
                        this.rdoSetLevelF.Checked = true;
                    }
                    // Direct 0 checks the In button and 1 the Out button; CtrlType 0 checks Down
                    // and 1 checks Up.
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].setLevel.Direct == 0)
                    {
                        this.rdoSetLevelIn.Checked = true;
                    }
                    else if (DevManager.GPIOparamList[this.ActiveGPIOnum].setLevel.Direct == 1)
                    {
                        this.rdoSetLevelOut.Checked = true;
                    }
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].setLevel.CtrlType == 0)
                    {
                        this.rdoSetLevelDown.Checked = true;
                    }
                    else if (DevManager.GPIOparamList[this.ActiveGPIOnum].setLevel.CtrlType == 1)
                    {
                        this.rdoSetLevelUp.Checked = true;
                    }
                    // The stored step becomes the TrackBar value unchanged, so it must lie within
                    // the bar's Minimum and Maximum or the setter throws.
                    this.trackLevelStep.Value = (int) DevManager.GPIOparamList[this.ActiveGPIOnum].setLevel.Step;
                    this.cmbSetLevelChn.SelectedIndex = (int) DevManager.GPIOparamList[this.ActiveGPIOnum].setLevel.Channel;
                    return;

                case 4:
                    switch (DevManager.GPIOparamList[this.ActiveGPIOnum].Trigger)
                    {
                        case 1:
                            this.rdoSetMuteR.Checked = true;
                            break;

                        case 2:
                            this.rdoSetMuteF.Checked = true;
                            break;

                        case 3:
                            this.rdoSetMuteRF.Checked = true;
                            break;

                        case 4:
                            this.rdoSetMuteFR.Checked = true;
                            break;
                    }
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].setMute.Direct == 0)
                    {
                        this.rdoSetMuteIn.Checked = true;
                    }
                    else if (DevManager.GPIOparamList[this.ActiveGPIOnum].setMute.Direct == 1)
                    {
                        this.rdoSetMuteOut.Checked = true;
                    }
                    this.cmbSetMuteChn.SelectedIndex = (int) DevManager.GPIOparamList[this.ActiveGPIOnum].setMute.Channel;
                    return;

                case 5:
                    // This type stores only a trigger, so there is no channel or direction to
                    // load.
                    switch (DevManager.GPIOparamList[this.ActiveGPIOnum].Trigger)
                    {
                        case 1:
                            this.rdoSysMuteR.Checked = true;
                            break;

                        case 2:
                            this.rdoSysMuteF.Checked = true;
                            break;

                        case 3:
                            this.rdoSysMuteRF.Checked = true;
                            break;

                        case 4:
                            this.rdoSysMuteFR.Checked = true;
                            break;
                    }
                    return;

                case 6:
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].Trigger == 1)
                    {
                        this.rdoSetCmdR.Checked = true;
                    }
                    else if (DevManager.GPIOparamList[this.ActiveGPIOnum].Trigger == 2)
                    {
                        this.rdoSetCmdF.Checked = true;
                    }
                    // byteToStr receives the Cmd bytes and the stored Length as an int; the
                    // resulting text is kept in szCmdTemp and also shown in the box.
                    this.szCmdTemp = this.byteToStr(DevManager.GPIOparamList[this.ActiveGPIOnum].setCmd.Cmd, (int) DevManager.GPIOparamList[this.ActiveGPIOnum].setCmd.Length);
                    this.txtSetCmd.Text = this.szCmdTemp;
                    return;

                case 0x81:
                    // On the output tabs, OutLevel 0 checks the LH button and 1 checks the HL
                    // button.
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].OutLevel == 0)
                    {
                        this.rdoDisSceneLH.Checked = true;
                    }
                    else if (DevManager.GPIOparamList[this.ActiveGPIOnum].OutLevel == 1)
                    {
                        this.rdoDisSceneHL.Checked = true;
                    }
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].gScene.Scene > 0)
                    {
                        this.cmbDisScene.SelectedIndex = DevManager.GPIOparamList[this.ActiveGPIOnum].gScene.Scene - 1;
                    }
                    return;

                // 130 is 0x82, the level-display output type.
                case 130:
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].OutLevel == 0)
                    {
                        this.rdoDisLevelLH.Checked = true;
                    }
                    else if (DevManager.GPIOparamList[this.ActiveGPIOnum].OutLevel == 1)
                    {
                        this.rdoDisLevelHL.Checked = true;
                    }
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].disLevel.Direct == 0)
                    {
                        this.rdoDisLevelIn.Checked = true;
                    }
                    else if (DevManager.GPIOparamList[this.ActiveGPIOnum].disLevel.Direct == 1)
                    {
                        this.rdoDisLevelOut.Checked = true;
                    }
                    this.cmbDisLevelChn.SelectedIndex = (int) DevManager.GPIOparamList[this.ActiveGPIOnum].disLevel.Channel;
                    // The stored limit is scaled down by 100 and offset by 0x14, the 20 the save
                    // takes off, before it becomes the display level. For example, 400 gives 4 + 20
                    // = 24, and -2000 gives -20 + 20 = 0, as integer division truncates toward zero.
                    int limit = DevManager.GPIOparamList[this.ActiveGPIOnum].disLevel.Limit;
                    int num2 = limit / 100;
                    // The value is written through DisLevel rather than straight to trackDisLevel.
                    this.DisLevel = num2 + 0x14;
                    return;

                case 0x83:
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].OutLevel == 0)
                    {
                        this.rdoDisMuteLH.Checked = true;
                    }
                    else if (DevManager.GPIOparamList[this.ActiveGPIOnum].OutLevel == 1)
                    {
                        this.rdoDisMuteHL.Checked = true;
                    }
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].disMute.Direct == 0)
                    {
                        this.rdoDisMuteIn.Checked = true;
                    }
                    else if (DevManager.GPIOparamList[this.ActiveGPIOnum].disMute.Direct == 1)
                    {
                        this.rdoDisMuteOut.Checked = true;
                    }
                    this.cmbDisMuteChn.SelectedIndex = (int) DevManager.GPIOparamList[this.ActiveGPIOnum].disMute.Channel;
                    return;

                case 0x84:
                    // The break statements here and in the next case end the method just as return
                    // does, because nothing follows the switch.
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].OutLevel == 0)
                    {
                        this.rdoDisSysMuteLH.Checked = true;
                        break;
                    }
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].OutLevel != 1)
                    {
                        break;
                    }
                    this.rdoDisSysMuteHL.Checked = true;
                    break;

                // The fault output stores only its output level, which is why it has no row in the
                // event list.
                case 0x85:
                    if (DevManager.GPIOparamList[this.ActiveGPIOnum].OutLevel == 0)
                    {
                        this.rdoDisFailLH.Checked = true;
                    }
                    else if (DevManager.GPIOparamList[this.ActiveGPIOnum].OutLevel == 1)
                    {
                        this.rdoDisFailHL.Checked = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Switches myTabSet to the tab for the chosen event type and sets ActiveGpioType from the
        /// list row plus 1 for inputs or plus 0x81 for outputs. When the chosen type differs from
        /// what is stored, it resets that tab's controls to defaults. Otherwise it keeps what
        /// ChangedGPIORunPara loaded.
        /// </summary>
        private void cmbEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.myTabSet.Visible = true;
            bool flag = this.rdoGpioIn.Checked;
            uint gPIODirect = DevManager.GPIOparamList[this.ActiveGPIOnum].GPIODirect;
            // The first branch runs when the stored direction agrees with the form: stored 0 with
            // the input button checked, or stored 1 or more with it unchecked. A pin stored as
            // output but shown as disabled also lands here.
            if (((gPIODirect == 0) && flag) || ((gPIODirect >= 1) && !flag))
            {
                // Example: a pin stored as output, not disabled, with row 1 chosen gives 1 + 0x81
                // = 0x82, the level-display type. A disabled pin uses the input numbering and
                // would give 2.
                if ((DevManager.GPIOparamList[this.ActiveGPIOnum].GPIODirect > 0) && !this.rdoGpioDisable.Checked)
                {
                    this.ActiveGpioType = (uint) (this.cmbEventType.SelectedIndex + 0x81);
                }
                else
                {
                    this.ActiveGpioType = (uint) (this.cmbEventType.SelectedIndex + 1);
                }
                // This compares the stored type with the input numbering, row + 1.
                if ((DevManager.GPIOparamList[this.ActiveGPIOnum].ControlType != (this.cmbEventType.SelectedIndex + 1)))
                {
                    this.btnApply.Enabled = true;
                }
                // Types with no case below leave the tab and the controls as they were.
                switch (this.ActiveGpioType)
                {
                    case 1:
                        this.myTabSet.SelectedIndex = 0;
                        // Defaults are written only when the stored type differs, so switching
                        // away and back to the stored type on this branch keeps the loaded
                        // settings.
                        if (DevManager.GPIOparamList[this.ActiveGPIOnum].ControlType != 1)
                        {
                            this.rbSetSceneR.Checked = true;
                            this.cmbSetScene.SelectedIndex = 0;
                        }
                        break;

                    case 2:
                        this.myTabSet.SelectedIndex = 1;
                        if (DevManager.GPIOparamList[this.ActiveGPIOnum].ControlType != 2)
                        {
                            this.rdoSetMixR.Checked = true;
                            this.cmbSetMixIn.SelectedIndex = 0;
                            this.cmbSetMixOut.SelectedIndex = 0;
                        }
                        break;

                    case 3:
                        this.myTabSet.SelectedIndex = 2;
                        if (DevManager.GPIOparamList[this.ActiveGPIOnum].ControlType != 3)
                        {
                            this.rdoSetLevelR.Checked = true;
                            this.rdoSetLevelIn.Checked = true;
                            this.cmbSetLevelChn.SelectedIndex = 0;
                            // A new level action starts at step 5, with the Up, In and R buttons
                            // and channel row 0.
                            this.trackLevelStep.Value = 5;
                            this.rdoSetLevelUp.Checked = true;
                        }
                        break;

                    case 4:
                        this.myTabSet.SelectedIndex = 3;
                        if (DevManager.GPIOparamList[this.ActiveGPIOnum].ControlType != 4)
                        {
                            this.rdoSetMuteR.Checked = true;
                            this.rdoSetMuteIn.Checked = true;
                        }
                        break;

                    case 5:
                        this.myTabSet.SelectedIndex = 4;
                        if (DevManager.GPIOparamList[this.ActiveGPIOnum].ControlType != 5)
                        {
                            this.rdoSysMuteR.Checked = true;
                        }
                        break;

                    case 6:
                        this.myTabSet.SelectedIndex = 5;
                        if (DevManager.GPIOparamList[this.ActiveGPIOnum].ControlType != 6)
                        {
                            this.rdoSetCmdR.Checked = true;
                            this.txtSetCmd.Text = "";
                        }
                        break;

                    case 0x81:
                        this.myTabSet.SelectedIndex = 6;
                        if (DevManager.GPIOparamList[this.ActiveGPIOnum].ControlType != 0x81)
                        {
                            this.rdoDisSceneLH.Checked = true;
                            this.cmbDisScene.SelectedIndex = 0;
                        }
                        break;

                    case 0x82:
                        this.myTabSet.SelectedIndex = 7;
                        if (DevManager.GPIOparamList[this.ActiveGPIOnum].ControlType != 130)
                        {
                            this.rdoDisLevelLH.Checked = true;
                            this.rdoDisLevelIn.Checked = true;
                            this.cmbDisLevelChn.SelectedIndex = 0;
                            // A new level display starts with the bar at -20, the LH and In
                            // buttons and channel row 0.
                            this.trackDisLevel.Value = -20;
                        }
                        break;

                    case 0x83:
                        this.myTabSet.SelectedIndex = 8;
                        if (DevManager.GPIOparamList[this.ActiveGPIOnum].ControlType != 0x83)
                        {
                            this.rdoDisMuteLH.Checked = true;
                            this.rdoDisMuteIn.Checked = true;
                            this.cmbDisMuteChn.SelectedIndex = 0;
                        }
                        break;

                    case 0x84:
                        this.myTabSet.SelectedIndex = 9;
                        if (DevManager.GPIOparamList[this.ActiveGPIOnum].ControlType != 0x84)
                        {
                            this.rdoDisSysMuteLH.Checked = true;
                        }
                        break;

                    case 0x85:
                        // The fault output has only its level buttons and no defaults are written,
                        // so the tab shows whatever those buttons last held.
                        this.myTabSet.SelectedIndex = 10;
                        break;
                }
            }
            else
            {
                // The direction in the form differs from the stored one, so the type comes from
                // the form's buttons alone: input or disabled uses row + 1, and anything else uses
                // row + 0x81.
                if (this.rdoGpioIn.Checked || this.rdoGpioDisable.Checked)
                {
                    this.ActiveGpioType = (uint) (this.cmbEventType.SelectedIndex + 1);
                }
                else
                {
                    this.ActiveGpioType = (uint) (this.cmbEventType.SelectedIndex + 0x81);
                }
                // Nothing stored belongs to the new direction, so Apply is always enabled and
                // every case writes its defaults without comparing with the stored type.
                this.btnApply.Enabled = true;
                switch (this.ActiveGpioType)
                {
                    case 1:
                        this.myTabSet.SelectedIndex = 0;
                        this.rbSetSceneR.Checked = true;
                        this.cmbSetScene.SelectedIndex = 0;
                        break;

                    case 2:
                        this.myTabSet.SelectedIndex = 1;
                        this.rdoSetMixR.Checked = true;
                        this.cmbSetMixIn.SelectedIndex = 0;
                        this.cmbSetMixOut.SelectedIndex = 0;
                        break;

                    case 3:
                        this.myTabSet.SelectedIndex = 2;
                        this.rdoSetLevelR.Checked = true;
                        this.rdoSetLevelIn.Checked = true;
                        this.cmbSetLevelChn.SelectedIndex = 0;
                        this.trackLevelStep.Value = 5;
                        this.rdoSetLevelUp.Checked = true;
                        break;

                    case 4:
                        this.myTabSet.SelectedIndex = 3;
                        this.rdoSetMuteR.Checked = true;
                        this.rdoSetMuteIn.Checked = true;
                        break;

                    case 5:
                        this.myTabSet.SelectedIndex = 4;
                        this.rdoSysMuteR.Checked = true;
                        break;

                    case 6:
                        this.myTabSet.SelectedIndex = 5;
                        this.rdoSetCmdR.Checked = true;
                        this.txtSetCmd.Text = "";
                        break;

                    case 0x81:
                        this.myTabSet.SelectedIndex = 6;
                        this.rdoDisSceneLH.Checked = true;
                        this.cmbDisScene.SelectedIndex = 0;
                        break;

                    case 0x82:
                        this.myTabSet.SelectedIndex = 7;
                        this.rdoDisLevelLH.Checked = true;
                        this.rdoDisLevelIn.Checked = true;
                        this.cmbDisLevelChn.SelectedIndex = 0;
                        this.trackDisLevel.Value = -20;
                        break;

                    case 0x83:
                        this.myTabSet.SelectedIndex = 8;
                        this.rdoDisMuteLH.Checked = true;
                        this.rdoDisMuteIn.Checked = true;
                        this.cmbDisMuteChn.SelectedIndex = 0;
                        break;

                    case 0x84:
                        this.myTabSet.SelectedIndex = 9;
                        this.rdoDisSysMuteLH.Checked = true;
                        break;

                    case 0x85:
                        // As in the first branch, the fault output has no settings to reset.
                        this.myTabSet.SelectedIndex = 10;
                        break;
                }
            }
        }
    }
}
