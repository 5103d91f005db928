/*
 * Event handlers and helpers for the GPIO settings window, acting on the channel whose index is
 * held in ActiveGpiOnum and reading that channel's stored settings from DevManager.GpiOparamList.
 * Selecting a channel sets the enabled, input and output radios, then ChangedGpioPara fills the
 * event-type list for that direction and ChangedGpioRunPara copies the stored values into the
 * matching page controls. Each change handler compares its control with the stored value and
 * enables Apply only when they differ, so filling the controls from stored data does not enable
 * it. Apply and Save pass the controls to UItoStruct, where command text must first pass IsHex,
 * and then call DevManager.GetGpioInfo. Closing the window unsubscribes it from
 * DevManager.GetGpioed.
 */
using System;
using System.Windows.Forms;
using Tiger.bas.Manager;
using Tiger.bas;
using Tiger.gui.Lib;

namespace Tiger.app.SettingForm
{
    public partial class GpioDForm : Form
    {
        #region 方法
        /// <summary>
        /// 更改组合输入通道
        /// </summary>
        private void cmbSetMixIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list index equals the channel number, so there is no offset. ChangedGpioRunPara
            // sets this index from the same field, so loading a channel raises this event without
            // enabling Apply. Nothing here turns Apply off again; only btnApply_Click does that.
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel != this.cmbSetMixIn.SelectedIndex) {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改组合输出通道
        /// </summary>
        private void cmbSetMixOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same test for the output channel: with a stored OutputChannel of 2, index 2 leaves
            // Apply as it was and index 3 enables it.
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel != this.cmbSetMixOut.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改增益上升方向
        /// </summary>
        private void rdoSetLevelR_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when a radio is checked and when it is unchecked. The
            // Checked test stops the partner that is being unchecked from enabling Apply. Trigger
            // code 1 is the rising choice.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1) && this.rdoSetLevelR.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改增益下降方向
        /// </summary>
        private void rdoSetLevelF_CheckedChanged(object sender, EventArgs e)
        {
            // Trigger code 2 is the falling choice. If 2 is already stored, checking this radio
            // leaves Apply unchanged.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2) && this.rdoSetLevelF.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改增益增加方式
        /// </summary>
        private void rdoSetLevelUp_CheckedChanged(object sender, EventArgs e)
        {
            // The increase radio matches a SetLevel.CtrlType of 1, the same value
            // ChangedGpioRunPara uses to check rdoSetLevelUp.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType != 1) && this.rdoSetLevelUp.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改增益递减方式
        /// </summary>
        private void rdoSetLevelDown_CheckedChanged(object sender, EventArgs e)
        {
            // The decrease radio matches a CtrlType of 0, so a stored 1 with this radio checked
            // enables Apply.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType != 0) && this.rdoSetLevelDown.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改增益通道
        /// </summary>
        private void cmbSetLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The gain channel index is compared directly with SetLevel.Channel, with no offset.
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel != this.cmbSetLevelChn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// 更改静音上升方向
        /// </summary>
        private void rdoSetMuteR_CheckedChanged(object sender, EventArgs e)
        {
            // The mute page uses the same per-channel Trigger field as the other input pages, so
            // code 1 is rising here too.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1) && this.rdoSetMuteR.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        ///更改静音下降方向
        /// </summary>
        private void rdoSetMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2) && this.rdoSetMuteF.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改静音升降方向
        /// </summary>
        private void rdoSetMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            // Mute has two codes beyond rising and falling: 3 for rise-then-fall here, and 4 for
            // fall-then-rise in the next handler.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 3) && this.rdoSetMuteRF.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改静音降升方向
        /// </summary>
        private void rdoSetMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            // Any stored code other than 4 enables Apply when this radio becomes checked.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 4) && this.rdoSetMuteFR.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改静音通道
        /// </summary>
        private void cmbSetMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mute channel list index is compared directly with SetMute.Channel.
            if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel != this.cmbSetMuteChn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改系统静音上升方向
        /// </summary>
        private void rdoSysMuteR_CheckedChanged(object sender, EventArgs e)
        {
            // The system-mute radios test codes 1 to 4 in the same order as the mute page, against
            // the channel's single Trigger field.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1) && this.rdoSysMuteR.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改系统静音下降方向
        /// </summary>
        private void rdoSysMuteF_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2) && this.rdoSysMuteF.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 系统静音升降
        /// </summary>
        private void rdoSysMuteRF_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 3) && this.rdoSysMuteRF.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 系统静音降升
        /// </summary>
        private void rdoSysMuteFR_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 4) && this.rdoSysMuteFR.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改上升方向
        /// </summary>
        private void rdoSetCmdR_CheckedChanged(object sender, EventArgs e)
        {
            // The command page tests only rising (1) and falling (2).
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 1) && this.rdoSetCmdR.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改下降方向
        /// </summary>
        private void rdoSetCmdF_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].Trigger != 2) && this.rdoSetCmdF.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改场景输出低高
        /// </summary>
        private void rdoDisSceneLH_CheckedChanged(object sender, EventArgs e)
        {
            // Output level 0 is the low-to-high choice and 1 the high-to-low choice. Every output
            // page below tests the single OutLevel field with this mapping.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0) && this.rdoDisSceneLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改场景输出高低
        /// </summary>
        private void rdoDisSceneHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1) && this.rdoDisSceneHL.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改场景选择
        /// </summary>
        private void cmbDisScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The scene list is offset by one from the stored scene number, so index 0 means scene
            // 1. With a stored scene of 3, index 2 leaves Apply unchanged and index 3 enables it.
            if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene != this.cmbDisScene.SelectedIndex + 1)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改气氛灯增益输出低高
        /// </summary>
        private void rdoDisLevelLH_CheckedChanged(object sender, EventArgs e)
        {
            // The ambience-light page shares OutLevel with the other output pages, so 0 is
            // low-to-high here too.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0) && this.rdoDisLevelLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改气氛灯增益输出高低
        /// </summary>
        private void rdoDisLevelHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1) && this.rdoDisLevelHL.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改气氛灯增益通道
        /// </summary>
        private void cmbDisLevelChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compared directly with DisLevel.Channel, the same value ChangedGpioRunPara writes
            // into this list.
            if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel != this.cmbDisLevelChn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改超限输出低高
        /// </summary>
        private void rdoDisMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            // The limit page uses OutLevel 0 for low-to-high.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0) && this.rdoDisMuteLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改超限输出高低
        /// </summary>
        private void rdoDisMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1) && this.rdoDisMuteHL.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改超限通道
        /// </summary>
        private void cmbDisMuteChn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel != this.cmbDisMuteChn.SelectedIndex)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改系统超限输出低高
        /// </summary>
        private void rdoDisSysMuteLH_CheckedChanged(object sender, EventArgs e)
        {
            // The system-limit page uses OutLevel 0 for low-to-high.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0) && this.rdoDisSysMuteLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改系统超限输出高低
        /// </summary>
        private void rdoDisSysMuteHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1) && this.rdoDisSysMuteHL.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改故障输出低高
        /// </summary>
        private void rdoDisFailLH_CheckedChanged(object sender, EventArgs e)
        {
            // The fault page uses the same 0 and 1 codes; case 133 of ChangedGpioRunPara reads
            // them back into these radios.
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 0) && this.rdoDisFailLH.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 更改故障输出高低
        /// </summary>
        private void rdoDisFailHL_CheckedChanged(object sender, EventArgs e)
        {
            if ((DevManager.GpiOparamList[ActiveGpiOnum].OutLevel != 1) && this.rdoDisFailHL.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// 应用GPIO
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Type 6 is the custom command, whose text must pass IsHex before UItoStruct reads the
            // controls. Every other type goes straight to UItoStruct.
            if (this.ActiveGpioType != 6)
            {
                UItoStruct();
            }
            else//命令
            {
                if (IsHex(this.txtSetCmd.Text))
                {
                    UItoStruct();
                }
                else
                {
                    // When the text is not hex, only the error box is shown and UItoStruct is not
                    // called.
                    MsgBoxEx.Error(Tiger.app.Properties.Resources.GPIO_MessageBox_CmdError);
                }
            }
            // Runs on every path, including after the hex error. Apply is then disabled until a
            // change handler finds a new difference.
            DevManager.GetGpioInfo();
            this.btnApply.Enabled = false;
        }
        /// <summary>
        /// 保存GPIO应用到窗口
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save uses the same type-6 hex check as Apply but shows its own error text.
            if (this.ActiveGpioType != 6)
            {
                UItoStruct();
            }
            else//命令
            {
                if (IsHex(this.txtSetCmd.Text))
                {
                    UItoStruct();
                }
                else
                {
                    MsgBoxEx.Error(Tiger.app.Properties.Resources.GPIO_MessageBox_CmdSaveFail);
                }
            }
            // GetGpioInfo runs on every path here as well, and the window is then disposed and
            // closed whether or not the command text passed.
            DevManager.GetGpioInfo();
            this.Dispose();
            this.Close();
        }
        /// <summary>
        /// GPIO不保存当前的参数
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without calling UItoStruct, so control changes that were not applied
            // are never read.
            this.Close();
        }
        /// <summary>
        /// 关闭GPIOForm页面时释放页面资源
        /// </summary>
        private void GPIOForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form once it has closed, releasing its controls.
            this.Dispose();
        }
        /// <summary>
        /// 在关闭GPIOForm时取消获取事件
        /// </summary>
        private void GpioForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes InitGpioStateUpdate from DevManager.GetGpioed, so device updates that arrive
            // after closing no longer call into this form. Delegate removal matches on the target
            // method, which is why a new handler built from the same method works.
            DevManager.GetGpioed -= new EventHandler<Tiger.bas.Manager.NetEventArgs>(InitGpioStateUpdate);
        }
        /// <summary>
        /// 通道选择
        /// </summary>
        /// <param name="sender">Button按钮</param>
        /// <param name="e">EventArgs事件</param>
        public void GpioChnSelect_Click(object sender, EventArgs e)
        {
            // A button supplies the channel through its name, and an int supplies it directly. Any
            // other sender returns without touching the window.
            if (sender is System.Windows.Forms.Button)
            {//Button传输过来的,获取通道数
                // The characters from index 7 onward of the button name are parsed as the channel,
                // so a name with seven leading characters followed by 3 selects channel 3. A
                // non-numeric or empty tail makes Convert.ToInt16 throw FormatException. A name
                // shorter than seven characters makes Substring throw.
                ActiveGpiOnum = Convert.ToInt16((sender as System.Windows.Forms.Button).Name.Substring(7));           
            }
            else if ((sender is int) && ((int)sender >= 0 && (int)sender <= 7))
            {//直接修改窗口参数,不修改通道数
                // Only 0 to 7 are accepted; for example, 8 or -1 reaches the return below.
                ActiveGpiOnum = (int)sender;
            }
            else
            {
                return;
            }

            //设备Gpio输入输出开关
            uint isOut = DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect;
            // Onoff is checked first. Only an enabled channel looks at GpioDirect, where 0 means
            // input and any other value means output.
            if (DevManager.GpiOparamList[ActiveGpiOnum].Onoff)
            {
                if (isOut == 0)
                {
                    this.rdoGpioIn.Checked = true;
                }
                else
                {
                    this.rdoGpioOut.Checked = true;
                }
            }
            else
            {
                // A disabled channel checks the disable radio whatever GpioDirect holds.
                this.rdoGpioDisable.Checked = true;
            }

            //默认初始赋值：GPIO输出功能赋值
            ChangedGpioPara(this.rdoGpioOut.Checked,false);
        } // GpioChnSelect_Click()
        #region 子方法
        /// <summary>
        /// 更改GPIO模式
        /// </summary>
        private void ChangedGpioPara(bool activeCtlDirect,bool defautData)
        {
            //1、更新下拉框标签和内容项
            if (activeCtlDirect == false)
            {//更新GPIO In

                // Input mode loads six event types in the order ChangedGpioRunPara assumes, so
                // ControlType 1 (scene) maps to index 0 and ControlType 6 (command) to index 5.
                this.lblGpioCtrlType.Text = _szlblGpioType;
                this.cmbEventType.Items.Clear();
                this.cmbEventType.Items.Add(_szcmbScene);
                this.cmbEventType.Items.Add(_szcmbMix);
                this.cmbEventType.Items.Add(_szcmbVolume);
                this.cmbEventType.Items.Add(_szcmbMute);
                this.cmbEventType.Items.Add(_szcmbSysMute);
                this.cmbEventType.Items.Add(_szcmbCmd);

                //切换到GPIO输出界面禁用GPIO输入界面
                if (this.myTabSet.SelectedIndex > 5)
                {
                    // Tab pages above index 5 are treated as output pages. If one is selected in
                    // input mode, the whole tab control is hidden.
                    this.myTabSet.Visible = false;
                }
            }
            else//更新GPIO Out
            {
                // Output mode loads four entries in the order of ControlType 129 to 132, which is
                // why ChangedGpioRunPara subtracts 129.
                this.lblGpioCtrlType.Text = _szlblGpioDisType;
                this.cmbEventType.Items.Clear();
                this.cmbEventType.Items.Add(_szcmbSceneDis);
                this.cmbEventType.Items.Add(_szcmbLimitDis);
                this.cmbEventType.Items.Add(_szcmbMuteDis);
                this.cmbEventType.Items.Add(_szcmbSysMuteDis);

                //切到GPIO输入界面禁用GPIO输出界面
                if (this.myTabSet.SelectedIndex < 6)
                {
                    // The reverse test: in output mode, a selected page below index 6 hides the
                    // tab control.
                    this.myTabSet.Visible = false;
                }
            }

            //2、默认数值赋值
            if (defautData)
            {
                // When defaults are requested, the first event type is selected instead of the
                // stored values; otherwise the stored values fill the controls.
                this.cmbEventType.SelectedIndex = 0;
            }
            else
            {
                ChangedGpioRunPara();
            }

        }
        /// <summary>
        /// 更改GPIO界面控件运行参数
        /// </summary>
        private void ChangedGpioRunPara()
        {
            //0、公用参数  
            uint tmptype = DevManager.GpiOparamList[ActiveGpiOnum].ControlType;
            // Types below 7 are inputs. The cast to int happens before the subtraction, so a
            // stored 0 gives index -1, which clears the list's selection.
            if (tmptype < 7)//1、GPIO输入
            {
                this.cmbEventType.SelectedIndex = (int)tmptype - 1;
            }
            else if (tmptype >= 129 && tmptype - 129 < this.cmbEventType.Items.Count) //2、GPIO输出
            {
                // Output control types start at 129, so 129 (scene) gives index 0 and 132 (system
                // mute) gives index 3, the order in which ChangedGpioPara fills the list for
                // outputs. 133 (fault) has no entry in that list and leaves it unselected.
                this.cmbEventType.SelectedIndex = (int)tmptype - 129;
            }//END EventType
            //1)GPIO开关功查看初始设置/关闭标签
            this.rdoGpioDisable.Checked = !(DevManager.GpiOparamList[ActiveGpiOnum].Onoff);

            //分界线：GPIO输入输出分界线
            switch (tmptype)
            {
                #region GPIO输入部分
                //1、GPIO输入,场景
                case 1://GPIO输入,场景
                    #region 1
                    //1)GPIO场景切换方式界面
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                    {
                        // Trigger 1 checks rising and 2 checks falling. Any other code leaves both
                        // scene radios as they were.
                        this.rbSetSceneR.Checked = true;    //上升
                    }
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                    {
                        this.rbSetSceneF.Checked = true;    //下降
                    }

                    //2)GPIO场景输入界面
                    if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene > 0)
                    {
                        // Stored scene numbers start at 1, so scene 4 selects index 3. Scene 0
                        // skips the list, which keeps its previous selection.
                        this.cmbSetScene.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene - 1;
                    }
                    else
                    {
                        break;
                    }

                    #endregion
                    break;
                //2、GPIO输入,组合
                case 2://GPIO输入,组合
                    #region 2
                    //1)GPIO组合切换方式
                    switch(DevManager.GpiOparamList[ActiveGpiOnum].Trigger)
                    { 
                        // Each recognised TriggerType value checks one of the four mix radios. An
                        // unrecognised value hits the default branch and leaves them unchanged.
                        case (uint)TriggerType.Rise:
                            this.rdoSetMixR.Checked = true;//上升
                            break;
                        case (uint)TriggerType.Fall:
                            this.rdoSetMixF.Checked = true;//下降
                            break;
                        case (uint)TriggerType.RiseFall:
                            this.rdoSetMixRF.Checked = true;//升降
                            break;
                        case (uint)TriggerType.FallRise:
                            this.rdoSetMixFR.Checked = true;//降升
                            break;
                        default:
                            break;
                    }

                    //2)GPIO组合通道输入界面
                    this.cmbSetMixIn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel;
                    // Both channel numbers are used directly as list indexes. A stored channel
                    // past the end of either list makes the ComboBox throw
                    // ArgumentOutOfRangeException.
                    this.cmbSetMixOut.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel;
                    #endregion
                    break;
                //3、GPIO输入,增益
                case 3://GPIO输入,增益
                    #region MyRegion
                    //1)上升下降徽标赋值
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                    {
                        // The gain page loads trigger, direction, increase or decrease, step and
                        // channel in turn. The step goes straight into trackLevelStep.Value, which
                        // throws if it lies outside the track bar's Minimum to Maximum range.
                        this.rdoSetLevelR.Checked = true;//上升
                    }
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                    {
                        this.rdoSetLevelF.Checked = true;//下降
                    }

                    //2)输出/输入徽标赋值
                    if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct == 0)
                    {
                        // Direct 0 checks input and 1 checks output; any other value leaves the
                        // radios unchanged.
                        this.rdoSetLevelIn.Checked = true;//输入
                    }
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct == 1)
                    {
                        this.rdoSetLevelOut.Checked = true;//输出
                    }

                    //3)增益增加/减少状态
                    if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType == 0)
                    {
                        // These are the same CtrlType codes the increase and decrease handlers
                        // compare with, so loading them does not enable Apply.
                        this.rdoSetLevelDown.Checked = true;//减少
                    }
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType == 1)
                    {
                        this.rdoSetLevelUp.Checked = true;//增加
                    }

                    //4)增益步长值赋值
                    this.trackLevelStep.Value = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step;
                    //5)增益通道设定
                    this.cmbSetLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel;
                    #endregion
                    break;
                //4、GPIO输入,静音
                case 4://GPIO输入,静音
                    #region MyRegion
                    //1)静音上升升降徽标设定
                    switch (DevManager.GpiOparamList[ActiveGpiOnum].Trigger)
                    { 
                        // Each recognised TriggerType value checks one of the four mute radios. An
                        // unrecognised value leaves them as they were.
                        case (uint)TriggerType.Rise:
                            this.rdoSetMuteR.Checked = true;    //上升
                            break;
                        case (uint)TriggerType.Fall:
                            this.rdoSetMuteF.Checked = true;    //下降
                            break;
                        case (uint)TriggerType.RiseFall:
                            this.rdoSetMuteRF.Checked = true;   //升降
                            break;
                        case (uint)TriggerType.FallRise:
                            this.rdoSetMuteFR.Checked = true;   //降升
                            break;
                        default:
                            break;
                    }

                    //2)静音输出输入徽标赋值
                    if (DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct == 0)
                    {
                        // Mute direction uses 0 for input and 1 for output, as the gain page does.
                        this.rdoSetMuteIn.Checked = true;       //输入
                    }
                    else if(DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct == 1)
                    {
                        this.rdoSetMuteOut.Checked = true;      //输出
                    }

                    //3)静音通道赋值
                    this.cmbSetMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel;
                    #endregion
                    break;
                //5、GPIO输入,系统静音
                case 5://GPIO输入,系统静音
                    #region MyRegion
                    // System mute stores only a trigger, so this is the whole load for type 5; no
                    // channel or direction controls are set.
                    switch (DevManager.GpiOparamList[ActiveGpiOnum].Trigger)
                    { 
                        case (uint)TriggerType.Rise:
                            this.rdoSysMuteR.Checked = true;    //上升
                            break;
                        case (uint)TriggerType.Fall:
                            this.rdoSysMuteF.Checked = true;    //下降
                            break;
                        case (uint)TriggerType.RiseFall:
                            this.rdoSysMuteRF.Checked = true;   //升降
                            break;
                        case (uint)TriggerType.FallRise:
                            this.rdoSysMuteFR.Checked = true;   //降升
                            break;
                        default:
                            break;
                    }
                    #endregion
                    break;
                //6、GPIO输入,自定义命令
                case 6://GPIO输入,自定义命令
                    #region MyRegion
                    //1)GPIO命令切换方式
                    if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 1)
                    {
                        // Command triggers use 1 for rising and 2 for falling, the codes the two
                        // command handlers test.
                        this.rdoSetCmdR.Checked = true;     //上升
                    }
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].Trigger == 2)
                    {
                        this.rdoSetCmdF.Checked = true;     //下降
                    }

                    //2)GPIO命令输入界面
                    _szCmdTemp = ByteToStr(DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Cmd, DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Length);
                    // The stored command bytes and their count are converted by ByteToStr. The
                    // result is kept in _szCmdTemp and also placed in the text box that Apply and
                    // Save check with IsHex.
                    this.txtSetCmd.Text = _szCmdTemp;
                    #endregion
                    break;
                #endregion
                #region GPIO输出部分
                //1、GPIO输出,场景
                case 129://GPIO输出,场景
                    #region MyRegion
                    //1)GPIO输出高/低输出界面
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                    {
                        // OutLevel 0 checks low-to-high and 1 checks high-to-low, the same codes
                        // the output change handlers test.
                        this.rdoDisSceneLH.Checked = true;//输出低
                    }
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                    {
                        this.rdoDisSceneHL.Checked = true;//输出高
                    }

                    //2)GPIO场景输出界面
                    if (DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene > 0)
                    {
                        // Same one-based scene numbering as the input page: scene 1 selects index
                        // 0, and scene 0 leaves the list unchanged.
                        this.cmbDisScene.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene - 1;
                    }
                    else
                    {
                        break;
                    }

                    #endregion
                    break;
                //2、GPIO输出,气氛灯增益
                case 130://GPIO输出,气氛灯增益
                    #region MyRegion
                    //1)GPIO输出高/低输出界面
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                    {
                        // The ambience-light page loads its output level, direction and channel,
                        // and then the scale value derived from Limit.
                        this.rdoDisLevelLH.Checked = true;  //输出低
                    }
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                    {
                        this.rdoDisLevelHL.Checked = true;  //输出高
                    }

                    //2)输入/输出模式
                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct == 0)
                    {
                        // DisLevel.Direct uses 0 for input and 1 for output; other values leave
                        // both radios unchanged.
                        this.rdoDisLevelIn.Checked = true;  //输入
                    }
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct == 1)
                    {
                        this.rdoDisLevelOut.Checked = true; //输出
                    }

                    //3)增益通道
                    this.cmbDisLevelChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel;

                    //4)设置刻度
                    int tempDisLevel = DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit;
                    // The limit is scaled down by 100 and then shifted by 20 to get the scale
                    // position, the reverse of UItoStruct. For example, -1200 gives -12 and then
                    // 8. Integer division truncates toward zero, so -1250 also gives -12.
                    int revDisLevel = tempDisLevel / 100;
                    // DisLevel gets the shifted value, so a limit of 0 lands at 20 on the scale.
                    DisLevel = revDisLevel + 20;

                    break;
                    #endregion
                //3、GPIO输出,超限
                case 131://GPIO输出,超限
                    #region MyRegion
                    //1)GPIO输出高/低输出界面
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                    {
                        // The limit page loads level, direction and channel like the
                        // ambience-light page, but has no scale value.
                        this.rdoDisMuteLH.Checked = true;  //输出低
                    }
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                    {
                        this.rdoDisMuteHL.Checked = true;  //输出高
                    }

                    //2)输入输出模式
                    if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct == 0)
                    {
                        this.rdoDisMuteIn.Checked = true;   //输入
                    }
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct == 1)
                    {
                        this.rdoDisMuteOut.Checked = true;  //输出
                    }

                    //3)超限通道
                     this.cmbDisMuteChn.SelectedIndex = DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel;

                    #endregion
                    break;
                //4、GPIO输出,系统超限
                case 132://GPIO输出,系统超限
                    #region MyRegion
                    //1)GPIO输出系统超限高低
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                    {
                        // System limit has only its output level to show.
                        this.rdoDisSysMuteLH.Checked = true;
                    }
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                    {
                        this.rdoDisSysMuteHL.Checked = true;
                    }

                    #endregion
                    break;
                // The fault page loads only its output level: 0 checks low-to-high and 1 checks
                // high-to-low.
                case 133://GPIO系统故障
                    #region MyRegion
                    //1)GPIO输出系统故障高低
                    if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 0)
                    {
                        this.rdoDisFailLH.Checked = true;
                    }
                    else if (DevManager.GpiOparamList[ActiveGpiOnum].OutLevel == 1)
                    {
                        this.rdoDisFailHL.Checked = true;
                    }
                    #endregion
                    break;
                #endregion                                 
                // Any other ControlType, including 0, leaves the page controls as they were; only
                // the event list selection and the disable radio were updated above.
                default:
                    break;
            }
        }
        /// <summary>
        /// 应用GPIO界面控件的各种默认状态
        /// </summary>
        private void ChangedGpioDefaultPara(uint activeCtlDirect)
        {
            //GPIO输入默认值：场景切换,场景
            this.rbSetSceneR.Checked = true;
            // Index 0 of the scene lists is scene 1, so both defaults point at the first scene.
            // The input default trigger is rising.
            this.cmbSetScene.SelectedIndex = 0;

            //GPIO输出默认值：场景切换,场景
            this.rdoDisSceneLH.Checked = true;
            // The output default is low-to-high. Both the input and output scene pages are reset
            // on every call.
            this.cmbDisScene.SelectedIndex = 0;

        }

        #endregion  // 子方法

        #endregion

    }
}
