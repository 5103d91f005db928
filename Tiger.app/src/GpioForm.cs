/*
 * Configures one GPIO pin in a Windows Forms dialog, with one tab page per event type and a shared
 * Apply button. InitUIString fills the labels and drop-down lists from localized resources and the
 * module's channel counts. Each edit handler compares the control's value with the stored entry
 * DevManager.GPIOparamList[ActiveGPIOnum] and enables Apply only when they differ. The level step
 * uses a trackbar counted in tenths and a text box in whole units, and each writes into the other.
 * The command box is reformatted into space-separated hex pairs, with KeyPress saving the caret
 * and key state that TextChanged then reads.
 */
using System;
using System.Windows.Forms;
using Tiger.gui;
using Tiger.gui.Controls;
using Tiger.gui.UserControls;
using Tiger.bas;
using Tiger.bas.Configuration;

namespace Tiger.app
{
    public partial class GpioForm : Form
    {
        /// <summary>
        /// Index into DevManager.GPIOparamList used by every comparison below. The channel
        /// constructor sets it before InitializeComponent, and the parameterless constructor leaves
        /// it at 0.
        /// </summary>
        public int ActiveGPIOnum;
        public uint ActiveGpioType;

        /// <summary>
        /// Set by txtSetCmd_KeyPress when text is selected. The next txtSetCmd_TextChanged then
        /// only restores the caret, skips reformatting for that one event, and clears the flag.
        /// </summary>
        bool isChangedLength = false;
        /// <summary>
        /// Localized strings cached once by InitUIString and reused as captions across several tabs
        /// and as prefixes for numbered list items.
        /// </summary>
        private String szlblGpioType;
        private String szlblGpioDisType;
        private String szcmbScene;
        private String szcmbMix;
        private String szcmbVolume;
        private String szcmbMute;
        private String szcmbSysMute;
        private String szcmbCmd;
        private String szcmbSceneDis;
        private String szcmbLimitDis;
        private String szcmbMuteDis;
        private String szcmbSysMuteDis;

        private String szInputChn;
        private String szOutputChn;
        private String szDefaultSceneName;
        private String szSceneName;
        private String szgbTriggerType;
        private String szgbOutputLevelType;
        private String szgbParameter;
        private String szrdoTriggerR;
        private String szrdoTriggerF;
        private String szlblIn;
        private String szlblOut;
        private String szlblInOrOut;
        private String szlblChnSelect;
        private String szrdoLevelLow;
        private String szrdoLevelHigh;

        /// <summary>
        /// Reference command text for txtSetCmd_TextChanged. NUL characters and spaces are stripped
        /// from both sides before comparing, and a difference enables Apply.
        /// </summary>
        string szCmdTemp = "";
        /// <summary>
        /// While true, txtSetCmd_KeyPress lets one character through that is not a hex digit. Every
        /// key press resets it to false.
        /// </summary>
        bool isCtrlVOrC = false;
        /// <summary>
        /// Records whether the last key press was a backspace (character code 8), so that
        /// txtSetCmd_TextChanged moves the caret back instead of forward.
        /// </summary>
        bool isBackspace = false;
        int disLevel;
        /// <summary>
        /// Caret position saved in txtSetCmd_KeyPress before the typed character is inserted. It
        /// stays -1 until the first key press, so an empty text box puts the caret at -1 + 1 = 0.
        /// </summary>
        int customTextIndex = -1;

        private System.ComponentModel.IContainer components;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private MyThemeLabel lblGpioCtrlType;
        private MyDropDownList cmbEventType;
        private MyTabControl myTabSet;
        private TabPage tabInPreset;
        private TabPage tabInMix;
        private MyDropDownList cmbSetScene;
        private MyDropDownList cmbSetMixOut;
        private MyDropDownList cmbSetMixIn;
        private MyThemeLabel lblSetMixOut;
        private MyThemeLabel lblSetMixIn;
        private TabPage tabInLevel;
        private MyDropDownList cmbSetLevelChn;
        private MyThemeLabel lblSetLevelStep;
        private MyThemeLabel lblSetLevelChn;
        private TabPage tabInMute;
        private MyDropDownList cmbSetMuteChn;
        private MyThemeLabel lblSetMuteChn;
        private TabPage tabInSysMute;
        private TabPage tabInCommand;
        private TextBox txtSetCmd;
        private Button btnApply;
        private TabPage tabOutPreset;
        private TabPage tabOutLevel;
        private TabPage tabOutMute;
        private TabPage tabOutSysMute;
        private MyRadioButton rdoSetLevelOut;
        private MyRadioButton rdoSetLevelIn;
        private MyThemeLabel lblSetLevelType;
        private MyRadioButton rdoSetLevelDown;
        private MyThemeLabel lblSetLevelDir;
        private MyRadioButton rdoSetLevelUp;
        private MyThemeLabel lblSetMuteDir;
        private MyRadioButton rdoSetMuteOut;
        private MyRadioButton rdoSetMuteIn;
        private MyThemeLabel lblDisScene;
        private MyThemeLabel lblDisLevel;
        private MyThemeLabel lblDisLevelDir;
        private MyRadioButton rdoDisLevelOut;
        private MyRadioButton rdoDisLevelIn;
        private MyDropDownList cmbDisLevelChn;
        private MyThemeLabel lblDisLevelChn;
        private MyThemeLabel lblDisMuteSel;
        private MyThemeLabel lblDisMuteDir;
        private MyRadioButton rdoDisMuteOut;
        private MyRadioButton rdoDisMuteIn;
        private MyRadioButton rbSetSceneF;
        private MyRadioButton rbSetSceneR;
        private MyThemeLabel label22;
        private MyRadioButton rdoSetMixFR;
        private MyRadioButton rdoSetMixRF;
        private MyRadioButton rdoSetMuteFR;
        private MyRadioButton rdoSetMuteRF;
        private MyRadioButton rdoSetLevelF;
        private MyRadioButton rdoSetLevelR;
        private Panel panel4;
        private Panel panel3;
        private TabPage tabOutSysFail;
        private MyThemeLabel label2;
        private MyRadioButton rdoSysMuteF;
        private MyRadioButton rdoSysMuteR;
        private MyRadioButton rdoSetCmdF;
        private MyRadioButton rdoSetCmdR;
        private MyDropDownList cmbDisScene;
        private MyDropDownList cmbDisMuteChn;
        private MyThemeLabel lblDisSysMuteInfo;
        private MyThemeLabel lblDisFail;
        private MyGroupBox gbPresetTrigger;
        private MyGroupBox gbPresetParam;
        private MyGroupBox gbVolumeT;
        private MyGroupBox gbVolumeP;
        private MyThemeLabel lblSetScene;
        private MyGroupBox gbMixP;
        private MyGroupBox gbMixT;
        private MyGroupBox gbDisSysFailP;
        private MyGroupBox gbMuteP;
        private MyGroupBox gbMuteT;
        private MyGroupBox gbSysMuteT;
        private MyGroupBox gbCmdP;
        private MyGroupBox gbCmdT;
        private MyGroupBox gbDisPresetP;
        private MyGroupBox gbLimitP;
        private MyGroupBox gbDisMuteP;
        private MyGroupBox gbDisSysMuteP;
        private TrackBar trackLevelStep;
        private TrackBar trackDisLevel;
        private MyRadioButton rdoSetMixF;
        private MyRadioButton rdoSetMixR;
        private MyRadioButton rdoSetMuteF;
        private MyRadioButton rdoSetMuteR;
        private MyRadioButton rdoSysMuteFR;
        private MyRadioButton rdoSysMuteRF;
        private MyGroupBox gbDisPresetO;
        private MyRadioButton rdoDisSceneLH;
        private MyRadioButton rdoDisSceneHL;
        private MyGroupBox gbDisMuteO;
        private MyRadioButton rdoDisMuteHL;
        private MyRadioButton rdoDisMuteLH;
        private MyGroupBox gbDisSysMuteO;
        private MyRadioButton rdoDisSysMuteHL;
        private MyRadioButton rdoDisSysMuteLH;
        private MyGroupBox gbLimitO;
        private MyRadioButton rdoDisLevelHL;
        private MyRadioButton rdoDisLevelLH;
        private MyGroupBox gbDisSysFailO;
        private MyRadioButton rdoDisFailHL;
        private MyRadioButton rdoDisFailLH;
        private Button btnGpio13;
        private Button btnGpio12;
        private Button btnGpio11;
        private Button btnGpio10;
        private Button btnGpio9;
        private Button btnGpio8;
        private MyRadioButton rdoGpioDisable;
        public UTextBox txtDisLevel;
        public UTextBox txtSetLevelStep;
        private MyGroupBox groupBox1;
        private MyThemeLabel label1;
        private MyDropDownList comboBox1;
        private MyGroupBox groupBox2;
        private MyRadioButton radioButton1;
        private MyRadioButton radioButton2;
        private MyGroupBox groupBox3;
        private MyThemeLabel label3;
        private MyDropDownList comboBox2;
        private MyGroupBox groupBox4;
        private MyRadioButton radioButton3;
        private MyRadioButton radioButton4;
        private MyGroupBox gbGpioInOutSet;
        private MyRadioButton rdoGpioIn;
        private MyRadioButton rdoGpioOut;
        private CheckedButton checkedButton5;
        private CheckedButton checkedButton4;
        private CheckedButton checkedButton2;
        private CheckedButton checkedButton3;
        private CheckedButton checkedButton1;
        private MyThemeLabel label_Close;
        private MyThemeLabel label_InLow;
        private MyThemeLabel label_InHigh;
        private MyThemeLabel label_OutLow;
        private MyThemeLabel label_OutHigh;
        private MyGroupBox groupBox_Note;


        /// <summary>
        /// Unlike the channel constructor, this one subscribes to DevManager.GetGpioed, so that
        /// each GPIO data event disables Apply. Hiding the ControlBox removes the title-bar
        /// buttons.
        /// </summary>
        public GpioForm()
        {
            InitializeComponent();
            // With two hex characters per byte and one space between pairs, 95 characters hold
            // exactly 32 bytes: 32 × 2 + 31 = 95.
            txtSetCmd.MaxLength = 95;

            InitUIString();
            DevManager.GetGpioed += InitGPIOStateUpdate;

            this.ControlBox = false;
        }
        /// <summary>
        /// Stores the channel before building the controls, so ActiveGPIOnum is already set when
        /// later handlers index GPIOparamList. This constructor does not subscribe to
        /// DevManager.GetGpioed.
        /// </summary>
        public GpioForm(int CHAN)
        {
            ActiveGPIOnum = CHAN;
            InitializeComponent();
            txtSetCmd.MaxLength = 95;
            InitUIString();
            // Only GPIO 0 has the output option disabled; every other channel can be switched to
            // output.
            rdoGpioOut.Enabled = (ActiveGPIOnum != 0);
            this.ControlBox = false;
            // Focus wiring: each tab switch moves focus to the event-type list, and the LostFocus
            // handler does nothing.
            this.cmbEventType.LostFocus += new EventHandler(cmbEventTypeLostFocus);
            this.myTabSet.SelectedIndexChanged += new EventHandler(myTabSetSelectChanged);
        }
        /// <summary>
        /// tabPage切换时，焦点移到事件类型cmb
        /// </summary>
        private void myTabSetSelectChanged(object sender, EventArgs e)
        {
            // The null check covers a SelectedIndexChanged raised while cmbEventType is not yet
            // assigned.
            if (cmbEventType != null)
            {
                cmbEventType.Focus();
            }
        }
        private void cmbEventTypeLostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Requests the GPIO data from DevManager first, then calls GpioChnSelect_Click with the
        /// active channel number as sender and null event args, so the controls are refreshed for
        /// this channel.
        /// </summary>
        public void LoadData()
        {
            DevManager.GetGpioInfo();
            GpioChnSelect_Click(this.ActiveGPIOnum, null);
        }
        /// <summary>
        /// Sets every caption from Properties.Resources and fills the fixed item lists. The
        /// input/output channel lists depend on BasicConfig.ModuleInfo, so the module info must be
        /// loaded before the form is built.
        /// </summary>
        private void InitUIString()
        {

            this.Text = Properties.Resources.GPIOForm_Title;
            this.btnApply.Text = Properties.Resources.GPIOForm_btnApply;

            this.gbGpioInOutSet.Text = Properties.Resources.GPIO_Form_gbGpioInOutSet;
            this.rdoGpioIn.Text = Properties.Resources.GPIO_Form_rdoGpioIn;
            this.rdoGpioOut.Text = Properties.Resources.GPIO_Form_rdoGpioOut;
            this.szlblGpioType = Properties.Resources.GPIO_Form_lblGpioType;
            this.szlblGpioDisType = Properties.Resources.GPIO_Form_lblGpioDisType;
            this.szcmbScene = Properties.Resources.GPIO_Form_cmbScene;
            this.szcmbMix = Properties.Resources.GPIO_Form_cmbMix;
            this.szcmbVolume = Properties.Resources.GPIO_Form_cmbVolume;
            this.szcmbMute = Properties.Resources.GPIO_Form_cmbMute;
            this.szcmbSysMute = Properties.Resources.GPIO_Form_cmbSysMute;
            this.szcmbCmd = Properties.Resources.GPIO_Form_cmbCmd;

            this.szcmbSceneDis = Properties.Resources.GPIO_Form_cmbSceneDis;
            this.szcmbLimitDis = Properties.Resources.GPIO_Form_cmbLimitDis;
            this.szcmbMuteDis = Properties.Resources.GPIO_Form_cmbMuteDis;
            this.szcmbSysMuteDis = Properties.Resources.GPIO_Form_cmbSysMuteDis;
            this.szInputChn = Properties.Resources.GPIO_Form_szInputChn;
            this.szOutputChn = Properties.Resources.GPIO_Form_szOutputChn;
            this.szDefaultSceneName = Properties.Resources.GPIO_Scene_szDefaultSceneName;
            this.szSceneName = Properties.Resources.GPIO_Scene_szSceneName;

            this.szgbTriggerType = Properties.Resources.GPIO_Trigger_gbTriggerType;
            this.szgbOutputLevelType = Properties.Resources.GPIO_Outlevel_gbOutputLevelType;

            this.szgbParameter = Properties.Resources.GPIO_Parame_gbParameter;
            this.szrdoTriggerR = Properties.Resources.GPIO_Trigger_rdoR;
            this.szrdoTriggerF = Properties.Resources.GPIO_Trigger_rdoF;
            this.szlblIn = Properties.Resources.GPIO_Parame_lblIn;
            this.szlblOut = Properties.Resources.GPIO_Parame_lblOut;
            this.szlblInOrOut = Properties.Resources.GPIO_Parame_cmblblInOrOut;
            this.szlblChnSelect = Properties.Resources.GPIO_Parame_lblChnSelect;
            this.szrdoLevelLow = Properties.Resources.GPIO_OutlevelType_rdoLevelLow;
            this.szrdoLevelHigh = Properties.Resources.GPIO_OutlevelType_rdoLevelHigh;


            // The trigger and parameter group captions are shared strings. The preset, mix, mute,
            // volume and command tabs all reuse szgbTriggerType and szgbParameter.
            this.gbPresetTrigger.Text = this.szgbTriggerType;
            this.gbPresetParam.Text = this.szgbParameter;
            this.rbSetSceneR.Text = this.szrdoTriggerR;
            this.rbSetSceneF.Text = this.szrdoTriggerF;
            this.lblSetScene.Text = Properties.Resources.GPIO_Scene_lblSceneSet;
            this.cmbSetScene.Items.Clear();
            // The scene list always has eight entries, "<szSceneName>1" to "<szSceneName>8".
            // SelectedIndex 0 therefore maps to scene 1.
            for (int i = 0; i < 8; i++)
            {
                this.cmbSetScene.Items.Add(this.szSceneName + (i + 1).ToString());
            }
            this.cmbSetScene.SelectedIndex = 0;

            this.gbMixT.Text = this.szgbTriggerType;
            this.gbMixP.Text = this.szgbParameter;
            this.rdoSetMixR.Text = Properties.Resources.GPIO_Mix_Trigger_MixrdoR;
            this.rdoSetMixF.Text = Properties.Resources.GPIO_Mix_Trigger_MixrdoF;
            this.rdoSetMixRF.Text = Properties.Resources.GPIO_Mix_Trigger_MixrdoRF;
            this.rdoSetMixFR.Text = Properties.Resources.GPIO_Mix_Trigger_MixrdoFR;
            this.lblSetMixIn.Text = this.szlblIn;
            this.lblSetMixOut.Text = this.szlblOut;
            this.cmbSetMixIn.Items.Clear();
            // Channel numbers shown to the user are 1-based, while the list index stays 0-based.
            // For example, InChnnNum = 4 gives four items numbered 1 to 4 at indexes 0 to 3.
            for (int i = 0; i < (int)BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                this.cmbSetMixIn.Items.Add(szInputChn + (i + 1).ToString());
            }
            this.cmbSetMixOut.Items.Clear();
            for (int i = 0; i < (int)BasicConfig.ModuleInfo.OutChnnNum; i++)
            {
                this.cmbSetMixOut.Items.Add(szOutputChn + (i + 1).ToString());
            }

            this.gbMuteT.Text = this.szgbTriggerType;
            this.gbMuteP.Text = this.szgbParameter;
            this.rdoSetMuteR.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoR;
            this.rdoSetMuteF.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoF;
            this.rdoSetMuteRF.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoRF;
            this.rdoSetMuteFR.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoFR;
            // The mute and volume tabs use an input/output radio pair to choose which channel list
            // fills the channel combo. The volume tab's combo is filled on demand by
            // rbSetLevelIn/Out_CheckedChanged.
            this.lblSetMuteDir.Text = this.szlblInOrOut;
            this.lblSetMuteChn.Text = this.szlblChnSelect;
            this.rdoSetMuteIn.Text = this.szInputChn;
            this.rdoSetMuteOut.Text = this.szOutputChn;

            this.gbVolumeT.Text = this.szgbTriggerType;
            this.gbVolumeP.Text = this.szgbParameter;
            this.rdoSetLevelR.Text = this.szrdoTriggerR;
            this.rdoSetLevelF.Text = this.szrdoTriggerF;
            this.lblSetLevelDir.Text = this.szlblInOrOut;
            this.lblSetLevelChn.Text = this.szlblChnSelect;
            this.lblSetLevelStep.Text = Properties.Resources.GPIO_Volume_VolumerdoStep;
            this.lblSetLevelType.Text = Properties.Resources.GPIO_Volume_VoluemChange;
            this.rdoSetLevelIn.Text = this.szInputChn;
            this.rdoSetLevelOut.Text = this.szOutputChn;
            this.rdoSetLevelUp.Text = Properties.Resources.GPIO_Volume_rdoSetLevelUp;
            this.rdoSetLevelDown.Text = Properties.Resources.GPIO_Volume_rdoSetLevelDown;

            this.gbSysMuteT.Text = this.szgbTriggerType;
            this.rdoSysMuteR.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoR;
            this.rdoSysMuteF.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoF;
            this.rdoSysMuteRF.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoRF;
            this.rdoSysMuteFR.Text = Properties.Resources.GPIO_Mute_Trigger_MuterdoFR;

            this.gbCmdT.Text = this.szgbTriggerType;
            this.gbCmdP.Text = Properties.Resources.GPIO_Cmd_cmbgbUARTCmd;
            this.rdoSetCmdR.Text = this.szrdoTriggerR;
            this.rdoSetCmdF.Text = this.szrdoTriggerF;


            // The output-mode tabs replace the trigger group with an output-level group. "High"
            // and "Low" captions go to the HL and LH radio buttons respectively.
            this.gbDisPresetO.Text = this.szgbOutputLevelType;
            this.gbDisPresetP.Text = this.szgbParameter;
            this.rdoDisSceneHL.Text = this.szrdoLevelHigh;
            this.rdoDisSceneLH.Text = this.szrdoLevelLow;
            this.lblDisScene.Text = Properties.Resources.GPIO_SceneDis_lblSceneDis;
            this.cmbDisScene.Items.Clear();
            // Like cmbSetScene, this list has eight scenes, but no SelectedIndex is assigned here.
            for (int i = 0; i < 8; i++)
            {
                this.cmbDisScene.Items.Add(this.szSceneName + (i + 1).ToString());
            }

            this.gbLimitO.Text = this.szgbOutputLevelType;
            this.gbLimitP.Text = this.szgbParameter;
            this.rdoDisLevelLH.Text = this.szrdoLevelLow;
            this.rdoDisLevelHL.Text = this.szrdoLevelHigh;
            this.lblDisLevelDir.Text = this.szlblInOrOut;
            this.lblDisLevelChn.Text = this.szlblChnSelect;
            this.lblDisLevel.Text = Properties.Resources.GPIO_LevelDis_lblLimitLevel;
            this.rdoDisLevelIn.Text = szInputChn;
            this.rdoDisLevelOut.Text = szOutputChn;

            this.gbDisMuteO.Text = this.szgbOutputLevelType;
            this.gbDisMuteP.Text = this.szgbParameter;
            this.rdoDisMuteHL.Text = this.szrdoLevelHigh;
            this.rdoDisMuteLH.Text = this.szrdoLevelLow;
            this.lblDisMuteDir.Text = this.szlblInOrOut;
            this.lblDisMuteSel.Text = this.szlblChnSelect;
            this.rdoDisMuteIn.Text = this.szInputChn;
            this.rdoDisMuteOut.Text = this.szOutputChn;

            this.gbDisSysMuteO.Text = this.szgbOutputLevelType;
            this.gbDisSysMuteP.Text = this.szgbParameter;
            this.rdoDisSysMuteHL.Text = this.szrdoLevelHigh;
            this.rdoDisSysMuteLH.Text = this.szrdoLevelLow;
            this.lblDisSysMuteInfo.Text = Properties.Resources.GPIO_SysMute_lblSysMute;

            //备注信息
            this.groupBox_Note.Text = Properties.Resources.GPIO_Form_Note;
            this.label_Close.Text = Properties.Resources.GPIO_Note_Close;
            this.label_OutHigh.Text = Properties.Resources.GPIO_Note_OutHigh;
            this.label_InHigh.Text = Properties.Resources.GPIO_Note_InHigh;
            this.label_OutLow.Text = Properties.Resources.GPIO_Note_OutLow;
            this.label_InLow.Text = Properties.Resources.GPIO_Note_InLow;
        }

        /// <summary>
        /// Adapter that lets the GetGpioed event, which carries NetEventArgs, call InitGPIOState.
        /// </summary>
        public void InitGPIOStateUpdate(object obj, NetEventArgs e)
        {
            InitGPIOState();
        }

        /// <summary>
        /// Freshly received device data means there are no pending edits, so Apply is greyed out
        /// until a handler detects a difference.
        /// </summary>
        public void InitGPIOState()
        {
            this.btnApply.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the volume channel list with input channels. If the stored direction is not
        /// input (Direct 0), the first channel is selected and Apply is enabled because the
        /// direction changed. Otherwise the stored channel is restored. Example: stored Direct = 1
        /// and Channel = 2; checking Input selects "Input1" and enables Apply.
        /// </summary>
        private void rbSetLevelIn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelIn.Checked)
            {
                this.cmbSetLevelChn.Items.Clear();
                for (int i = 1; i <= BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    this.cmbSetLevelChn.Items.Add(szInputChn + i.ToString());
                }
                if (DevManager.GPIOparamList[ActiveGPIOnum].setLevel.Direct != 0)
                {
                    this.cmbSetLevelChn.SelectedIndex = 0;
                    this.btnApply.Enabled = true;
                }
                else
                {
                    // Channel is used as a 0-based list index, so it must be below InChnnNum, or
                    // the SelectedIndex setter throws.
                    this.cmbSetLevelChn.SelectedIndex = DevManager.GPIOparamList[ActiveGPIOnum].setLevel.Channel;
                }
            }
        }

        /// <summary>
        /// Mirror of rbSetLevelIn_CheckedChanged for output channels, where Direct 1 means output.
        /// A stored input direction selects the first output channel and enables Apply.
        /// </summary>
        private void rbSetLevelOut_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetLevelOut.Checked)
            {
                this.cmbSetLevelChn.Items.Clear();
                for (int i = 1; i <= BasicConfig.ModuleInfo.OutChnnNum; i++)
                {
                    this.cmbSetLevelChn.Items.Add(szOutputChn + i.ToString());
                }
                if (DevManager.GPIOparamList[ActiveGPIOnum].setLevel.Direct != 1)
                {
                    this.cmbSetLevelChn.SelectedIndex = 0;
                    this.btnApply.Enabled = true;
                }
                else
                {
                    this.cmbSetLevelChn.SelectedIndex = DevManager.GPIOparamList[ActiveGPIOnum].setLevel.Channel;
                }
            }
        }

        /// <summary>
        /// The trackbar counts in tenths of a unit: a value of 25 shows "2.5". Apply is enabled
        /// only while the trackbar has focus, so value changes pushed from the text box do not
        /// enable it here.
        /// </summary>
        private void trackLevelStep_ValueChanged(object sender, EventArgs e)
        {
            this.txtSetLevelStep.Text = ((float)this.trackLevelStep.Value / 10).ToString();
            if (this.trackLevelStep.Focused == true)
            {
                this.btnApply.Enabled = true;
            }
        }



        /// <summary>
        /// Parses the text, clamps it to 0.1–12, and truncates to tenths for the trackbar. If the
        /// text does not equal the snapped value, it is rewritten. Example: "3.47" gives vol 34,
        /// the trackbar shows 34, and the text becomes "3.4". "15" gives 120 and "12".
        /// </summary>
        private void txtSetLevelStep_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double val = Convert.ToDouble(this.txtSetLevelStep.Text.Trim());
                if (val > 12)
                {
                    val = 12;
                }
                else if (val < 0.1)
                {
                    val = 0.1;
                }

                int vol = (int)(val * 10);
                // Setting Value raises trackLevelStep_ValueChanged when the value differs, which
                // writes the text again. Because the text box then has focus, that path does not
                // enable Apply.
                this.trackLevelStep.Value = vol;
                if (Convert.ToDouble(this.txtSetLevelStep.Text.Trim()) != (double)vol / 10)
                    this.txtSetLevelStep.Text = ((float)this.trackLevelStep.Value / 10).ToString();
                // The stored Step is kept in tenths, the same unit as vol, so 2.5 compares as 25.
                if (DevManager.GPIOparamList[ActiveGPIOnum].setLevel.Step != vol)
                {
                    this.btnApply.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any parse failure, such as empty or non-numeric text, or a failed Value
                // assignment, lands here. The text is then reset from the trackbar's current
                // value.
                Console.WriteLine(ex);
                this.txtSetLevelStep.Text = ((float)this.trackLevelStep.Value / 10).ToString();
            };
        }

        /// <summary>
        /// Same clamping and tenths conversion as the TextChanged handler. It updates only the
        /// trackbar and Apply, and leaves the typed text as it is unless parsing fails.
        /// </summary>
        private void txtSetLevelStep_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double val = Convert.ToDouble(this.txtSetLevelStep.Text.Trim());
                if (val > 12)
                {
                    val = 12;
                }
                else if (val < 0.1)
                {
                    val = 0.1;
                }

                int vol = (int)(val * 10);
                this.trackLevelStep.Value = vol;

                if (DevManager.GPIOparamList[ActiveGPIOnum].setLevel.Step != vol)
                {
                    this.btnApply.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                this.txtSetLevelStep.Text = ((float)this.trackLevelStep.Value / 10).ToString();
            };
        }

        /// <summary>
        /// Strips spaces, uppercases, and puts a space before every even-indexed character after
        /// the first, so "a1b2c" becomes "A1 B2 C". It then places the caret using the index and
        /// backspace flag saved by txtSetCmd_KeyPress.
        /// </summary>
        private void txtSetCmd_TextChanged(object sender, EventArgs e)
        {

            // A key press over a selection skips reformatting for this event and only restores the
            // caret to the saved index.
            if (isChangedLength == true)
            {
                this.txtSetCmd.SelectionStart = customTextIndex;
                isChangedLength = false;
            }
            else
            {
                string szTempString = this.txtSetCmd.Text.Replace(" ", "");
                string outText = "";
                char[] outTextArray = szTempString.ToUpper().ToCharArray();

                for (int k = 0; k < outTextArray.Length; k++)
                {
                    // Positions 2, 4, 6… of the space-free string each start a new byte, so a
                    // separator goes in front of them.
                    if ((k % 2) == 0 && k > 0)
                    {
                        outText += " ";
                        outText += outTextArray[k];
                    }
                    else
                    {
                        outText += outTextArray[k];
                    }
                }
                this.txtSetCmd.Text = outText;

                if (txtSetCmd.Text.Length > 0)
                {
                    if (this.isBackspace)
                    {
                        // Backspace moves the caret one left of the saved index, clamped at 0 so
                        // it never becomes negative.
                        this.txtSetCmd.SelectionStart = Math.Max(0, this.customTextIndex - 1);
                    }
                    else if ((this.customTextIndex + 1) % 3 == 0)//光标跳过插入的空格
                    {
                        this.txtSetCmd.SelectionStart = this.customTextIndex + 2;
                    }
                    else//正常情况下是光标顺移
                    {
                        // Example: typing at index 1 in "A" gives "A1", and the caret moves to 2,
                        // just after the new character.
                        this.txtSetCmd.SelectionStart = this.customTextIndex + 1;
                    }
                }
                else
                {
                    this.txtSetCmd.SelectionStart = this.customTextIndex + 1;
                }
            }

            // NUL characters and spaces are ignored, so only a change in the hex content itself
            // enables Apply.
            if (this.szCmdTemp.Replace("\0", "").Replace(" ", "") != this.txtSetCmd.Text.Replace(" ", ""))
            {
                this.btnApply.Enabled = true;
            }
        }
        /// <summary>
        /// Runs before the text changes. It filters the key, then saves the backspace flag, the
        /// selection state and the caret index for txtSetCmd_TextChanged.
        /// </summary>
        private void txtSetCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hex digits in either case are accepted; TextChanged uppercases them later.
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {

                if (this.Text.Length >= 95)
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar != 8 && !isCtrlVOrC)//只允许十六进制字符、退格及ctrlV和C
            {
                e.Handled = true;
            }
            // The copy/paste allowance covers a single key press only.
            isCtrlVOrC = false;
            this.isBackspace = (e.KeyChar == 8);

            // With a selection, the typed key replaces text, so TextChanged takes the
            // caret-restore-only path.
            if (this.txtSetCmd.SelectionLength > 0)
            {
                this.isChangedLength = true;
            }
            // Saved before insertion, so TextChanged can compute the new caret from the pre-edit
            // position.
            this.customTextIndex = this.txtSetCmd.SelectionStart;
        }
    }
}
