/*
 * Event handlers for a form that edits the settings of one GPIO at a time, held in
 * DevManager.GPIOparamList at index ActiveGPIOnum. ActiveGPIOnum must be valid before any handler
 * runs, because nearly every handler reads the list at that index. GpioChnSelect_Click chooses the
 * GPIO, sets the direction radios and rebuilds the event-type list through ChangedGPIOPara. Most
 * other handlers compare one control with the stored value and enable Apply when they differ.
 * Apply and Save copy the form into the stored structure with UItoStruct, checking the hex text
 * first for the custom-command type, and then call DevManager.GetGpioInfo. The DisLevel property
 * keeps the level text box and trackbar in step.
 */
using System;
using System.Windows.Forms;
using Tiger.bas;
using System.Text.RegularExpressions;
using Tiger.bas.Configuration;
using Tiger.gui.Lib;

namespace Tiger.app
{
    public partial class GpioForm
    {
        /*
         * 触发自定义16进制指令
          */
        private void txtSetCmd_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+V and Ctrl+C set isCtrlVOrC. This handler never clears it, so the flag
            // stays set until other code resets it.
            if (e.Control)
            {
                if ((e.KeyCode == Keys.V) ||
                    (e.KeyCode == Keys.C))
                {
                    isCtrlVOrC = true;
                }
            }
        }

        /*
         * 处理16进制串口指令栏
          */
        private static byte[] strToToByte(string txtCustomCmd)
        {
            // Trims the ends and splits on single spaces, so "01 A2 FF" gives {0x01, 0xA2, 0xFF}.
            // Two spaces in a row give an empty token, which makes Convert.ToByte throw
            // FormatException. A token above FF, such as "1FF", throws OverflowException. Neither
            // exception is caught here.
            string[] returnStr = txtCustomCmd.Trim().Split(' ');
            var returnBytes = new byte[returnStr.Length];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                returnBytes[i] = Convert.ToByte(returnStr[i], 16);
            }
            return returnBytes;
        }

        /// <summary>
        /// Writes the first len bytes as two uppercase hex digits each, with no separator, so
        /// {0x0A, 0xFF} with len 2 gives "0AFF". A null array gives "" whatever len is, and len 0
        /// gives "". A len larger than the array throws IndexOutOfRangeException.
        /// </summary>
        public static string byteToStr(byte[] bytes, int len)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < len; i++)
                {
                    returnStr += bytes[i].ToString("X02");
                }
            }
            return returnStr;
        }

        /*
         * 检查输入的字符串是否为Hex字符串！
          */
        public bool IsHex(string str)
        {
            bool returnResult = false;
            // Spaces are removed so that the space-separated form typed into the command box
            // passes. Uppercasing lets a–f match the [A-F] class.
            str = str.Replace(" ", "");
            char[] nubmer = str.ToUpper().ToCharArray();//把输入的字母变为大写

            // The result starts false, so empty or all-space input returns false because the loop
            // never runs. The first non-hex character breaks out with false. Only characters are
            // checked, not group length, so "ABC" passes here even though strToToByte cannot turn
            // it into one byte.
            for (int i = 0; i < nubmer.Length; i++)
            {
                if (Regex.IsMatch(nubmer[i].ToString(), "[0-9]") ||
                    Regex.IsMatch(nubmer[i].ToString(), "[A-F]"))
                {
                    returnResult = true;
                }
                else
                {
                    returnResult = false;
                    break;
                }
            }
            return returnResult;
        }
        /*新事件处理程序（对输入输出端口的选择事件操作）*/
        private void rbSetMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            // The In and Out radios share one channel combo. Its list is rebuilt with 1-based
            // labels, so with InChnnNum 4 the items end in 1..4 and index 0 is channel 1.
            if (rdoSetMuteIn.Checked == true)
            {
                cmbSetMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1; i++)
                {
                    cmbSetMuteChn.Items.Add(szInputChn + i);
                }
                // In these handlers Direct 0 goes with the In radio and 1 with the Out radio. If
                // the stored side differs from the radio just checked, the first entry is selected
                // and Apply is enabled. Otherwise the stored 0-based Channel is restored. Setting
                // SelectedIndex raises cmbSetMuteChn_SelectedIndexChanged, which compares with
                // that same Channel.
                if (DevManager.GPIOparamList[ActiveGPIOnum].setMute.Direct != 0)
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    // The stored Channel must be below the new item count, or SelectedIndex throws
                    // ArgumentOutOfRangeException.
                    cmbSetMuteChn.SelectedIndex = DevManager.GPIOparamList[ActiveGPIOnum].setMute.Channel;
                }
            }
        }

        private void rbSetMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetMuteOut.Checked == true)
            {
                cmbSetMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1; i++)
                {
                    cmbSetMuteChn.Items.Add(szOutputChn + i);
                }
                // Mirrors the In handler, with Direct 1 and OutChnnNum.
                if (DevManager.GPIOparamList[ActiveGPIOnum].setMute.Direct != 1)
                {
                    cmbSetMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbSetMuteChn.SelectedIndex = DevManager.GPIOparamList[ActiveGPIOnum].setMute.Channel;
                }
            }
        }

        /// <summary>
        /// Same rebuild-and-restore steps as the setMute pair, applied to disMute and
        /// cmbDisMuteChn.
        /// </summary>
        private void rbDisMuteIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteIn.Checked == true)
            {
                cmbDisMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1; i++)
                {
                    cmbDisMuteChn.Items.Add(szInputChn + i);
                }
                if (DevManager.GPIOparamList[ActiveGPIOnum].disMute.Direct != 0)
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisMuteChn.SelectedIndex = DevManager.GPIOparamList[ActiveGPIOnum].disMute.Channel;
                }
            }
        }

        private void rbDisMuteOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisMuteOut.Checked == true)
            {
                cmbDisMuteChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1; i++)
                {
                    cmbDisMuteChn.Items.Add(szOutputChn + i);
                }
                if (DevManager.GPIOparamList[ActiveGPIOnum].disMute.Direct != 1)
                {
                    cmbDisMuteChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisMuteChn.SelectedIndex = DevManager.GPIOparamList[ActiveGPIOnum].disMute.Channel;
                }
            }
        }

        /// <summary>
        /// Same steps again for disLevel and cmbDisLevelChn.
        /// </summary>
        private void rbDisLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelIn.Checked == true)
            {
                cmbDisLevelChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.InChnnNum + 1; i++)
                {
                    cmbDisLevelChn.Items.Add(szInputChn + i);
                }
                if (DevManager.GPIOparamList[ActiveGPIOnum].disLevel.Direct != 0)
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisLevelChn.SelectedIndex = DevManager.GPIOparamList[ActiveGPIOnum].disLevel.Channel;
                }

            }
        }

        private void rbDisLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDisLevelOut.Checked == true)
            {
                cmbDisLevelChn.Items.Clear();
                for (int i = 1; i < BasicConfig.ModuleInfo.OutChnnNum + 1; i++)
                {
                    cmbDisLevelChn.Items.Add(szOutputChn + i);
                }
                if (DevManager.GPIOparamList[ActiveGPIOnum].disLevel.Direct != 1)
                {
                    cmbDisLevelChn.SelectedIndex = 0;
                    btnApply.Enabled = true;
                }
                else
                {
                    cmbDisLevelChn.SelectedIndex = DevManager.GPIOparamList[ActiveGPIOnum].disLevel.Channel;
                }
            }
        }
        /*----------------------*/
        /*ATTENTION:
         * 构建一个数据模型，避免上级的值无法全部传递到底层
         * 声音大小触发值
          */
        private void trackDisLevel_ValueChanged(object sender, EventArgs e)
        {
            // Trackbar changes go through the DisLevel property, so the text box and the Apply
            // state are updated in one place.
            DisLevel = trackDisLevel.Value;
        }

        /*
         * 通过值处理，一起触发文本框和滚动条的数据
          */
        private int DisLevel
        {
            get
            {
                return this.disLevel;
            }
            set
            {
                // This guard ends the feedback loop. Writing txtDisLevel.Text raises TextChanged,
                // which parses the text and assigns the same value back. Writing
                // trackDisLevel.Value raises ValueChanged. Both re-enter the setter with an equal
                // value and stop here.
                if (this.disLevel != value)
                {
                    this.disLevel = value;
                    txtDisLevel.Text = this.disLevel.ToString();
                    // The trackbar throws ArgumentOutOfRangeException for a value outside its
                    // Minimum..Maximum. The text handlers clamp to -60..24 before assigning.
                    trackDisLevel.Value = this.disLevel;
                    // Apply is enabled only when the level differs from the stored Limit.
                    // Returning to the stored value does not disable it again.
                    if (DevManager.GPIOparamList[ActiveGPIOnum].disLevel.Limit != this.disLevel)
                    {
                        btnApply.Enabled = true;
                    }
                }
            }
        }

        /*触发文本框中按键抬起时的动作*/
        private void txtbDisLevel_KeyUp(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt16 throws on empty text, a lone "-", non-digits, or values outside
                // -32768..32767. Clamping turns "30" into 24 and "-75" into -60, and the DisLevel
                // setter then rewrites the box with the clamped number.
                int limit = Convert.ToInt16(txtDisLevel.Text.Trim());
                if (limit > 24)
                    limit = 24;
                else if (limit < -60)
                    limit = -60;
                DisLevel = limit;
                // Unlike TextChanged, key-up enables Apply even when the value equals the stored
                // Limit.
                btnApply.Enabled = true;
            }
            catch (Exception exp)
            {
                // On a parse failure the box is reset to the trackbar value, which is the last
                // accepted level. That assignment raises TextChanged again, this time with text
                // that parses.
                Console.WriteLine(exp);
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }

        /*文本框文字改变的事件处理程序*/
        private void txtbDisLevel_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Also runs for text set by the DisLevel setter. There the parsed value already
                // equals disLevel, so the setter does nothing.
                int limit = Convert.ToInt16(txtDisLevel.Text.Trim());
                if (limit > 24)
                    limit = 24;
                else if (limit < -60)
                    limit = -60;
                DisLevel = limit;
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp);
                txtDisLevel.Text = trackDisLevel.Value.ToString();
            }
        }

        /*IO翻转处理*/

        //场景触发翻转事件
        private void rbSetSceneR_CheckedChanged(object sender, EventArgs e)
        {
            // Each trigger radio enables Apply only when it has just become checked and the stored
            // Trigger differs from its own mode. The uncheck event of the previously selected
            // radio falls through. None of these handlers disable Apply; only btnApply_Click does.
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.Reverse)
            {
                if (rbSetSceneR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //场景触发上升下降事件
        private void rbSetSceneF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.RisingFalling)
            {
                if (rbSetSceneF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //场景选择
        private void cmbSetScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored Scene is 1-based while the combo index is 0-based. Index 2 matches stored
            // scene 3 and leaves Apply as it is.
            if (DevManager.GPIOparamList[ActiveGPIOnum].gScene.Scene != (cmbSetScene.SelectedIndex + 1))
            {
                btnApply.Enabled = true;
            }
        }

        //通道触发翻转事件
        private void rdoSetMixR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.Reverse)
            {
                if (rdoSetMixR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //通道触发上升下降事件
        private void rdoSetMixF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.RisingFalling)
            {
                if (rdoSetMixF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //通道触发上升下降事件
        private void rdoSetMixRF_CheckedChanged(object sender, EventArgs e)
        {
            // In this file the mix, mute and system-mute pages have two extra trigger modes,
            // RisingandFalling and FallingandRising. The scene, level and command pages have only
            // Reverse and RisingFalling.
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.RisingandFalling)
            {
                if (rdoSetMixRF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        private void rdoSetMixFR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.FallingandRising)
            {
                if (rdoSetMixFR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //通道输入选择
        private void cmbSetMixIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // InputChannel and OutputChannel are stored 0-based and compared directly with
            // SelectedIndex.
            if (DevManager.GPIOparamList[ActiveGPIOnum].setMix.InputChannel != cmbSetMixIn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }

        //通道输出选择
        private void cmbSetMixOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].setMix.OutputChannel != cmbSetMixOut.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }

        //音量控制触发翻转
        private void rdoSetLevelR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.Reverse)
            {
                if (rdoSetLevelR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //音量触发上升下降事件
        private void rdoSetLevelF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.RisingFalling)
            {
                if (rdoSetLevelF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //音量增大
        private void rdoSetLevelUp_CheckedChanged(object sender, EventArgs e)
        {
            // The level up/down radios compare the stored setLevel.CtrlType, not Trigger, with
            // their direction.
            if (DevManager.GPIOparamList[ActiveGPIOnum].setLevel.CtrlType != Lib.GPIO_LevelSet_Dir.LVL_CTRL_PLUS)
            {
                if (rdoSetLevelUp.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //音量衰减
        private void rdoSetLevelDown_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].setLevel.CtrlType != Lib.GPIO_LevelSet_Dir.LVL_CTRL_REDU)
            {
                if (rdoSetLevelDown.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //音量通道选择
        private void cmbSetLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].setLevel.Channel != cmbSetLevelChn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }

        //静音控制触发翻转
        private void rdoSetMuteR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.Reverse)
            {
                if (rdoSetMuteR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //静音触发上升下降事件
        private void rdoSetMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.RisingFalling)
            {
                if (rdoSetMuteF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //静音触发上升下降事件
        private void rdoSetMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.RisingandFalling)
            {
                if (rdoSetMuteRF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        private void rdoSetMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.FallingandRising)
            {
                if (rdoSetMuteFR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //静音通道选择
        private void cmbSetMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].setMute.Channel != cmbSetMuteChn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }

        //系统静音控制触发翻转
        private void rdoSysMuteR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.Reverse)
            {
                if (rdoSysMuteR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //系统静音触发上升下降事件
        private void rdoSysMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.RisingFalling)
            {
                if (rdoSysMuteF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //系统静音触发下降上升事件
        private void rdoSysMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.RisingandFalling)
            {
                if (rdoSysMuteRF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        private void rdoSysMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.FallingandRising)
            {
                if (rdoSysMuteFR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //自定义串口控制翻转
        private void rdoSetCmdR_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.Reverse)
            {
                if (rdoSetCmdR.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //自定义串口控制触发上升下降事件
        private void rdoSetCmdF_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].Trigger != (uint)GPIO.InTrigger.RisingFalling)
            {
                if (rdoSetCmdF.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }


        //-=-=--=INPUT
        //场景选择-L-H
        private void rdoDisSceneLH_CheckedChanged(object sender, EventArgs e)
        {
            // Every output-side L-H/H-L radio, on the scene, limit, mute, system-mute and lock
            // pages, compares with the same stored OutLevel field of the active GPIO.
            if (DevManager.GPIOparamList[ActiveGPIOnum].OutLevel != (uint)GPIO.OutLevel.LowToHigh)
            {
                if (rdoDisSceneLH.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //场景选择-H-L
        private void rdoDisSceneHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].OutLevel != (uint)GPIO.OutLevel.HighToLow)
            {
                if (rdoDisSceneHL.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //场景选择想
        private void cmbDisScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads gScene.Scene with the same 1-based offset as cmbSetScene, so the input and
            // output scene pages share one stored field.
            if (DevManager.GPIOparamList[ActiveGPIOnum].gScene.Scene != (cmbDisScene.SelectedIndex + 1))
            {
                btnApply.Enabled = true;
            }
        }

        //限幅-L-H
        private void rdoDisLevelLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].OutLevel != (uint)GPIO.OutLevel.LowToHigh)
            {
                if (rdoDisLevelLH.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //限幅H-L
        private void rdoDisLevelHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].OutLevel != (uint)GPIO.OutLevel.HighToLow)
            {
                if (rdoDisLevelHL.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //通道选择
        private void cmbDisLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // disLevel.Channel is stored 0-based, matching the index set by the disLevel radio
            // handlers.
            if (DevManager.GPIOparamList[ActiveGPIOnum].disLevel.Channel != cmbDisLevelChn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }

        //静音设置L-H
        private void rdoDisMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].OutLevel != (uint)GPIO.OutLevel.LowToHigh)
            {
                if (rdoDisMuteLH.Checked == true)
                {

                    btnApply.Enabled = true;
                }
            }
        }

        //静音设置H-L
        private void rdoDisMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].OutLevel != (uint)GPIO.OutLevel.HighToLow)
            {
                if (rdoDisMuteHL.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //静音通道
        private void cmbDisMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].disMute.Channel != cmbDisMuteChn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }

        //系统静音L-H
        private void rdoDisSysMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].OutLevel != (uint)GPIO.OutLevel.LowToHigh)
            {
                if (rdoDisSysMuteLH.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //系统静音H-L
        private void rdoDisSysMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].OutLevel != (uint)GPIO.OutLevel.HighToLow)
            {
                if (rdoDisSysMuteHL.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //LOCK L-H
        private void rdoDisFailLH_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].OutLevel != (uint)GPIO.OutLevel.LowToHigh)
            {
                if (rdoDisFailLH.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }

        //LOCK H-L
        private void rdoDisFailHL_CheckedChanged(object sender, EventArgs e)
        {
            if (DevManager.GPIOparamList[ActiveGPIOnum].OutLevel != (uint)GPIO.OutLevel.HighToLow)
            {
                if (rdoDisFailHL.Checked == true)
                {
                    btnApply.Enabled = true;
                }
            }
        }
        /*事件处理程序*/
        /*应用按钮按下时的工作*/
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Only the custom-command type needs the hex check. Every other type goes straight to
            // UItoStruct.
            if (this.ActiveGpioType != (uint)GPIO.GpioState.SetCmd)
            {
                UItoStruct();
            }
            else
            {
                if (IsHex(this.txtSetCmd.Text))
                {
                    UItoStruct();
                }
                else
                {
                    // When the hex check fails, UItoStruct is skipped but the lines below still
                    // run. GetGpioInfo is called and Apply is disabled with the rejected text left
                    // in the box.
                    MsgBoxEx.Error(Properties.Resources.GPIO_MessageBox_CmdError);
                }
            }

            // Apply is disabled after each click, so it lights again only when a handler above
            // finds a difference from the stored values.
            DevManager.GetGpioInfo();
            btnApply.Enabled = false;

        }

        //保存按钮按下时的工作
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save validates the same way as Apply. When the hex check fails, it returns before
            // GetGpioInfo and leaves the form open.
            if (this.ActiveGpioType != (uint)GPIO.GpioState.SetCmd)
            {
                UItoStruct();
            }
            else
            {
                if (IsHex(this.txtSetCmd.Text))
                {
                    UItoStruct();
                }
                else
                {
                    MsgBoxEx.Error(Properties.Resources.GPIO_MessageBox_CmdSaveFail);
                    return;
                }
            }
            DevManager.GetGpioInfo();
            // Close runs before Dispose. FormClosed also calls Dispose, which the framework allows
            // to repeat.
            this.Close();
            this.Dispose();
        }

        //取消按钮按下时的工作
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which unsubscribes from GetGpioed, and then FormClosed,
            // which disposes the form.
            this.Close();
        }

        //窗口关闭是的工作
        private void GPIOForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
        
        /*反初始化工作*/
        private void GpioForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes InitGPIOStateUpdate from DevManager.GetGpioed, so updates raised after
            // closing no longer reach this form's controls. Removing a handler that is not
            // subscribed does nothing.
            DevManager.GetGpioed -= InitGPIOStateUpdate;
        }

        /*单击按钮触发*/
        public void GpioChnSelect_Click(object sender, EventArgs e)
        {
            // Accepts a clicked Button or a boxed int passed by code. For a Button, the number is
            // read from its name from the eighth character on, so seven prefix characters followed
            // by "3" select GPIO 3. A non-numeric suffix throws FormatException. An int outside
            // 0..7, or any other sender, returns with ActiveGPIOnum unchanged.
            if (sender is Button)
            {
                ActiveGPIOnum = Convert.ToInt16(((Button)sender).Name.Substring(7));
            }
            else if (sender is int)
            {
                if (((int)sender >= 0) && ((int)sender <= 7))
                {
                    ActiveGPIOnum = (int)sender;
                }
                else
                    return;
            }
            else
                return;

            uint GPIOdirct = DevManager.GPIOparamList[ActiveGPIOnum].GPIODirect;
            // A GPIO that is switched off shows the disabled radio whatever its direction. An
            // enabled GPIO with GPIODirect 0 shows input. Because the field is unsigned, "<= 0"
            // holds only for 0, and any other value shows output.
            if (DevManager.GPIOparamList[ActiveGPIOnum].onoff == false)
            {
                rdoGpioDisable.Checked = true;
            }
            else
            {
                if (GPIOdirct <= 0)
                {
                    rdoGpioIn.Checked = true;
                }
                else
                {
                    rdoGpioOut.Checked = true;
                }
            }
            // Passes rdoGpioOut.Checked after the radios are set, so disabled and input GPIOs both
            // get the input-side event list. Passing false keeps the stored settings instead of
            // selecting the first event type.
            ChangedGPIOPara(this.rdoGpioOut.Checked, false);
        }

        /*触发设置GPIO参数*/
        private void ChangedGPIOPara(bool ActiveCtlDirect, bool DefautData)
        {
            // The order of the Items.Add calls fixes the index of each event type in cmbEventType.
            // Reordering them changes which entry index 0 and later indices refer to.
            if (ActiveCtlDirect == false)//非反向控制
            {
                lblGpioCtrlType.Text = this.szlblGpioType;
                cmbEventType.Items.Clear();
                cmbEventType.Items.Add(szcmbScene);
                cmbEventType.Items.Add(szcmbMix);
                cmbEventType.Items.Add(szcmbVolume);
                cmbEventType.Items.Add(szcmbMute);
                cmbEventType.Items.Add(szcmbSysMute);
                cmbEventType.Items.Add(szcmbCmd);

                // Per the existing comments, tab pages 0–5 belong to the input-side list and 6
                // onward to the output-side list. A tab control left on a page of the other side
                // is hidden.
                if (myTabSet.SelectedIndex > 5)  //针对输入设置时tab仍然显示的特例
                {
                    myTabSet.Visible = false;
                }
            }
            else//反向控制
            {
                lblGpioCtrlType.Text = szlblGpioDisType;
                cmbEventType.Items.Clear();
                cmbEventType.Items.Add(szcmbSceneDis);
                cmbEventType.Items.Add(szcmbLimitDis);
                cmbEventType.Items.Add(szcmbMuteDis);
                cmbEventType.Items.Add(szcmbSysMuteDis);

                if (myTabSet.SelectedIndex < 6)  //针对输出设置时tab仍然显示的特例
                {
                    myTabSet.Visible = false;
                }
            }
            /*判断是否恢复默认数据*/
            if (DefautData == true)
            {
                // After Items.Clear the combo has no selection, so setting index 0 changes it and
                // raises cmbEventType's SelectedIndexChanged event.
                cmbEventType.SelectedIndex = 0;
            }
            else
            {
                // Without defaults, ChangedGPIORunPara is called instead of forcing the first
                // event type.
                ChangedGPIORunPara();
            }

        }
    }
}
