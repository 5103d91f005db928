/*
 * Event handlers for a GPIO settings dialog that label its controls with localized resource
 * strings, keep paired editors (a track bar and its text box, an in/out radio pair and its channel
 * list) consistent, and enable btnApply whenever an edit differs from the stored entry
 * DevManager.GpiOparamList[ActiveGpiOnum]. btnApply.Enabled works as the form's dirty flag:
 * InitGpioState clears it and nearly every handler sets it when its value no longer matches the
 * stored parameter. The hex command box relies on WinForms raising KeyDown, then KeyPress, then
 * TextChanged; the first two record caret and key facts in fields that TextChanged reads to
 * reformat the text and place the caret. Channel lists are sized from BasicConfig.ModuleInfo as
 * analog plus digital channels.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Tiger.bas.Manager;
using Tiger.bas.Configuration;

namespace Tiger.app.SettingForm
{
    public partial class GpioDForm : Form
    {
        /// <summary>
        /// Fills every control caption from Properties.Resources and caches the shared prefixes
        /// (trigger, parameter, channel and scene labels) in _sz fields, which the channel-list
        /// handlers below read again when they rebuild their combo boxes.
        /// </summary>
        private void InitUiString()
        {
            this.Text = Properties.Resources.GPIOForm_Title;
            this.btnApply.Text = Properties.Resources.GPIOForm_btnApply;
            this.gbGpioInOutSet.Text = Properties.Resources.GPIO_Form_gbGpioInOutSet;
            this.rdoGpioIn.Text = Properties.Resources.GPIO_Form_rdoGpioIn;
            this.rdoGpioOut.Text = Properties.Resources.GPIO_Form_rdoGpioOut;

            this._szlblGpioType = Properties.Resources.GPIO_Form_lblGpioType;
            this._szlblGpioDisType = Properties.Resources.GPIO_Form_lblGpioDisType;

            this._szcmbScene = Properties.Resources.GPIO_Form_cmbScene;
            this._szcmbMix = Properties.Resources.GPIO_Form_cmbMix;
            this._szcmbVolume = Properties.Resources.GPIO_Form_cmbVolume;
            this._szcmbMute = Properties.Resources.GPIO_Form_cmbMute;
            this._szcmbSysMute = Properties.Resources.GPIO_Form_cmbSysMute;
            this._szcmbCmd = Properties.Resources.GPIO_Form_cmbCmd;
            this._szcmbSceneDis = Properties.Resources.GPIO_Form_cmbSceneDis;
            this._szcmbLimitDis = Properties.Resources.GPIO_Form_cmbLimitDis;
            this._szcmbMuteDis = Properties.Resources.GPIO_Form_cmbMuteDis;
            this._szcmbSysMuteDis = Properties.Resources.GPIO_Form_cmbSysMuteDis;

            this._szInputChn = Properties.Resources.GPIO_Form_szInputChn;
            this._szOutputChn = Properties.Resources.GPIO_Form_szOutputChn;

            this._szDefaultSceneName = Properties.Resources.GPIO_Scene_szDefaultSceneName;
            this._szSceneName = Properties.Resources.GPIO_Scene_szSceneName;

            _szgbTriggerType = Properties.Resources.GPIO_Trigger_gbTriggerType;
            _szgbOutputLevelType = Properties.Resources.GPIO_Outlevel_gbOutputLevelType;
            _szgbParameter = Properties.Resources.GPIO_Parame_gbParameter;
            _szrdoTriggerR = Properties.Resources.GPIO_Trigger_rdoR;
            _szrdoTriggerF = Properties.Resources.GPIO_Trigger_rdoF;

            _szlblIn = Properties.Resources.GPIO_Parame_lblIn;
            _szlblOut = Properties.Resources.GPIO_Parame_lblOut;
            _szlblInOrOut = Properties.Resources.GPIO_Parame_cmblblInOrOut;
            _szlblChnSelect = Properties.Resources.GPIO_Parame_lblChnSelect;

            _szrdoLevelLow = Properties.Resources.GPIO_OutlevelType_rdoLevelLow;
            _szrdoLevelHigh = Properties.Resources.GPIO_OutlevelType_rdoLevelHigh;

            gbPresetTrigger.Text = _szgbTriggerType;
            gbPresetParam.Text = _szgbParameter;
            rbSetSceneR.Text = _szrdoTriggerR;
            rbSetSceneF.Text = _szrdoTriggerF;
            lblSetScene.Text = Properties.Resources.GPIO_Scene_lblSceneSet;
            
            // Both scene combos list exactly eight entries, built as the scene prefix plus a
            // 1-based number (prefix1 to prefix8), so combo index 0 maps to scene 1.
            cmbSetScene.Items.Clear();
            for (int iidx = 0; iidx < 8; ++iidx)
            {
                cmbSetScene.Items.Add(_szSceneName + (iidx + 1));
            }
            // Setting SelectedIndex raises cmbSetScene_SelectedIndexChanged, which reads
            // DevManager.GpiOparamList[ActiveGpiOnum], so that entry has to exist by the time this
            // runs.
            cmbSetScene.SelectedIndex = 0;

            gbMixT.Text = _szgbTriggerType;
            gbMixP.Text = _szgbParameter;
            rdoSetMixR.Text = Properties.Resources.GPIO_Mix_Trigger_MixrdoR;
            rdoSetMixF.Text = Properties.Resources.GPIO_Mix_Trigger_MixrdoF;
            rdoSetMixRF.Text = Properties.Resources.GPIO_Mix_Trigger_MixrdoRF;
            rdoSetMixFR.Text = Properties.Resources.GPIO_Mix_Trigger_MixrdoFR;
            lblSetMixIn.Text = _szlblIn;
            lblSetMixOut.Text = _szlblOut;
            
            cmbSetMixIn.Items.Clear();
            // Channel counts combine analog and digital channels; with 4 analog and 2 digital
            // inputs the mix input combo lists six entries, numbered 1 to 6.
            uint uiInChnNumber = (BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);
            uint uiOutChnNumber = (BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);
            for (int iidx = 0; iidx < uiInChnNumber; ++iidx)
            {
                cmbSetMixIn.Items.Add(_szInputChn + (iidx + 1));
            }
            cmbSetMixOut.Items.Clear();
            for (int iidx = 0; iidx < uiOutChnNumber; ++iidx)
            {
                cmbSetMixOut.Items.Add(_szOutputChn + (iidx + 1));
            }

            gbMuteT.Text = _szgbTriggerType;
            gbMuteP.Text = _szgbParameter;
            rdoSetMuteR.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoR;
            rdoSetMuteF.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoF;
            rdoSetMuteRF.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoRF;
            rdoSetMuteFR.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoFR;
            lblSetMuteDir.Text = _szlblInOrOut;
            lblSetMuteChn.Text = _szlblChnSelect;
            rdoSetMuteIn.Text = _szInputChn;
            rdoSetMuteOut.Text = _szOutputChn;

            gbVolumeT.Text = _szgbTriggerType;
            gbVolumeP.Text = _szgbParameter;
            rdoSetLevelR.Text = _szrdoTriggerR;
            rdoSetLevelF.Text = _szrdoTriggerF;
            lblSetLevelDir.Text = _szlblInOrOut;
            lblSetLevelChn.Text = _szlblChnSelect;
            lblSetLevelStep.Text = Properties.Resources.GPIO_Volume_VolumerdoStep;
            lblSetLevelType.Text = Properties.Resources.GPIO_Volume_VoluemChange;
            rdoSetLevelIn.Text = _szInputChn;
            rdoSetLevelOut.Text = _szOutputChn;
            rdoSetLevelUp.Text = Properties.Resources.GPIO_Volume_rdoSetLevelUp;
            rdoSetLevelDown.Text = Properties.Resources.GPIO_Volume_rdoSetLevelDown;

            gbSysMuteT.Text = _szgbTriggerType;
            rdoSysMuteR.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoR;
            rdoSysMuteF.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoF;
            rdoSysMuteRF.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoRF;
            rdoSysMuteFR.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoFR;

            gbCmdT.Text = _szgbTriggerType;
            gbCmdP.Text = Properties.Resources.GPIO_Cmd_cmbgbUARTCmd;
            rdoSetCmdR.Text = _szrdoTriggerR;
            rdoSetCmdF.Text = _szrdoTriggerF;

            gbDisPresetO.Text = _szgbOutputLevelType;
            gbDisPresetP.Text = _szgbParameter;
            rdoDisSceneHL.Text = _szrdoLevelHigh;
            rdoDisSceneLH.Text = _szrdoLevelLow;
            lblDisScene.Text = Properties.Resources.GPIO_SceneDis_lblSceneDis;
            cmbDisScene.Items.Clear();
            for (int iidx = 0; iidx < 8; ++iidx)
            {
                cmbDisScene.Items.Add(_szSceneName + (iidx + 1));
            }

            gbLimitO.Text = _szgbOutputLevelType;
            gbLimitP.Text = _szgbParameter;
            rdoDisLevelLH.Text = _szrdoLevelLow;
            rdoDisLevelHL.Text = _szrdoLevelHigh;
            lblDisLevelDir.Text = _szlblInOrOut;
            lblDisLevelChn.Text = _szlblChnSelect;
            lblDisLevel.Text = Properties.Resources.GPIO_LevelDis_lblLimitLevel;
            rdoDisLevelIn.Text = _szInputChn;
            rdoDisLevelOut.Text = _szOutputChn;

            gbDisMuteO.Text = _szgbOutputLevelType;
            gbDisMuteP.Text = _szgbParameter;
            rdoDisMuteHL.Text = _szrdoLevelHigh;
            rdoDisMuteLH.Text = _szrdoLevelLow;
            lblDisMuteDir.Text = _szlblInOrOut;
            lblDisMuteSel.Text = _szlblChnSelect;
            rdoDisMuteIn.Text = _szInputChn;
            rdoDisMuteOut.Text = _szOutputChn;

            gbDisSysMuteO.Text = _szgbOutputLevelType;
            gbDisSysMuteP.Text = _szgbParameter;
            rdoDisSysMuteHL.Text = _szrdoLevelHigh;
            rdoDisSysMuteLH.Text = _szrdoLevelLow;
            lblDisSysMuteInfo.Text = Properties.Resources.GPIO_SysMute_lblSysMute;

            this.groupBox_Note.Text = Properties.Resources.GPIO_Form_Note;
            this.label_Close.Text = Properties.Resources.GPIO_Note_Close;
            this.label_OutHigh.Text = Properties.Resources.GPIO_Note_OutHigh;
            this.label_InHigh.Text = Properties.Resources.GPIO_Note_InHigh;
            this.label_OutLow.Text = Properties.Resources.GPIO_Note_OutLow;
            this.label_InLow.Text = Properties.Resources.GPIO_Note_InLow;
        }

        /// <summary>
        /// Adapter with the (object, NetEventArgs) event signature that forwards to InitGpioState,
        /// discarding both arguments.
        /// </summary>
        public void InitGpioStateUpdate(object obj, NetEventArgs e)
        {
            InitGpioState();
        }
        /// <summary>
        /// Clears the dirty flag, so Apply stays disabled until a handler sees a value that differs
        /// from the stored parameters.
        /// </summary>
        public void InitGpioState()
        {
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the volume channel list with input channels once the input radio becomes
        /// checked; the Checked test ignores the event raised for the radio being unchecked.
        /// </summary>
        private void rbSetLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelIn.Checked)
            {
                cmbSetLevelChn.Items.Clear();
                uint uiInChnNumber = (BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);
                for (int iidx = 1; iidx < (uiInChnNumber + 1); ++iidx)
                {
                    cmbSetLevelChn.Items.Add(_szInputChn + iidx);
                }
                // Direct 0 marks a stored input target. When the stored target is an output,
                // switching to inputs is a change, so the first channel is selected and Apply is
                // enabled; otherwise the stored 0-based Channel is restored as the combo index.
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct != 0)
                {
                    cmbSetLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
                }

            }
        }

        /// <summary>
        /// Mirror of the input handler for outputs: Direct 1 is the stored output target, and a
        /// different stored direction resets the selection to the first output channel and enables
        /// Apply.
        /// </summary>
        private void rbSetLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelOut.Checked)
            {
                cmbSetLevelChn.Items.Clear();
                uint uiOutChnNumber = (BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);
                for (int iidx = 1; iidx < (uiOutChnNumber + 1); ++iidx)
                {
                    cmbSetLevelChn.Items.Add(_szOutputChn + iidx);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct != 1)
                {
                    cmbSetLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
                }
            }
        }

        /// <summary>
        /// The track bar holds the step in tenths: a value of 25 shows "2.5" in the text box. Only
        /// a focused track bar, meaning the user is dragging it, enables Apply here, because code
        /// elsewhere also sets Value.
        /// </summary>
        private void trackLevelStep_ValueChanged(object sender, EventArgs e)
        {
            // Writing the text raises txtSetLevelStep_TextChanged, which parses it back and
            // compares it with the stored Step.
            txtSetLevelStep.Text = ((float)((int)trackLevelStep.Value) / 10.0f).ToString();
            if (trackLevelStep.Focused)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Parses the typed step, clamps it to 0.1..12.0 and stores it on the track bar as tenths
        /// (1..120). Input that fails to parse falls into the catch and the text reverts to the
        /// track bar's current value.
        /// </summary>
        private void txtSetLevelStep_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double convValue = Convert.ToDouble(txtSetLevelStep.Text.Trim());
                if (convValue > 12.0)
                {
                    convValue = 12.0;
                }
                else if (convValue < 0.1)
                {
                    convValue = 0.1;
                }
                // The cast truncates rather than rounds: "2.35" gives 23.5, then 23, so the track
                // bar is set to 23.
                int level = (int)(convValue * 10);
                trackLevelStep.Value = level;
                // When truncation or clamping changed the value, the text is rewritten to match
                // the track bar; continuing the example, "2.35" is replaced by "2.3", and "15" by
                // "12".
                if (Convert.ToDouble(txtSetLevelStep.Text.Trim()) != trackLevelStep.Value / 10.0)
                {
                    txtSetLevelStep.Text = ((float)((int)trackLevelStep.Value) / 10.0f).ToString();
                }
                // The stored Step is kept in tenths, the same unit as the track bar, so the two
                // compare directly.
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step != level)
                {
                    btnApply.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp);
                txtSetLevelStep.Text = ((float)((int)trackLevelStep.Value) / 10.0f).ToString();
            }
        }

        /// <summary>
        /// Same clamp and tenths conversion as the TextChanged handler, run on key release, but the
        /// text is not rewritten to the truncated value here.
        /// </summary>
        private void txtSetLevelStep_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double convValue = Convert.ToDouble(txtSetLevelStep.Text.Trim());
                if (convValue > 12.0)
                {
                    convValue = 12.0;
                }
                else if (convValue < 0.1)
                {
                    convValue = 0.1;
                }
                int level = (int)(convValue * 10);
                trackLevelStep.Value = level;
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step != level)
                {
                    btnApply.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp);
                txtSetLevelStep.Text = ((float)((int)trackLevelStep.Value) / 10.0f).ToString();
            }
        }

        /// <summary>
        /// Formats the custom command as uppercase hex pairs separated by single spaces and places
        /// the caret from state that txtSetCmd_KeyPress recorded just before the edit.
        /// </summary>
        private void txtSetCmd_TextChanged(object sender, EventArgs e)
        {
            // When text was selected at the key press, the replacement changes the length
            // unpredictably, so this pass only restores the caret to the recorded position and
            // leaves the text unformatted.
            if (_isChangedLength == true)
            {
                txtSetCmd.SelectionStart = _customTextIndex;
                _isChangedLength = false;
            }
            else
            {
                // Spaces are stripped and one is reinserted before every even index after the
                // first, so "a1b2c" becomes "A1 B2 C".
                string strSrc = txtSetCmd.Text.Replace(" ", "");
                string strDest = "";
                char[] chars = strSrc.ToUpper().ToCharArray();
                for (int iidx = 0; iidx < chars.Length; ++iidx)
                {
                    if (iidx % 2 == 0 && iidx > 0)
                    {
                        strDest += " ";
                        strDest += chars[iidx].ToString();
                    }
                    else
                    {
                        strDest += chars[iidx].ToString();
                    }
                }
                txtSetCmd.Text = strDest;
                if (txtSetCmd.Text.Length > 0)
                {
                    // The caret index was taken before the key was applied. Backspace moves it
                    // back by one. A new character usually moves it forward by one, but when
                    // (index + 1) is a multiple of 3 a space was just inserted ahead of the
                    // character, so the caret jumps by two: typing "B" at index 2 of "A1" gives
                    // "A1 B" with the caret at 4.
                    if (_isBackspace)
                    {
                        txtSetCmd.SelectionStart = Math.Max(0, _customTextIndex - 1);
                    }
                    else if ((_customTextIndex + 1) % 3 == 0)
                    {
                        txtSetCmd.SelectionStart = _customTextIndex + 2;
                    }
                    else
                    {
                        txtSetCmd.SelectionStart = _customTextIndex + 1;
                    }
                }
                else
                {
                    txtSetCmd.SelectionStart = _customTextIndex + 1;
                }
            }
            // The stored command in _szCmdTemp may carry NUL padding, so NULs and spaces are
            // removed from both sides before the comparison; any remaining difference enables
            // Apply.
            if (_szCmdTemp.Replace("\0", "").Replace(" ", "") != txtSetCmd.Text.Replace(" ", ""))
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Filters keys for the command box: hex digits are accepted while the text is under 95
        /// characters (32 bytes as 64 digits plus 31 spaces), backspace always passes, and other
        /// characters are blocked unless KeyDown has just flagged Ctrl+V or Ctrl+C.
        /// </summary>
        private void txtSetCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') ||
                (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (txtSetCmd.Text.Length >= 95)
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar != (char)8 && _isCtrlVorC == false)
            {
                e.Handled = true;
            }
            // The paste/copy flag covers only one key press, so it is cleared here to keep it from
            // letting a later character through.
            _isCtrlVorC = false;
            _isBackspace = e.KeyChar == (char)8;
            if (txtSetCmd.SelectionLength > 0)
            {
                _isChangedLength = true;
            }
            // Records the caret before the key is applied; txtSetCmd_TextChanged uses it to
            // compute the new caret after reformatting.
            _customTextIndex = txtSetCmd.SelectionStart;
        }

        /// <summary>
        /// Runs before KeyPress for the same keystroke and flags Ctrl+V and Ctrl+C, whose control
        /// characters KeyPress would otherwise block.
        /// </summary>
        private void txtSetCmd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                if ((e.KeyCode == Keys.V || e.KeyCode == Keys.C))
                {
                    _isCtrlVorC = true;
                }
            }
        }

        /// <summary>
        /// Converts space-separated hex pairs such as "0A FF" into bytes {0x0A, 0xFF}, one byte per
        /// token; a token that is not valid hex makes Convert.ToByte throw.
        /// </summary>
        static private byte[] StrToToByte(string txtCustomCmd)
        {
            string[] strTemp = txtCustomCmd.Trim().Split(new char[] { ' ' });
            byte[] szBytes = new byte[strTemp.Length];
            for (int iidx = 0; iidx < szBytes.Length; ++iidx)
            {
                szBytes[iidx] = Convert.ToByte(strTemp[iidx], 16);
            }
            return szBytes;
        }
        
        /// <summary>
        /// Builds an uppercase hex string from the first len bytes with two digits per byte and no
        /// separators, so {0x0A, 0xFF} gives "0AFF"; a null array gives an empty string.
        /// </summary>
        public static string ByteToStr(byte[] bytes, int len)
        {
            string str = "";
            if (bytes != null)
            {
                for (int iidx = 0; iidx < len; ++iidx)
                {
                    str += bytes[iidx].ToString("X02");
                }
            }
            return str;
        }

        /// <summary>
        /// Returns true only when every character, after removing spaces and uppercasing, is 0-9 or
        /// A-F. The loop stops at the first other character, and a string that is empty or made
        /// only of spaces returns false because the flag starts false and is never set.
        /// </summary>
        public bool IsHex(string str)
        {
            bool isHex = false;
            str = str.Replace(" ", "");
            char[] chars = str.ToUpper().ToCharArray();
            for (int iidx = 0; iidx < chars.Length; ++iidx)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(chars[iidx].ToString(), "[0-9]")
                || System.Text.RegularExpressions.Regex.IsMatch(chars[iidx].ToString(), "[A-F]"))
                {
                    isHex = true;
                }
                else
                {
                    isHex = false;
                    break;
                }
            }
            return isHex;
        }

        /// <summary>
        /// Rebuilds the mute channel list with input channels; the direction rule matches the
        /// volume handlers (Direct 0 input, 1 output) and is read from SetMute.
        /// </summary>
        private void rbSetMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteIn.Checked)
            {
                cmbSetMuteChn.Items.Clear();
                uint uiInChnNumber = (BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);
                for (int iidx = 1; iidx < (uiInChnNumber + 1); ++iidx)
                {
                    cmbSetMuteChn.Items.Add(_szInputChn + iidx);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct != 0)
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
                }
            }
        }

        /// <summary>
        /// Output counterpart for mute: a stored direction other than 1 resets the selection to the
        /// first output channel and enables Apply.
        /// </summary>
        private void rbSetMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteOut.Checked)
            {
                cmbSetMuteChn.Items.Clear();
                uint uiOutChnNumber = (BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);
                for (int iidx = 1; iidx < (uiOutChnNumber + 1); ++iidx)
                {
                    cmbSetMuteChn.Items.Add(_szOutputChn + iidx);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct != 1)
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
                }
            }
        }

        /// <summary>
        /// Same rebuild for the mute output-level page, reading DisMute: a stored direction other
        /// than 0 resets the selection to the first input channel and enables Apply.
        /// </summary>
        private void rbDisMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteIn.Checked)
            {
                cmbDisMuteChn.Items.Clear();
                uint uiInChnNumber = (BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);
                for (int iidx = 1; iidx < (uiInChnNumber + 1); ++iidx)
                {
                    cmbDisMuteChn.Items.Add(_szInputChn + iidx);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct != 0)
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
                }
            }
        }

        /// <summary>
        /// Output counterpart for DisMute; when the stored direction is already 1, the stored
        /// Channel is restored as the combo index.
        /// </summary>
        private void rbDisMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteOut.Checked)
            {
                cmbDisMuteChn.Items.Clear();
                uint uiOutChnNumber = (BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);
                for (int iidx = 1; iidx < (uiOutChnNumber + 1); ++iidx)
                {
                    cmbDisMuteChn.Items.Add(_szOutputChn + iidx);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct != 1)
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;
                }
            }
        }

        /// <summary>
        /// Same rebuild for the limit output-level page, reading DisLevel.Direct and
        /// DisLevel.Channel.
        /// </summary>
        private void rbDisLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelIn.Checked)
            {
                cmbDisLevelChn.Items.Clear();
                uint uiInChnNumber = (BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);
                for (int iidx = 1; iidx < (uiInChnNumber + 1); ++iidx)
                {
                    cmbDisLevelChn.Items.Add(_szInputChn + iidx);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct != 0)
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
                }
            }
        }

        /// <summary>
        /// Output counterpart for the limit page; a stored direction other than 1 selects output
        /// channel 1 and enables Apply.
        /// </summary>
        private void rbDisLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelOut.Checked)
            {
                cmbDisLevelChn.Items.Clear();
                uint uiOutChnNumber = (BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);
                for (int iidx = 1; iidx < (uiOutChnNumber + 1); ++iidx)
                {
                    cmbDisLevelChn.Items.Add(_szOutputChn + iidx);
                }
                if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct != 1)
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;
                }
            }
        }

        /// <summary>
        /// Routes track bar moves through the DisLevel property so the text box and the dirty check
        /// stay in step with the track bar.
        /// </summary>
        private void trackDisLevel_ValueChanged(object sender, EventArgs e)
        {
            this.DisLevel = trackDisLevel.Value;
        }

        /// <summary>
        /// Single point of update for the limit level. The setter does nothing when the value is
        /// unchanged, which ends the loop in which writing the text or the track bar raises events
        /// that set this property again with the same value.
        /// </summary>
        private int DisLevel
        {
            get
            {
                return this._disLevel;
            }
            set
            {
                if (_disLevel != value)
                {
                    this._disLevel = value;
                    txtDisLevel.Text = this._disLevel.ToString();
                    trackDisLevel.Value = _disLevel;
                    // Apply is enabled only when the new level differs from the stored
                    // DisLevel.Limit.
                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit != _disLevel)
                    {
                        btnApply.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Parses the typed limit, clamps it to -60..24 and applies it through DisLevel; unlike the
        /// TextChanged handler it enables Apply unconditionally. Text that does not parse as a
        /// 16-bit integer reverts to the track bar value.
        /// </summary>
        private void txtbDisLevel_KeyUp(object sender, EventArgs e)
        {
            try
            {
                Int16 level = Convert.ToInt16(txtDisLevel.Text.Trim());
                if (level > 24)
                {
                    level = 24;
                }
                else if (level < -60)
                {
                    level = -60;
                }
                this.DisLevel = level;
                btnApply.Enabled = true;
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp);
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }

        /// <summary>
        /// Same parse and clamp as the key-up handler: "30" becomes 24 and DisLevel rewrites the
        /// text to "24". Apply is enabled only through the setter's comparison with the stored
        /// limit.
        /// </summary>
        private void txtbDisLevel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Int16 level = Convert.ToInt16(txtDisLevel.Text.Trim());
                if (level > 24)
                {
                    level = 24;
                }
                else if (level < -60)
                {
                    level = -60;
                }
                this.DisLevel = level;
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp);
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }

        /// <summary>
        /// Trigger code 1 belongs to this radio; Apply is enabled only when it becomes checked
        /// while the stored trigger is some other code.
        /// </summary>
        private void rbSetSceneR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1u)
            {
                if (rbSetSceneR.Checked)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Trigger code 2 belongs to this radio, under the same rule.
        /// </summary>
        private void rbSetSceneF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2u)
            {
                if (rbSetSceneF.Checked)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The stored Scene is 1-based and the combo index 0-based, so index 2 matches Scene 3 and
        /// leaves Apply unchanged.
        /// </summary>
        private void cmbSetScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene != cmbSetScene.SelectedIndex + 1)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// The mix page shares the single Trigger field with the other pages; code 1 belongs to
        /// this radio.
        /// </summary>
        private void rdoSetMixR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1u)
            {
                if (rdoSetMixR.Checked)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Code 2 on the mix page.
        /// </summary>
        private void rdoSetMixF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2u)
            {
                if (rdoSetMixF.Checked)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Code 3 on the mix page.
        /// </summary>
        private void rdoSetMixRF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 3u)
            {
                if (rdoSetMixRF.Checked)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Code 4 on the mix page; as with the other radios, only the radio that becomes checked
        /// can enable Apply.
        /// </summary>
        private void rdoSetMixFR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 4u)
            {
                if (rdoSetMixFR.Checked)
                {
                    btnApply.Enabled = true;
                }
            }
        }
    }
}
