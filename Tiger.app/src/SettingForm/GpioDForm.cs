/*
 * A settings dialog that edits one entry of the shared DevManager.GpiOparamList, chosen by
 * ActiveGpiOnum. UItoStruct reads the radio buttons, drop-down lists, track bar and command text
 * box and writes them into that entry. It then calls the entry's SetDevGpioChnnInfo. Input event
 * types map to control types 1 to 6 and output event types to 0x81 to 0x85, and each type keeps
 * its own tab of controls. LoadData calls DevManager.GetGpioInfo and then GpioChnSelect_Click for
 * the active channel. Toggling input/output calls ChangedGpioPara and re-enables the Apply button.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml.XPath;
using Tiger.bas;
using Tiger.bas.Manager;
using Tiger.gui.Controls.MyDropDownList;

namespace Tiger.app.SettingForm
{
    public partial class GpioDForm : Form
    {
        /// <summary>
        /// 当前修改的GPIO通道
        /// </summary>
        public int ActiveGpiOnum;

        /// <summary>
        /// 当前端口 的触发类型
        /// </summary>
        public uint ActiveGpioType;

        /// <summary>
        /// Flag kept alongside the command-text fields below; it is not read or written in the
        /// members shown here.
        /// </summary>
        private bool _isChangedLength;


        private string _szlblGpioType;
        private string _szlblGpioDisType;

        private string _szcmbScene;
        private string _szcmbMix;
        private string _szcmbVolume;
        private string _szcmbMute;
        private string _szcmbSysMute;
        private string _szcmbCmd;
        private string _szcmbSceneDis;
        private string _szcmbLimitDis;
        private string _szcmbMuteDis;
        private string _szcmbSysMuteDis;

        private string _szInputChn;
        private string _szOutputChn;

        private string _szDefaultSceneName;
        private string _szSceneName;

        private string _szgbTriggerType;
        private string _szgbOutputLevelType;
        private string _szgbParameter;
        private string _szrdoTriggerR;
        private string _szrdoTriggerF;
        private string _szlblIn;
        private string _szlblOut;
        private string _szlblInOrOut;
        private string _szlblChnSelect;
        private string _szrdoLevelLow;
        private string _szrdoLevelHigh;
        /// <summary>
        /// Starts false; it is not read or written in the members shown here.
        /// </summary>
        private bool _isCtrlVorC = false;
        private int _disLevel;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private Tiger.gui.UserControls.MyThemeLabel lblGpioCtrlType;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbEventType;
        private Tiger.gui.UserControls.MyTabControl myTabSet;
        private System.Windows.Forms.TabPage tabInPreset;
        private System.Windows.Forms.TabPage tabInMix;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbSetScene;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbSetMixOut;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbSetMixIn;
        private Tiger.gui.UserControls.MyThemeLabel lblSetMixOut;
        private Tiger.gui.UserControls.MyThemeLabel lblSetMixIn;
        private System.Windows.Forms.TabPage tabInLevel;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbSetLevelChn;
        private Tiger.gui.UserControls.MyThemeLabel lblSetLevelStep;
        private Tiger.gui.UserControls.MyThemeLabel lblSetLevelChn;
        private System.Windows.Forms.TabPage tabInMute;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbSetMuteChn;
        private Tiger.gui.UserControls.MyThemeLabel lblSetMuteChn;
        private System.Windows.Forms.TabPage tabInSysMute;
        private System.Windows.Forms.TabPage tabInCommand;
        private System.Windows.Forms.TextBox txtSetCmd;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.TabPage tabOutPreset;
        private System.Windows.Forms.TabPage tabOutLevel;
        private System.Windows.Forms.TabPage tabOutMute;
        private System.Windows.Forms.TabPage tabOutSysMute;
        private Tiger.gui.Controls.MyRadioButton rdoSetLevelOut;
        private Tiger.gui.Controls.MyRadioButton rdoSetLevelIn;
        private Tiger.gui.UserControls.MyThemeLabel lblSetLevelType;
        private Tiger.gui.Controls.MyRadioButton rdoSetLevelDown;
        private Tiger.gui.UserControls.MyThemeLabel lblSetLevelDir;
        private Tiger.gui.Controls.MyRadioButton rdoSetLevelUp;
        private Tiger.gui.UserControls.MyThemeLabel lblSetMuteDir;
        private Tiger.gui.Controls.MyRadioButton rdoSetMuteOut;
        private Tiger.gui.Controls.MyRadioButton rdoSetMuteIn;
        private Tiger.gui.UserControls.MyThemeLabel lblDisScene;
        private Tiger.gui.UserControls.MyThemeLabel lblDisLevel;
        private Tiger.gui.UserControls.MyThemeLabel lblDisLevelDir;
        private Tiger.gui.Controls.MyRadioButton rdoDisLevelOut;
        private Tiger.gui.Controls.MyRadioButton rdoDisLevelIn;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbDisLevelChn;
        private Tiger.gui.UserControls.MyThemeLabel lblDisLevelChn;
        private Tiger.gui.UserControls.MyThemeLabel lblDisMuteSel;
        private Tiger.gui.UserControls.MyThemeLabel lblDisMuteDir;
        private Tiger.gui.Controls.MyRadioButton rdoDisMuteOut;
        private Tiger.gui.Controls.MyRadioButton rdoDisMuteIn;
        private Tiger.gui.Controls.MyRadioButton rbSetSceneF;
        private Tiger.gui.Controls.MyRadioButton rbSetSceneR;
        private Tiger.gui.UserControls.MyThemeLabel label22;
        private Tiger.gui.Controls.MyRadioButton rdoSetMixFR;
        private Tiger.gui.Controls.MyRadioButton rdoSetMixRF;
        private Tiger.gui.Controls.MyRadioButton rdoSetMuteFR;
        private Tiger.gui.Controls.MyRadioButton rdoSetMuteRF;
        private Tiger.gui.Controls.MyRadioButton rdoSetLevelF;
        private Tiger.gui.Controls.MyRadioButton rdoSetLevelR;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabPage tabOutSysFail;
        private Tiger.gui.UserControls.MyThemeLabel label2;
        private Tiger.gui.Controls.MyRadioButton rdoSysMuteF;
        private Tiger.gui.Controls.MyRadioButton rdoSysMuteR;
        private Tiger.gui.Controls.MyRadioButton rdoSetCmdF;
        private Tiger.gui.Controls.MyRadioButton rdoSetCmdR;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbDisScene;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbDisMuteChn;
        private Tiger.gui.UserControls.MyThemeLabel lblDisSysMuteInfo;
        private Tiger.gui.UserControls.MyThemeLabel lblDisFail;
        private Tiger.gui.Controls.MyGroupBox gbPresetTrigger;
        private Tiger.gui.Controls.MyGroupBox gbPresetParam;
        private Tiger.gui.Controls.MyGroupBox gbVolumeT;
        private Tiger.gui.Controls.MyGroupBox gbVolumeP;
        private Tiger.gui.UserControls.MyThemeLabel lblSetScene;
        private Tiger.gui.Controls.MyGroupBox gbMixP;
        private Tiger.gui.Controls.MyGroupBox gbMixT;
        private Tiger.gui.Controls.MyGroupBox gbDisSysFailP;
        private Tiger.gui.Controls.MyGroupBox gbMuteP;
        private Tiger.gui.Controls.MyGroupBox gbMuteT;
        private Tiger.gui.Controls.MyGroupBox gbSysMuteT;
        private Tiger.gui.Controls.MyGroupBox gbCmdP;
        private Tiger.gui.Controls.MyGroupBox gbCmdT;
        private Tiger.gui.Controls.MyGroupBox gbDisPresetP;
        private Tiger.gui.Controls.MyGroupBox gbLimitP;
        private Tiger.gui.Controls.MyGroupBox gbDisMuteP;
        private Tiger.gui.Controls.MyGroupBox gbDisSysMuteP;
        private System.Windows.Forms.TrackBar trackLevelStep;
        private System.Windows.Forms.TrackBar trackDisLevel;
        private Tiger.gui.Controls.MyRadioButton rdoSetMixF;
        private Tiger.gui.Controls.MyRadioButton rdoSetMixR;
        private Tiger.gui.Controls.MyRadioButton rdoSetMuteF;
        private Tiger.gui.Controls.MyRadioButton rdoSetMuteR;
        private Tiger.gui.Controls.MyRadioButton rdoSysMuteFR;
        private Tiger.gui.Controls.MyRadioButton rdoSysMuteRF;
        private Tiger.gui.Controls.MyGroupBox gbDisPresetO;
        private Tiger.gui.Controls.MyRadioButton rdoDisSceneLH;
        private Tiger.gui.Controls.MyRadioButton rdoDisSceneHL;
        private Tiger.gui.Controls.MyGroupBox gbDisMuteO;
        private Tiger.gui.Controls.MyRadioButton rdoDisMuteHL;
        private Tiger.gui.Controls.MyRadioButton rdoDisMuteLH;
        private Tiger.gui.Controls.MyGroupBox gbDisSysMuteO;
        private Tiger.gui.Controls.MyRadioButton rdoDisSysMuteHL;
        private Tiger.gui.Controls.MyRadioButton rdoDisSysMuteLH;
        private Tiger.gui.Controls.MyGroupBox gbLimitO;
        private Tiger.gui.Controls.MyRadioButton rdoDisLevelHL;
        private Tiger.gui.Controls.MyRadioButton rdoDisLevelLH;
        private Tiger.gui.Controls.MyGroupBox gbDisSysFailO;
        private Tiger.gui.Controls.MyRadioButton rdoDisFailHL;
        private Tiger.gui.Controls.MyRadioButton rdoDisFailLH;
        private System.Windows.Forms.Button btnGpio13;
        private System.Windows.Forms.Button btnGpio12;
        private System.Windows.Forms.Button btnGpio11;
        private System.Windows.Forms.Button btnGpio10;
        private System.Windows.Forms.Button btnGpio9;
        private System.Windows.Forms.Button btnGpio8;
        private Tiger.gui.Controls.MyRadioButton rdoGpioDisable;
        public Tiger.gui.UserControls.UTextBox txtDisLevel;
        public Tiger.gui.UserControls.UTextBox txtSetLevelStep;
        private Tiger.gui.Controls.MyGroupBox groupBox1;
        private Tiger.gui.UserControls.MyThemeLabel label1;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList comboBox1;
        private Tiger.gui.Controls.MyGroupBox groupBox2;
        private Tiger.gui.Controls.MyRadioButton radioButton1;
        private Tiger.gui.Controls.MyRadioButton radioButton2;
        private Tiger.gui.Controls.MyGroupBox groupBox3;
        private Tiger.gui.UserControls.MyThemeLabel label3;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList comboBox2;
        private Tiger.gui.Controls.MyGroupBox groupBox4;
        private Tiger.gui.Controls.MyRadioButton radioButton3;
        private Tiger.gui.Controls.MyRadioButton radioButton4;
        private Tiger.gui.Controls.MyGroupBox gbGpioInOutSet;
        private Tiger.gui.Controls.MyRadioButton rdoGpioIn;
        private Tiger.gui.Controls.MyRadioButton rdoGpioOut;
        private Tiger.gui.UserControls.CheckedButton checkedButton5;
        private Tiger.gui.UserControls.CheckedButton checkedButton4;
        private Tiger.gui.UserControls.CheckedButton checkedButton2;
        private Tiger.gui.UserControls.CheckedButton checkedButton3;
        private Tiger.gui.UserControls.CheckedButton checkedButton1;
        private Tiger.gui.UserControls.MyThemeLabel label_Close;
        private Tiger.gui.UserControls.MyThemeLabel label_InLow;
        private Tiger.gui.UserControls.MyThemeLabel label_InHigh;
        private Tiger.gui.UserControls.MyThemeLabel label_OutLow;
        private Tiger.gui.UserControls.MyThemeLabel label_OutHigh;
        private Tiger.gui.Controls.MyGroupBox groupBox_Note;

        /// <summary>
        /// UItoStruct writes the common fields (index, direction, on/off, control type) first and
        /// then only the fields of the branch that matches the control type, so fields of other
        /// types keep their earlier values in the entry. Every trigger and level chain is an
        /// if/else-if over radio buttons, so when none of them is checked the entry keeps its
        /// previous Trigger, OutLevel or Direct value. All writes go to the same list element, and
        /// the single SetDevGpioChnnInfo call at the end runs after all of them.
        /// </summary>
        void UItoStruct()
        {
            // Index is overwritten with the list position so that the entry always reports the
            // channel it is stored under.
            DevManager.GpiOparamList[ActiveGpiOnum].Index = (uint)ActiveGpiOnum;
            // GpioDirect is 1 when the output radio is checked and 0 otherwise, including when
            // neither direction radio is checked.
            DevManager.GpiOparamList[ActiveGpiOnum].GpioDirect = (uint)(rdoGpioOut.Checked ? 1 : 0);

            // Onoff is true unless the disable radio is checked, so a channel counts as enabled by
            // default.
            DevManager.GpiOparamList[ActiveGpiOnum].Onoff = !rdoGpioDisable.Checked;

            // The drop-down index is shifted by one so that input types run from 1 upward. For
            // example, index 2 gives 3, the Level branch, and no selection (-1) gives 0, which
            // falls to the default branch.
            ActiveGpioType = (uint)(cmbEventType.SelectedIndex + 1);
            if (rdoGpioOut.Checked)
            {
                // Output types are the input value plus 128. For example, index 0 with output
                // checked gives 1 + 128 = 129 = 0x81, the DISScene branch, and index 4 gives 133 =
                // 0x85. With no selection, output yields 128, which reaches the default branch.
                ActiveGpioType = ActiveGpioType + 128;
            }
            // ControlType is stored before the switch, so it is written even when the value lands
            // in the default branch and no other fields change.
            DevManager.GpiOparamList[ActiveGpiOnum].ControlType = ActiveGpioType;
            switch (ActiveGpioType)
            {
                case 1://预置
                    // In this file, trigger codes are 1 for the R radio, 2 for F, 3 for RF and 4
                    // for FR. Preset, Level and Command offer only 1 and 2.
                    if (rbSetSceneR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
                    else if (rbSetSceneF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;

                    // The scene number is one more than the list index, so the first item is scene
                    // 1 and no selection (-1) stores 0.
                    DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene = cmbSetScene.SelectedIndex + 1;
                    break;
                case 2://Mix
                    if (rdoSetMixR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
                    else if (rdoSetMixF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;
                    else if (rdoSetMixRF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 3;

                    else if (rdoSetMixFR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 4;
                    // The mix channels are stored as raw 0-based list indices, unlike the scene
                    // number, and no selection stores -1.
                    DevManager.GpiOparamList[ActiveGpiOnum].SetMix.InputChannel = cmbSetMixIn.SelectedIndex;
                    DevManager.GpiOparamList[ActiveGpiOnum].SetMix.OutputChannel = cmbSetMixOut.SelectedIndex;
                    break;
                case 3://Level
                    if (rdoSetLevelR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
                    else if (rdoSetLevelF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;

                    // Direct uses 0 for the input side and 1 for the output side. The Mute,
                    // DisLevel and DisMute branches use the same encoding.
                    if (rdoSetLevelIn.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct = 0;
                    else if (rdoSetLevelOut.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Direct = 1;

                    // CtrlType is 1 for Up and 0 for Down.
                    if (rdoSetLevelUp.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType = 1;
                    else if (rdoSetLevelDown.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.CtrlType = 0;

                    // The step is taken from the track bar's Value rather than from the
                    // txtSetLevelStep box, so that box affects the stored step only through
                    // whatever keeps the two in sync.
                    DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Step = trackLevelStep.Value;
                    DevManager.GpiOparamList[ActiveGpiOnum].SetLevel.Channel = cmbSetLevelChn.SelectedIndex;
                    break;
                case 4://Mute
                    if (rdoSetMuteR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
                    else if (rdoSetMuteF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;
                    else if (rdoSetMuteRF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 3;
                    else if (rdoSetMuteFR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 4;

                    if (rdoSetMuteIn.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct = 0;
                    else if (rdoSetMuteOut.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Direct = 1;

                    DevManager.GpiOparamList[ActiveGpiOnum].SetMute.Channel = cmbSetMuteChn.SelectedIndex;
                    break;
                // System mute stores only a trigger code and has no channel or direction
                // parameters.
                case 5://rfMute
                    if (rdoSysMuteR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
                    else if (rdoSysMuteF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;
                    else if (rdoSysMuteRF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 3;
                    else if (rdoSysMuteFR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 4;
                    break;
                case 6://Command
                    if (rdoSetCmdR.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 1;
                    else if (rdoSetCmdF.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].Trigger = 2;

                    // A parse failure is caught and written to the console, so UItoStruct still
                    // reaches SetDevGpioChnnInfo. Length is assigned before Cmd, so an exception
                    // from StrToToByte leaves the new Length next to the previous Cmd.
                    try
                    {
                        // When IsHex rejects the text, Length and Cmd are left unchanged, but the
                        // trigger written just above is still kept and sent.
                        if (IsHex(txtSetCmd.Text))
                        {
                            // Length counts the tokens produced by splitting the trimmed text on
                            // single spaces, so two spaces in a row add an empty token to the
                            // count. The cmdBytes array is used only for that count, and the bytes
                            // themselves come from StrToToByte.
                            string[] cmdTokens = txtSetCmd.Text.Trim().Split(' ');
                            byte[] cmdBytes = new byte[cmdTokens.Length];
                            // Length is capped at 32. For example, "01 02 03" gives 3, while a
                            // text of 40 tokens gives 32.
                            int length=cmdBytes.Length>32?32:cmdBytes.Length;
                            DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Length = length;
                            DevManager.GpiOparamList[ActiveGpiOnum].SetCmd.Cmd = StrToToByte(txtSetCmd.Text);
                        }
                    }
                    catch(Exception ex)
                    {
                        Console.WriteLine(ex);
                    }
                    break;
                case 0x81://DISScene
                    // OutLevel is 0 for the LH radio and 1 for HL. Every output branch (0x81 to
                    // 0x85) uses the same encoding.
                    if (rdoDisSceneLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
                    else if (rdoDisSceneHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;

                    // The output scene uses the same index + 1 numbering as the input preset
                    // scene, written into the same GScene field.
                    DevManager.GpiOparamList[ActiveGpiOnum].GScene.Scene = cmbDisScene.SelectedIndex + 1;
                    break;
                case 0x82://DisLimit
                    if (rdoDisLevelLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
                    else if (rdoDisLevelHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;

                    if (rdoDisLevelIn.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct = 0;
                    else if (rdoDisLevelOut.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Direct = 1;

                    DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Channel = cmbDisLevelChn.SelectedIndex;
                    // The limit is DisLevel minus 20, converted to Int16 and multiplied by 100.
                    // For example, DisLevel 15 gives -5 and then -500, and DisLevel 20 gives 0.
                    // Convert.ToInt16 throws when the difference falls outside the Int16 range,
                    // and this branch has no try/catch, unlike the command branch.
                    var ActiveGpioLimit = Convert.ToInt16(DisLevel - 20);
                    // Multiplying the Int16 by the int literal 100 produces an int, so the product
                    // itself does not overflow at Int16 size.
                    var ActiveGpioOutLimit = ActiveGpioLimit * 100;
                    DevManager.GpiOparamList[ActiveGpiOnum].DisLevel.Limit = ActiveGpioOutLimit;
                    break;
                case 0x83://Dismute
                    if (rdoDisMuteLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
                    else if (rdoDisMuteHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;

                    if (rdoDisMuteIn.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct = 0;
                    else if (rdoDisMuteOut.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Direct = 1;

                    DevManager.GpiOparamList[ActiveGpiOnum].DisMute.Channel = cmbDisMuteChn.SelectedIndex;
                    break;
                // System-mute and system-fail outputs store only OutLevel and have no channel
                // parameters.
                case 0x84://DisSysmute
                    if (rdoDisSysMuteLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
                    else if (rdoDisSysMuteHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;

                    break;
                case 0x85://DisSysFail：
                    if (rdoDisFailLH.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 0;
                    else if (rdoDisFailHL.Checked)
                        DevManager.GpiOparamList[ActiveGpiOnum].OutLevel = 1;
                    break;
                // Values outside the listed cases, such as 0 or 128 from an empty selection,
                // change only the common fields before the send below.
                default:
                    break;
            }
            // The device is updated once, after all fields of the entry have been written, so
            // partial values from the switch are never sent on their own.
            DevManager.GpiOparamList[ActiveGpiOnum].SetDevGpioChnnInfo();
        }

        /// <summary>
        /// Either direction radio ends up here. The current output state is passed to
        /// ChangedGpioPara, and Apply is re-enabled so the new direction can be sent.
        /// </summary>
        private void GpioInOutSet_CheckedChanged(object sender, EventArgs e)
        {
            ChangedGpioPara(rdoGpioOut.Checked, true);
            btnApply.Enabled = true;
        }



        private string _szCmdTemp = "";
        private int _customTextIndex = -1;
        private bool _isBackspace;


        /// <summary>
        /// Unlike the channel constructor, this one leaves ActiveGpiOnum at its default 0, and it
        /// is the only constructor that subscribes InitGpioStateUpdate to DevManager.GetGpioed. It
        /// wires neither the focus nor the tab handlers.
        /// </summary>
        public GpioDForm()
        {
            InitializeComponent();

            // At 95 characters, a text of two-character tokens separated by single spaces holds at
            // most 32 tokens (32 × 2 + 31), the same count UItoStruct caps Length at.
            txtSetCmd.MaxLength = 95;

            InitUiString();
            DevManager.GetGpioed += InitGpioStateUpdate;
            ControlBox = false;
        }

        /// <summary>
        /// ActiveGpiOnum is set before InitializeComponent and InitUiString run, so both already
        /// see the chosen channel.
        /// </summary>
        public GpioDForm(int chan)
        {
            ActiveGpiOnum = chan;
            InitializeComponent();
            txtSetCmd.MaxLength = 95;
            InitUiString();
            // Channel 0 cannot be switched to output, so on it UItoStruct only ever produces input
            // control types.
            rdoGpioOut.Enabled = ActiveGpiOnum != 0;
            ControlBox = false;
            cmbEventType.LostFocus += CmbEventTypeLostFocus;
            myTabSet.SelectedIndexChanged += MyTabSetSelectChanged;
        }
        /// <summary>
        /// Each tab change moves focus back to the event-type drop-down. The null check covers a
        /// call before the control exists.
        /// </summary>
        void MyTabSetSelectChanged(object sender,EventArgs e)
        {
            if (cmbEventType != null)
            {
                cmbEventType.Focus();
            }
        }

        private void CmbEventTypeLostFocus(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// GetGpioInfo runs first, and then GpioChnSelect_Click is called with the channel number
        /// as sender and no event arguments for the active channel, so that handler runs after the
        /// refresh.
        /// </summary>
        public void LoadData()
        {
            DevManager.GetGpioInfo();
            GpioChnSelect_Click(ActiveGpiOnum,null);
        }
    }
}
