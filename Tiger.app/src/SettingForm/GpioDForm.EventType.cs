/*
 * Handles a change of GPIO event type in the settings form. It works out the event code from the
 * combo index and the direction radios, selects the tab page holding that event's options, and
 * decides whether those options keep what they show or are reset to defaults. The stored GPIO
 * parameters for ActiveGpiOnum in Manager.DevManager are only read here. The new code goes into
 * ActiveGpioType, and btnApply is enabled when the choice differs from what is stored. Dispose
 * releases the designer's component container together with the form.
 */
using System;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.app;
using Manager = Tiger.bas.Manager;

namespace Tiger.app.SettingForm
{
    public partial class GpioDForm : Form
    {
        /// <summary>
        /// The handler takes one of two paths. When the direction radios agree with the stored
        /// direction, a stored setting of the same type stays on screen and only a change of type
        /// resets the options. When they disagree, every type is reset to defaults, because the
        /// stored settings belong to the other direction. Example: stored GpioDirect 0 with
        /// rdoGpioIn checked and index 0 gives code 1 on the first path; with neither rdoGpioIn nor
        /// rdoGpioDisable checked, the second path gives 129.
        /// </summary>
        private void cmbEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab set is shown for any index, even one whose code matches no case below; in
            // that case the page already selected stays.
            this.myTabSet.Visible = true;
            // ToIn is false both for the output choice and for rdoGpioDisable.
            bool ToIn = rdoGpioIn.Checked;
            uint direct = Manager.DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect;
            // Tests whether the stored and chosen directions match: GpioDirect 0 pairs with
            // rdoGpioIn, and any nonzero value pairs with rdoGpioIn unchecked, which includes
            // rdoGpioDisable. Because && binds tighter than ||, each pair is tested on its own.
            if (direct == 0 && ToIn || direct >= 1 && !ToIn)
            {
                // A disabled GPIO whose stored direction is nonzero still gets the input
                // numbering, so disabled pins use the input codes on both paths.
                if (Manager.DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect > 0 && !rdoGpioDisable.Checked)
                {
                    // Output event codes are offset by 129 from the combo index, so index 0 gives
                    // 129 and index 3 gives 132. The combo order must follow the order of the
                    // output values in EventType.
                    ActiveGpioType = (uint)(cmbEventType.SelectedIndex + 129);
                }
                else
                {
                    // Input event codes are the combo index plus 1, so index 0 gives 1. The combo
                    // order must follow the order of the input values in EventType.
                    ActiveGpioType = (uint)(cmbEventType.SelectedIndex + 1);
                }
                // Apply is only ever enabled here, never disabled; if the stored type equals the
                // index plus 1, the button keeps its current state.
                if (Manager.DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (cmbEventType.SelectedIndex + 1))
                {
                    btnApply.Enabled = true;
                }
                // Each case selects the tab page for its type, then resets the page's controls
                // only when the stored ControlType differs. Reselecting the type already saved
                // therefore keeps what those controls currently show.
                switch (ActiveGpioType)
                {
                    case (uint)EventType.Scene:
                        this.myTabSet.SelectedIndex = 0;
                        if (Manager.DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)EventType.Scene)
                        {
                            rbSetSceneR.Checked = true;
                            // Setting SelectedIndex to 0 needs the combo to hold at least one
                            // item, or WinForms throws ArgumentOutOfRangeException; a changed
                            // index also raises that combo's own SelectedIndexChanged.
                            cmbSetScene.SelectedIndex = 0;
                        }
                        break;
                    case (uint)EventType.Mixing:
                        this.myTabSet.SelectedIndex = 1;
                        if (Manager.DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)EventType.Mixing)
                        {
                            rdoSetMixR.Checked = true;
                            cmbSetMixIn.SelectedIndex = 0;
                            cmbSetMixOut.SelectedIndex = 0;
                        }
                        break;
                    case (uint)EventType.VolumeSet:
                        this.myTabSet.SelectedIndex = 2;
                        if (Manager.DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)EventType.VolumeSet)
                        {
                            rdoSetLevelR.Checked = true;
                            rdoSetLevelIn.Checked = true;
                            cmbSetLevelChn.SelectedIndex = 0;
                            // TrackBar.Value throws when set outside Minimum to Maximum, so
                            // trackLevelStep's range must include 5.
                            trackLevelStep.Value = 5;
                            rdoSetLevelUp.Checked = true;
                        }
                        break;
                    case (uint)EventType.Mute:
                        this.myTabSet.SelectedIndex = 3;
                        if (Manager.DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)EventType.Mute)
                        {
                            rdoSetMuteR.Checked = true;
                            rdoSetMuteIn.Checked = true;
                        }
                        break;
                    case (uint)EventType.SysMute:
                        this.myTabSet.SelectedIndex = 4;
                        if (Manager.DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)EventType.SysMute)
                        {
                            rdoSysMuteR.Checked = true;
                        }
                        break;
                    case (uint)EventType.UartCmd:
                        this.myTabSet.SelectedIndex = 5;
                        if (Manager.DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)EventType.UartCmd)
                        {
                            rdoSetCmdR.Checked = true;
                            // Clearing the text leaves the UART command empty until the user types
                            // one.
                            this.txtSetCmd.Text = "";
                        }
                        break;
                    case (uint)EventType.SceneDisplay:
                        this.myTabSet.SelectedIndex = 6;
                        if (Manager.DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)EventType.SceneDisplay)
                        {
                            rdoDisSceneLH.Checked = true;
                            this.cmbDisScene.SelectedIndex = 0;
                        }
                        break;
                    case (uint)EventType.LevelDisplay:
                        this.myTabSet.SelectedIndex = 7;
                        if (Manager.DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)EventType.LevelDisplay)
                        {
                            this.rdoDisLevelLH.Checked = true;
                            this.rdoDisLevelIn.Checked = true;
                            this.cmbDisLevelChn.SelectedIndex = 0;
                            // trackDisLevel's Minimum must be -20 or lower, or this assignment
                            // throws.
                            this.trackDisLevel.Value = -20;
                        }
                        break;
                    case (uint)EventType.MuteDisplay:
                        this.myTabSet.SelectedIndex = 8;
                        if (Manager.DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)EventType.MuteDisplay)
                        {
                            this.rdoDisMuteLH.Checked = true;
                            this.rdoDisMuteIn.Checked = true;
                            this.cmbDisMuteChn.SelectedIndex = 0;
                        }
                        break;
                    case (uint)EventType.SysMuteDisplay:
                        this.myTabSet.SelectedIndex = 9;
                        if (Manager.DevManager.GpiOparamList[ActiveGpiOnum].ControlType != (uint)EventType.SysMuteDisplay)
                        {
                            this.rdoDisSysMuteLH.Checked = true;
                        }
                        break;
                    // This type has no option controls to reset, so only its tab page is selected.
                    case (uint)EventType.SysFailure:
                        this.myTabSet.SelectedIndex = 10;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // The direction differs from the stored one, so the code comes from the radios
                // alone. Input or disabled gives the index plus 1, and the remaining choice gives
                // the index plus 129; for example, index 3 becomes 4 or 132.
                if (rdoGpioIn.Checked || rdoGpioDisable.Checked)
                {
                    ActiveGpioType = (uint)(cmbEventType.SelectedIndex + 1);
                }
                else
                {
                    ActiveGpioType = (uint)(cmbEventType.SelectedIndex + 129);
                }
                // Apply is enabled unconditionally on this path because the direction itself has
                // changed.
                btnApply.Enabled = true;
                // Unlike the switch above, every case here resets its controls unconditionally,
                // using the same defaults as that switch.
                switch (ActiveGpioType)
                {
                    case (uint)EventType.Scene:
                        this.myTabSet.SelectedIndex = 0;
                        this.rbSetSceneR.Checked = true;
                        this.cmbSetScene.SelectedIndex = 0;
                        break;
                    case (uint)EventType.Mixing:
                        this.myTabSet.SelectedIndex = 1;
                        this.rdoSetMixR.Checked = true;
                        this.cmbSetMixIn.SelectedIndex = 0;
                        this.cmbSetMixOut.SelectedIndex = 0;
                        break;
                    case (uint)EventType.VolumeSet:
                        this.myTabSet.SelectedIndex = 2;
                        this.rdoSetLevelR.Checked = true;
                        this.rdoSetLevelIn.Checked = true;
                        this.cmbSetLevelChn.SelectedIndex = 0;
                        this.trackLevelStep.Value = 5;
                        this.rdoSetLevelUp.Checked = true;
                        break;
                    case (uint)EventType.Mute:
                        this.myTabSet.SelectedIndex = 3;
                        this.rdoSetMuteR.Checked = true;
                        this.rdoSetMuteIn.Checked = true;
                        break;
                    case (uint)EventType.SysMute:
                        this.myTabSet.SelectedIndex = 4;
                        this.rdoSysMuteR.Checked = true;
                        break;
                    case (uint)EventType.UartCmd:
                        this.myTabSet.SelectedIndex = 5;
                        this.rdoSetCmdR.Checked = true;
                        this.txtSetCmd.Text = "";
                        break;
                    case (uint)EventType.SceneDisplay:
                        this.myTabSet.SelectedIndex = 6;
                        this.rdoDisSceneLH.Checked = true;
                        this.cmbDisScene.SelectedIndex = 0;
                        break;
                    case (uint)EventType.LevelDisplay:
                        this.myTabSet.SelectedIndex = 7;
                        this.rdoDisLevelLH.Checked = true;
                        this.rdoDisLevelIn.Checked = true;
                        this.cmbDisLevelChn.SelectedIndex = 0;
                        this.trackDisLevel.Value = -20;
                        break;
                    case (uint)EventType.MuteDisplay:
                        this.myTabSet.SelectedIndex = 8;
                        this.rdoDisMuteLH.Checked = true;
                        this.rdoDisMuteIn.Checked = true;
                        this.cmbDisMuteChn.SelectedIndex = 0;
                        break;
                    case (uint)EventType.SysMuteDisplay:
                        this.myTabSet.SelectedIndex = 9;
                        this.rdoDisSysMuteLH.Checked = true;
                        break;
                    // As above, this type only selects its tab page and resets nothing.
                    case (uint)EventType.SysFailure:
                        this.myTabSet.SelectedIndex = 10;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Follows the standard designer pattern: the component container is released only when
        /// disposing is true, not on the finalizer path. base.Dispose always runs last, so the form
        /// and its child controls are released as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
