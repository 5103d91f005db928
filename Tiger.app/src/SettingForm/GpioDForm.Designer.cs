namespace Tiger.app.SettingForm
{
    public partial class GpioDForm : global::System.Windows.Forms.Form
    {

        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::Tiger.app.SettingForm.GpioDForm));
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.btnApply = new System.Windows.Forms.Button();
            this.gbGpioInOutSet = new Tiger.gui.Controls.MyGroupBox();
            this.rdoGpioIn = new Tiger.gui.Controls.MyRadioButton();
            this.rdoGpioDisable = new Tiger.gui.Controls.MyRadioButton();
            this.rdoGpioOut = new Tiger.gui.Controls.MyRadioButton();
            this.groupBox_Note = new Tiger.gui.Controls.MyGroupBox();
            this.label_Close = new Tiger.gui.UserControls.MyThemeLabel();
            this.checkedButton1 = new Tiger.gui.UserControls.CheckedButton();
            this.label_InLow = new Tiger.gui.UserControls.MyThemeLabel();
            this.checkedButton3 = new Tiger.gui.UserControls.CheckedButton();
            this.label_InHigh = new Tiger.gui.UserControls.MyThemeLabel();
            this.checkedButton2 = new Tiger.gui.UserControls.CheckedButton();
            this.label_OutLow = new Tiger.gui.UserControls.MyThemeLabel();
            this.checkedButton4 = new Tiger.gui.UserControls.CheckedButton();
            this.label_OutHigh = new Tiger.gui.UserControls.MyThemeLabel();
            this.checkedButton5 = new Tiger.gui.UserControls.CheckedButton();
            this.cmbEventType = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.myTabSet = new Tiger.gui.UserControls.MyTabControl();
            this.tabInPreset = new System.Windows.Forms.TabPage();
            this.gbPresetParam = new Tiger.gui.Controls.MyGroupBox();
            this.lblSetScene = new Tiger.gui.UserControls.MyThemeLabel();
            this.cmbSetScene = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.gbPresetTrigger = new Tiger.gui.Controls.MyGroupBox();
            this.rbSetSceneF = new Tiger.gui.Controls.MyRadioButton();
            this.rbSetSceneR = new Tiger.gui.Controls.MyRadioButton();
            this.btnGpio8 = new System.Windows.Forms.Button();
            this.btnGpio13 = new System.Windows.Forms.Button();
            this.btnGpio9 = new System.Windows.Forms.Button();
            this.btnGpio10 = new System.Windows.Forms.Button();
            this.btnGpio11 = new System.Windows.Forms.Button();
            this.btnGpio12 = new System.Windows.Forms.Button();
            this.tabInMix = new System.Windows.Forms.TabPage();
            this.gbMixP = new Tiger.gui.Controls.MyGroupBox();
            this.lblSetMixIn = new Tiger.gui.UserControls.MyThemeLabel();
            this.lblSetMixOut = new Tiger.gui.UserControls.MyThemeLabel();
            this.cmbSetMixIn = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.cmbSetMixOut = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.label2 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label22 = new Tiger.gui.UserControls.MyThemeLabel();
            this.gbMixT = new Tiger.gui.Controls.MyGroupBox();
            this.rdoSetMixF = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSetMixR = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSetMixRF = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSetMixFR = new Tiger.gui.Controls.MyRadioButton();
            this.tabInLevel = new System.Windows.Forms.TabPage();
            this.gbVolumeP = new Tiger.gui.Controls.MyGroupBox();
            this.txtSetLevelStep = new Tiger.gui.UserControls.UTextBox();
            this.trackLevelStep = new System.Windows.Forms.TrackBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSetLevelDir = new Tiger.gui.UserControls.MyThemeLabel();
            this.rdoSetLevelIn = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSetLevelOut = new Tiger.gui.Controls.MyRadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSetLevelType = new Tiger.gui.UserControls.MyThemeLabel();
            this.rdoSetLevelUp = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSetLevelDown = new Tiger.gui.Controls.MyRadioButton();
            this.lblSetLevelChn = new Tiger.gui.UserControls.MyThemeLabel();
            this.cmbSetLevelChn = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.lblSetLevelStep = new Tiger.gui.UserControls.MyThemeLabel();
            this.gbVolumeT = new Tiger.gui.Controls.MyGroupBox();
            this.rdoSetLevelF = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSetLevelR = new Tiger.gui.Controls.MyRadioButton();
            this.tabInMute = new System.Windows.Forms.TabPage();
            this.gbMuteP = new Tiger.gui.Controls.MyGroupBox();
            this.lblSetMuteDir = new Tiger.gui.UserControls.MyThemeLabel();
            this.lblSetMuteChn = new Tiger.gui.UserControls.MyThemeLabel();
            this.rdoSetMuteOut = new Tiger.gui.Controls.MyRadioButton();
            this.cmbSetMuteChn = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.rdoSetMuteIn = new Tiger.gui.Controls.MyRadioButton();
            this.gbMuteT = new Tiger.gui.Controls.MyGroupBox();
            this.rdoSetMuteF = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSetMuteR = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSetMuteFR = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSetMuteRF = new Tiger.gui.Controls.MyRadioButton();
            this.tabInSysMute = new System.Windows.Forms.TabPage();
            this.gbSysMuteT = new Tiger.gui.Controls.MyGroupBox();
            this.rdoSysMuteFR = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSysMuteRF = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSysMuteF = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSysMuteR = new Tiger.gui.Controls.MyRadioButton();
            this.tabInCommand = new System.Windows.Forms.TabPage();
            this.gbCmdP = new Tiger.gui.Controls.MyGroupBox();
            this.txtSetCmd = new System.Windows.Forms.TextBox();
            this.gbCmdT = new Tiger.gui.Controls.MyGroupBox();
            this.rdoSetCmdF = new Tiger.gui.Controls.MyRadioButton();
            this.rdoSetCmdR = new Tiger.gui.Controls.MyRadioButton();
            this.tabOutPreset = new System.Windows.Forms.TabPage();
            this.gbDisPresetO = new Tiger.gui.Controls.MyGroupBox();
            this.rdoDisSceneHL = new Tiger.gui.Controls.MyRadioButton();
            this.rdoDisSceneLH = new Tiger.gui.Controls.MyRadioButton();
            this.gbDisPresetP = new Tiger.gui.Controls.MyGroupBox();
            this.lblDisScene = new Tiger.gui.UserControls.MyThemeLabel();
            this.cmbDisScene = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.tabOutLevel = new System.Windows.Forms.TabPage();
            this.gbLimitO = new Tiger.gui.Controls.MyGroupBox();
            this.rdoDisLevelHL = new Tiger.gui.Controls.MyRadioButton();
            this.rdoDisLevelLH = new Tiger.gui.Controls.MyRadioButton();
            this.gbLimitP = new Tiger.gui.Controls.MyGroupBox();
            this.txtDisLevel = new Tiger.gui.UserControls.UTextBox();
            this.trackDisLevel = new System.Windows.Forms.TrackBar();
            this.lblDisLevelDir = new Tiger.gui.UserControls.MyThemeLabel();
            this.rdoDisLevelIn = new Tiger.gui.Controls.MyRadioButton();
            this.lblDisLevelChn = new Tiger.gui.UserControls.MyThemeLabel();
            this.rdoDisLevelOut = new Tiger.gui.Controls.MyRadioButton();
            this.cmbDisLevelChn = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.lblDisLevel = new Tiger.gui.UserControls.MyThemeLabel();
            this.tabOutMute = new System.Windows.Forms.TabPage();
            this.gbDisMuteO = new Tiger.gui.Controls.MyGroupBox();
            this.rdoDisMuteHL = new Tiger.gui.Controls.MyRadioButton();
            this.rdoDisMuteLH = new Tiger.gui.Controls.MyRadioButton();
            this.gbDisMuteP = new Tiger.gui.Controls.MyGroupBox();
            this.cmbDisMuteChn = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.lblDisMuteDir = new Tiger.gui.UserControls.MyThemeLabel();
            this.rdoDisMuteIn = new Tiger.gui.Controls.MyRadioButton();
            this.lblDisMuteSel = new Tiger.gui.UserControls.MyThemeLabel();
            this.rdoDisMuteOut = new Tiger.gui.Controls.MyRadioButton();
            this.tabOutSysMute = new System.Windows.Forms.TabPage();
            this.gbDisSysMuteO = new Tiger.gui.Controls.MyGroupBox();
            this.rdoDisSysMuteHL = new Tiger.gui.Controls.MyRadioButton();
            this.rdoDisSysMuteLH = new Tiger.gui.Controls.MyRadioButton();
            this.gbDisSysMuteP = new Tiger.gui.Controls.MyGroupBox();
            this.lblDisSysMuteInfo = new Tiger.gui.UserControls.MyThemeLabel();
            this.tabOutSysFail = new System.Windows.Forms.TabPage();
            this.gbDisSysFailO = new Tiger.gui.Controls.MyGroupBox();
            this.rdoDisFailHL = new Tiger.gui.Controls.MyRadioButton();
            this.rdoDisFailLH = new Tiger.gui.Controls.MyRadioButton();
            this.gbDisSysFailP = new Tiger.gui.Controls.MyGroupBox();
            this.lblDisFail = new Tiger.gui.UserControls.MyThemeLabel();
            this.lblGpioCtrlType = new Tiger.gui.UserControls.MyThemeLabel();
            this.groupBox1 = new Tiger.gui.Controls.MyGroupBox();
            this.label1 = new Tiger.gui.UserControls.MyThemeLabel();
            this.comboBox1 = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.groupBox2 = new Tiger.gui.Controls.MyGroupBox();
            this.radioButton1 = new Tiger.gui.Controls.MyRadioButton();
            this.radioButton2 = new Tiger.gui.Controls.MyRadioButton();
            this.groupBox3 = new Tiger.gui.Controls.MyGroupBox();
            this.label3 = new Tiger.gui.UserControls.MyThemeLabel();
            this.comboBox2 = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.groupBox4 = new Tiger.gui.Controls.MyGroupBox();
            this.radioButton3 = new Tiger.gui.Controls.MyRadioButton();
            this.radioButton4 = new Tiger.gui.Controls.MyRadioButton();
            this.gbGpioInOutSet.SuspendLayout();
            this.groupBox_Note.SuspendLayout();
            this.myTabSet.SuspendLayout();
            this.tabInPreset.SuspendLayout();
            this.gbPresetParam.SuspendLayout();
            this.gbPresetTrigger.SuspendLayout();
            this.tabInMix.SuspendLayout();
            this.gbMixP.SuspendLayout();
            this.gbMixT.SuspendLayout();
            this.tabInLevel.SuspendLayout();
            this.gbVolumeP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackLevelStep)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbVolumeT.SuspendLayout();
            this.tabInMute.SuspendLayout();
            this.gbMuteP.SuspendLayout();
            this.gbMuteT.SuspendLayout();
            this.tabInSysMute.SuspendLayout();
            this.gbSysMuteT.SuspendLayout();
            this.tabInCommand.SuspendLayout();
            this.gbCmdP.SuspendLayout();
            this.gbCmdT.SuspendLayout();
            this.tabOutPreset.SuspendLayout();
            this.gbDisPresetO.SuspendLayout();
            this.gbDisPresetP.SuspendLayout();
            this.tabOutLevel.SuspendLayout();
            this.gbLimitO.SuspendLayout();
            this.gbLimitP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackDisLevel)).BeginInit();
            this.tabOutMute.SuspendLayout();
            this.gbDisMuteO.SuspendLayout();
            this.gbDisMuteP.SuspendLayout();
            this.tabOutSysMute.SuspendLayout();
            this.gbDisSysMuteO.SuspendLayout();
            this.gbDisSysMuteP.SuspendLayout();
            this.tabOutSysFail.SuspendLayout();
            this.gbDisSysFailO.SuspendLayout();
            this.gbDisSysFailP.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage4
            // 
            this.tabPage4.ForeColor = System.Drawing.Color.Black;
            this.tabPage4.Location = new System.Drawing.Point(0, 0);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(200, 100);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.ForeColor = System.Drawing.Color.Black;
            this.tabPage5.Location = new System.Drawing.Point(0, 0);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(200, 100);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.ForeColor = System.Drawing.Color.Black;
            this.tabPage6.Location = new System.Drawing.Point(0, 0);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(200, 100);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.ForeColor = System.Drawing.Color.Black;
            this.tabPage7.Location = new System.Drawing.Point(0, 0);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(200, 100);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.ForeColor = System.Drawing.Color.Black;
            this.tabPage8.Location = new System.Drawing.Point(0, 0);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(200, 100);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.ForeColor = System.Drawing.Color.Black;
            this.tabPage9.Location = new System.Drawing.Point(0, 0);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(200, 100);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.White;
            this.btnApply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnApply.Location = new System.Drawing.Point(385, 365);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 13;
            this.btnApply.Text = "&Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // gbGpioInOutSet
            // 
            this.gbGpioInOutSet.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbGpioInOutSet.Controls.Add(this.rdoGpioIn);
            this.gbGpioInOutSet.Controls.Add(this.rdoGpioDisable);
            this.gbGpioInOutSet.Controls.Add(this.rdoGpioOut);
            this.gbGpioInOutSet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbGpioInOutSet.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbGpioInOutSet.Location = new System.Drawing.Point(12, 17);
            this.gbGpioInOutSet.Name = "gbGpioInOutSet";
            this.gbGpioInOutSet.Size = new System.Drawing.Size(303, 42);
            this.gbGpioInOutSet.TabIndex = 18;
            this.gbGpioInOutSet.TabStop = false;
            this.gbGpioInOutSet.Text = "GPIO 方向";
            // 
            // rdoGpioIn
            // 
            this.rdoGpioIn.AutoSize = true;
            this.rdoGpioIn.BaseColor = System.Drawing.Color.White;
            this.rdoGpioIn.CheckColor = System.Drawing.Color.White;
            this.rdoGpioIn.CheckRectColor = System.Drawing.Color.Black;
            this.rdoGpioIn.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoGpioIn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoGpioIn.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoGpioIn.Location = new System.Drawing.Point(103, 18);
            this.rdoGpioIn.Name = "rdoGpioIn";
            this.rdoGpioIn.Size = new System.Drawing.Size(35, 16);
            this.rdoGpioIn.TabIndex = 15;
            this.rdoGpioIn.TabStop = true;
            this.rdoGpioIn.Text = "IN";
            this.rdoGpioIn.UseVisualStyleBackColor = true;
            this.rdoGpioIn.CheckedChanged += new System.EventHandler(this.GpioInOutSet_CheckedChanged);
            // 
            // rdoGpioDisable
            // 
            this.rdoGpioDisable.AutoSize = true;
            this.rdoGpioDisable.BaseColor = System.Drawing.Color.White;
            this.rdoGpioDisable.CheckColor = System.Drawing.Color.White;
            this.rdoGpioDisable.CheckRectColor = System.Drawing.Color.Black;
            this.rdoGpioDisable.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoGpioDisable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoGpioDisable.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoGpioDisable.Location = new System.Drawing.Point(184, 19);
            this.rdoGpioDisable.Name = "rdoGpioDisable";
            this.rdoGpioDisable.Size = new System.Drawing.Size(47, 16);
            this.rdoGpioDisable.TabIndex = 16;
            this.rdoGpioDisable.TabStop = true;
            this.rdoGpioDisable.Text = global::Tiger.app.Properties.Resources.GPIO_Form_rdoGpioOff;
            this.rdoGpioDisable.UseVisualStyleBackColor = true;
            this.rdoGpioDisable.CheckedChanged += new System.EventHandler(this.GpioInOutSet_CheckedChanged);
            // 
            // rdoGpioOut
            // 
            this.rdoGpioOut.AutoSize = true;
            this.rdoGpioOut.BaseColor = System.Drawing.Color.White;
            this.rdoGpioOut.CheckColor = System.Drawing.Color.White;
            this.rdoGpioOut.CheckRectColor = System.Drawing.Color.Black;
            this.rdoGpioOut.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoGpioOut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoGpioOut.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoGpioOut.Location = new System.Drawing.Point(17, 19);
            this.rdoGpioOut.Name = "rdoGpioOut";
            this.rdoGpioOut.Size = new System.Drawing.Size(41, 16);
            this.rdoGpioOut.TabIndex = 16;
            this.rdoGpioOut.TabStop = true;
            this.rdoGpioOut.Text = "OUT";
            this.rdoGpioOut.UseVisualStyleBackColor = true;
            this.rdoGpioOut.CheckedChanged += new System.EventHandler(this.GpioInOutSet_CheckedChanged);
            // 
            // groupBox_Note
            // 
            this.groupBox_Note.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.groupBox_Note.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.groupBox_Note.Controls.Add(this.label_Close);
            this.groupBox_Note.Controls.Add(this.checkedButton1);
            this.groupBox_Note.Controls.Add(this.label_InLow);
            this.groupBox_Note.Controls.Add(this.checkedButton3);
            this.groupBox_Note.Controls.Add(this.label_InHigh);
            this.groupBox_Note.Controls.Add(this.checkedButton2);
            this.groupBox_Note.Controls.Add(this.label_OutLow);
            this.groupBox_Note.Controls.Add(this.checkedButton4);
            this.groupBox_Note.Controls.Add(this.label_OutHigh);
            this.groupBox_Note.Controls.Add(this.checkedButton5);
            this.groupBox_Note.ForeColor = System.Drawing.Color.Black;
            this.groupBox_Note.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.groupBox_Note.Location = new System.Drawing.Point(331, 17);
            this.groupBox_Note.Name = "groupBox_Note";
            this.groupBox_Note.Size = new System.Drawing.Size(129, 330);
            this.groupBox_Note.TabIndex = 42;
            this.groupBox_Note.TabStop = false;
            this.groupBox_Note.Text = "状态说明";
            // 
            // label_Close
            // 
            this.label_Close.AutoSize = true;
            this.label_Close.BackColor = System.Drawing.Color.Transparent;
            this.label_Close.ForeColor = System.Drawing.Color.Black;
            this.label_Close.Location = new System.Drawing.Point(37, 260);
            this.label_Close.Name = "label_Close";
            this.label_Close.Size = new System.Drawing.Size(29, 12);
            this.label_Close.TabIndex = 41;
            this.label_Close.Text = "关闭";
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Red;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.CheckedBackPic")));
            this.checkedButton1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlId = ((ushort)(0));
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.Enabled = false;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.Font = global::Tiger.bas.Manager.DevManager.GlobalFont;
            this.checkedButton1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(19, 26);
            this.checkedButton1.MyText = "";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = false;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(10, 10);
            this.checkedButton1.TabIndex = 19;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.UnCheckedBackPic")));
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.Red;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = null;
            // 
            // label_InLow
            // 
            this.label_InLow.AutoSize = true;
            this.label_InLow.BackColor = System.Drawing.Color.Transparent;
            this.label_InLow.ForeColor = System.Drawing.Color.Black;
            this.label_InLow.Location = new System.Drawing.Point(37, 205);
            this.label_InLow.Name = "label_InLow";
            this.label_InLow.Size = new System.Drawing.Size(65, 12);
            this.label_InLow.TabIndex = 40;
            this.label_InLow.Text = "输入低电平";
            // 
            // checkedButton3
            // 
            this.checkedButton3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton3.Checked = false;
            this.checkedButton3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton3.CheckedBackPic")));
            this.checkedButton3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlId = ((ushort)(0));
            this.checkedButton3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton3.Enabled = false;
            this.checkedButton3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton3.Font = global::Tiger.bas.Manager.DevManager.GlobalFont;
            this.checkedButton3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlId = ((ushort)(0));
            this.checkedButton3.Location = new System.Drawing.Point(19, 139);
            this.checkedButton3.MyText = "";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowCheckedPic = true;
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = false;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = true;
            this.checkedButton3.Size = new System.Drawing.Size(10, 10);
            this.checkedButton3.TabIndex = 20;
            this.checkedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton3.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton3.UnCheckedBackPic")));
            this.checkedButton3.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton3.UnCheckText = null;
            this.checkedButton3.UnEnabledColor = System.Drawing.Color.Pink;
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = null;
            this.checkedButton3.UnEnableText = null;
            // 
            // label_InHigh
            // 
            this.label_InHigh.AutoSize = true;
            this.label_InHigh.BackColor = System.Drawing.Color.Transparent;
            this.label_InHigh.ForeColor = System.Drawing.Color.Black;
            this.label_InHigh.Location = new System.Drawing.Point(37, 82);
            this.label_InHigh.Name = "label_InHigh";
            this.label_InHigh.Size = new System.Drawing.Size(65, 12);
            this.label_InHigh.TabIndex = 39;
            this.label_InHigh.Text = "输入高电平";
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.CheckedBackPic")));
            this.checkedButton2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlId = ((ushort)(0));
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.Enabled = false;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.Font = global::Tiger.bas.Manager.DevManager.GlobalFont;
            this.checkedButton2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(19, 82);
            this.checkedButton2.MyText = "";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = false;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new System.Drawing.Size(10, 10);
            this.checkedButton2.TabIndex = 34;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton2.UnCheckedBackPic")));
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.Green;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = null;
            // 
            // label_OutLow
            // 
            this.label_OutLow.AutoSize = true;
            this.label_OutLow.BackColor = System.Drawing.Color.Transparent;
            this.label_OutLow.ForeColor = System.Drawing.Color.Black;
            this.label_OutLow.Location = new System.Drawing.Point(37, 137);
            this.label_OutLow.Name = "label_OutLow";
            this.label_OutLow.Size = new System.Drawing.Size(65, 12);
            this.label_OutLow.TabIndex = 38;
            this.label_OutLow.Text = "输出低电平";
            // 
            // checkedButton4
            // 
            this.checkedButton4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton4.Checked = false;
            this.checkedButton4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton4.CheckedBackPic")));
            this.checkedButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlId = ((ushort)(0));
            this.checkedButton4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton4.Enabled = false;
            this.checkedButton4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton4.Font = global::Tiger.bas.Manager.DevManager.GlobalFont;
            this.checkedButton4.ForeColor = System.Drawing.Color.Black;
            this.checkedButton4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlId = ((ushort)(0));
            this.checkedButton4.Location = new System.Drawing.Point(21, 205);
            this.checkedButton4.MyText = "";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowCheckedPic = true;
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = false;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = true;
            this.checkedButton4.Size = new System.Drawing.Size(10, 10);
            this.checkedButton4.TabIndex = 35;
            this.checkedButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton4.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton4.UnCheckedBackPic")));
            this.checkedButton4.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton4.UnCheckText = null;
            this.checkedButton4.UnEnabledColor = System.Drawing.Color.LightGreen;
            this.checkedButton4.UnEnabledColors = null;
            this.checkedButton4.UnEnablePic = null;
            this.checkedButton4.UnEnableText = null;
            // 
            // label_OutHigh
            // 
            this.label_OutHigh.AutoSize = true;
            this.label_OutHigh.BackColor = System.Drawing.Color.Transparent;
            this.label_OutHigh.ForeColor = System.Drawing.Color.Black;
            this.label_OutHigh.Location = new System.Drawing.Point(37, 25);
            this.label_OutHigh.Name = "label_OutHigh";
            this.label_OutHigh.Size = new System.Drawing.Size(65, 12);
            this.label_OutHigh.TabIndex = 37;
            this.label_OutHigh.Text = "输出高电平";
            // 
            // checkedButton5
            // 
            this.checkedButton5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton5.Checked = false;
            this.checkedButton5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton5.CheckedBackPic")));
            this.checkedButton5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton5.CheckText = null;
            this.checkedButton5.ControlId = ((ushort)(0));
            this.checkedButton5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton5.Enabled = false;
            this.checkedButton5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton5.Font = global::Tiger.bas.Manager.DevManager.GlobalFont;
            this.checkedButton5.ForeColor = System.Drawing.Color.Black;
            this.checkedButton5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton5.IsChangeMvColor = false;
            this.checkedButton5.IsExternalPaint = false;
            this.checkedButton5.IsSetp = false;
            this.checkedButton5.LinkControlId = ((ushort)(0));
            this.checkedButton5.Location = new System.Drawing.Point(21, 260);
            this.checkedButton5.MyText = "";
            this.checkedButton5.Name = "checkedButton5";
            this.checkedButton5.ShowCheckedPic = true;
            this.checkedButton5.ShowMytext = true;
            this.checkedButton5.ShowPic = false;
            this.checkedButton5.ShowRound = false;
            this.checkedButton5.ShowText = true;
            this.checkedButton5.Size = new System.Drawing.Size(10, 10);
            this.checkedButton5.TabIndex = 36;
            this.checkedButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton5.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton5.UnCheckedBackPic")));
            this.checkedButton5.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton5.UnCheckText = null;
            this.checkedButton5.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton5.UnEnabledColors = null;
            this.checkedButton5.UnEnablePic = null;
            this.checkedButton5.UnEnableText = null;
            // 
            // cmbEventType
            // 
            this.cmbEventType.BackColor = System.Drawing.Color.Black;
            this.cmbEventType.ForeColor = System.Drawing.Color.White;
            this.cmbEventType.FormattingEnabled = true;
            this.cmbEventType.Location = new System.Drawing.Point(110, 87);
            this.cmbEventType.Name = "cmbEventType";
            this.cmbEventType.Size = new System.Drawing.Size(148, 22);
            this.cmbEventType.TabIndex = 12;
            this.cmbEventType.SelectedIndexChanged += new System.EventHandler(this.cmbEventType_SelectedIndexChanged);
            // 
            // myTabSet
            // 
            this.myTabSet.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.myTabSet.Backcolor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.myTabSet.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.myTabSet.Controls.Add(this.tabInPreset);
            this.myTabSet.Controls.Add(this.tabInMix);
            this.myTabSet.Controls.Add(this.tabInLevel);
            this.myTabSet.Controls.Add(this.tabInMute);
            this.myTabSet.Controls.Add(this.tabInSysMute);
            this.myTabSet.Controls.Add(this.tabInCommand);
            this.myTabSet.Controls.Add(this.tabOutPreset);
            this.myTabSet.Controls.Add(this.tabOutLevel);
            this.myTabSet.Controls.Add(this.tabOutMute);
            this.myTabSet.Controls.Add(this.tabOutSysMute);
            this.myTabSet.Controls.Add(this.tabOutSysFail);
            this.myTabSet.ForeColor = System.Drawing.Color.Black;
            this.myTabSet.ItemSize = new System.Drawing.Size(1, 1);
            this.myTabSet.Location = new System.Drawing.Point(6, 129);
            this.myTabSet.Multiline = true;
            this.myTabSet.Name = "myTabSet";
            this.myTabSet.SelectedIndex = 0;
            this.myTabSet.Size = new System.Drawing.Size(319, 235);
            this.myTabSet.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.myTabSet.TabIndex = 1;
            // 
            // tabInPreset
            // 
            this.tabInPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.tabInPreset.Controls.Add(this.gbPresetParam);
            this.tabInPreset.Controls.Add(this.gbPresetTrigger);
            this.tabInPreset.ForeColor = System.Drawing.Color.Black;
            this.tabInPreset.Location = new System.Drawing.Point(4, 5);
            this.tabInPreset.Name = "tabInPreset";
            this.tabInPreset.Padding = new System.Windows.Forms.Padding(3);
            this.tabInPreset.Size = new System.Drawing.Size(311, 226);
            this.tabInPreset.TabIndex = 0;
            this.tabInPreset.Text = "tabPage1";
            // 
            // gbPresetParam
            // 
            this.gbPresetParam.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbPresetParam.Controls.Add(this.lblSetScene);
            this.gbPresetParam.Controls.Add(this.cmbSetScene);
            this.gbPresetParam.ForeColor = System.Drawing.Color.Black;
            this.gbPresetParam.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbPresetParam.Location = new System.Drawing.Point(2, 133);
            this.gbPresetParam.Name = "gbPresetParam";
            this.gbPresetParam.Size = new System.Drawing.Size(303, 80);
            this.gbPresetParam.TabIndex = 14;
            this.gbPresetParam.TabStop = false;
            this.gbPresetParam.Text = "Parameter settings";
            // 
            // lblSetScene
            // 
            this.lblSetScene.AutoSize = true;
            this.lblSetScene.BackColor = System.Drawing.Color.Transparent;
            this.lblSetScene.ForeColor = System.Drawing.Color.Black;
            this.lblSetScene.Location = new System.Drawing.Point(13, 44);
            this.lblSetScene.Name = "lblSetScene";
            this.lblSetScene.Size = new System.Drawing.Size(101, 12);
            this.lblSetScene.TabIndex = 2;
            this.lblSetScene.Text = "Scene Selection:";
            // 
            // cmbSetScene
            // 
            this.cmbSetScene.BackColor = System.Drawing.Color.Black;
            this.cmbSetScene.ForeColor = System.Drawing.Color.White;
            this.cmbSetScene.FormattingEnabled = true;
            this.cmbSetScene.Location = new System.Drawing.Point(120, 41);
            this.cmbSetScene.Name = "cmbSetScene";
            this.cmbSetScene.Size = new System.Drawing.Size(124, 22);
            this.cmbSetScene.TabIndex = 1;
            this.cmbSetScene.SelectedIndexChanged += new System.EventHandler(this.cmbSetScene_SelectedIndexChanged);
            // 
            // gbPresetTrigger
            // 
            this.gbPresetTrigger.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbPresetTrigger.Controls.Add(this.rbSetSceneF);
            this.gbPresetTrigger.Controls.Add(this.rbSetSceneR);
            this.gbPresetTrigger.Controls.Add(this.btnGpio8);
            this.gbPresetTrigger.Controls.Add(this.btnGpio13);
            this.gbPresetTrigger.Controls.Add(this.btnGpio9);
            this.gbPresetTrigger.Controls.Add(this.btnGpio10);
            this.gbPresetTrigger.Controls.Add(this.btnGpio11);
            this.gbPresetTrigger.Controls.Add(this.btnGpio12);
            this.gbPresetTrigger.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbPresetTrigger.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbPresetTrigger.Location = new System.Drawing.Point(2, 6);
            this.gbPresetTrigger.Name = "gbPresetTrigger";
            this.gbPresetTrigger.Size = new System.Drawing.Size(303, 108);
            this.gbPresetTrigger.TabIndex = 15;
            this.gbPresetTrigger.TabStop = false;
            this.gbPresetTrigger.Text = "Trigger";
            // 
            // rbSetSceneF
            // 
            this.rbSetSceneF.AutoSize = true;
            this.rbSetSceneF.BaseColor = System.Drawing.Color.White;
            this.rbSetSceneF.CheckColor = System.Drawing.Color.White;
            this.rbSetSceneF.CheckRectColor = System.Drawing.Color.Black;
            this.rbSetSceneF.CheckRectColor1 = System.Drawing.Color.Black;
            this.rbSetSceneF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSetSceneF.InnerBorderColor = System.Drawing.Color.Black;
            this.rbSetSceneF.Location = new System.Drawing.Point(135, 50);
            this.rbSetSceneF.Name = "rbSetSceneF";
            this.rbSetSceneF.Size = new System.Drawing.Size(95, 16);
            this.rbSetSceneF.TabIndex = 14;
            this.rbSetSceneF.TabStop = true;
            this.rbSetSceneF.Text = "Falling edge";
            this.rbSetSceneF.UseVisualStyleBackColor = true;
            this.rbSetSceneF.CheckedChanged += new System.EventHandler(this.rbSetSceneF_CheckedChanged);
            // 
            // rbSetSceneR
            // 
            this.rbSetSceneR.AutoSize = true;
            this.rbSetSceneR.BaseColor = System.Drawing.Color.White;
            this.rbSetSceneR.CheckColor = System.Drawing.Color.White;
            this.rbSetSceneR.CheckRectColor = System.Drawing.Color.Black;
            this.rbSetSceneR.CheckRectColor1 = System.Drawing.Color.Black;
            this.rbSetSceneR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSetSceneR.InnerBorderColor = System.Drawing.Color.Black;
            this.rbSetSceneR.Location = new System.Drawing.Point(16, 50);
            this.rbSetSceneR.Name = "rbSetSceneR";
            this.rbSetSceneR.Size = new System.Drawing.Size(89, 16);
            this.rbSetSceneR.TabIndex = 14;
            this.rbSetSceneR.TabStop = true;
            this.rbSetSceneR.Text = "Rising edge";
            this.rbSetSceneR.UseVisualStyleBackColor = true;
            this.rbSetSceneR.CheckedChanged += new System.EventHandler(this.rbSetSceneR_CheckedChanged);
            // 
            // btnGpio8
            // 
            this.btnGpio8.BackColor = System.Drawing.Color.White;
            this.btnGpio8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio8.BackgroundImage")));
            this.btnGpio8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio8.ForeColor = System.Drawing.Color.Black;
            this.btnGpio8.Location = new System.Drawing.Point(42, -179);
            this.btnGpio8.Name = "btnGpio8";
            this.btnGpio8.Size = new System.Drawing.Size(30, 26);
            this.btnGpio8.TabIndex = 26;
            this.btnGpio8.Text = "9";
            this.btnGpio8.UseVisualStyleBackColor = true;
            this.btnGpio8.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio13
            // 
            this.btnGpio13.BackColor = System.Drawing.Color.White;
            this.btnGpio13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio13.BackgroundImage")));
            this.btnGpio13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio13.ForeColor = System.Drawing.Color.Black;
            this.btnGpio13.Location = new System.Drawing.Point(42, -29);
            this.btnGpio13.Name = "btnGpio13";
            this.btnGpio13.Size = new System.Drawing.Size(30, 26);
            this.btnGpio13.TabIndex = 31;
            this.btnGpio13.Text = "14";
            this.btnGpio13.UseVisualStyleBackColor = true;
            this.btnGpio13.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio9
            // 
            this.btnGpio9.BackColor = System.Drawing.Color.White;
            this.btnGpio9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio9.BackgroundImage")));
            this.btnGpio9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio9.ForeColor = System.Drawing.Color.Black;
            this.btnGpio9.Location = new System.Drawing.Point(42, -149);
            this.btnGpio9.Name = "btnGpio9";
            this.btnGpio9.Size = new System.Drawing.Size(30, 26);
            this.btnGpio9.TabIndex = 27;
            this.btnGpio9.Text = "10";
            this.btnGpio9.UseVisualStyleBackColor = true;
            this.btnGpio9.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio10
            // 
            this.btnGpio10.BackColor = System.Drawing.Color.White;
            this.btnGpio10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio10.BackgroundImage")));
            this.btnGpio10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio10.ForeColor = System.Drawing.Color.Black;
            this.btnGpio10.Location = new System.Drawing.Point(42, -119);
            this.btnGpio10.Name = "btnGpio10";
            this.btnGpio10.Size = new System.Drawing.Size(30, 26);
            this.btnGpio10.TabIndex = 28;
            this.btnGpio10.Text = "11";
            this.btnGpio10.UseVisualStyleBackColor = true;
            this.btnGpio10.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio11
            // 
            this.btnGpio11.BackColor = System.Drawing.Color.White;
            this.btnGpio11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio11.BackgroundImage")));
            this.btnGpio11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio11.ForeColor = System.Drawing.Color.Black;
            this.btnGpio11.Location = new System.Drawing.Point(42, -89);
            this.btnGpio11.Name = "btnGpio11";
            this.btnGpio11.Size = new System.Drawing.Size(30, 26);
            this.btnGpio11.TabIndex = 29;
            this.btnGpio11.Text = "12";
            this.btnGpio11.UseVisualStyleBackColor = true;
            this.btnGpio11.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // btnGpio12
            // 
            this.btnGpio12.BackColor = System.Drawing.Color.White;
            this.btnGpio12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGpio12.BackgroundImage")));
            this.btnGpio12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGpio12.ForeColor = System.Drawing.Color.Black;
            this.btnGpio12.Location = new System.Drawing.Point(42, -59);
            this.btnGpio12.Name = "btnGpio12";
            this.btnGpio12.Size = new System.Drawing.Size(30, 26);
            this.btnGpio12.TabIndex = 30;
            this.btnGpio12.Text = "13";
            this.btnGpio12.UseVisualStyleBackColor = true;
            this.btnGpio12.Click += new System.EventHandler(this.GpioChnSelect_Click);
            // 
            // tabInMix
            // 
            this.tabInMix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.tabInMix.Controls.Add(this.gbMixP);
            this.tabInMix.Controls.Add(this.label2);
            this.tabInMix.Controls.Add(this.label22);
            this.tabInMix.Controls.Add(this.gbMixT);
            this.tabInMix.ForeColor = System.Drawing.Color.Black;
            this.tabInMix.Location = new System.Drawing.Point(4, 5);
            this.tabInMix.Name = "tabInMix";
            this.tabInMix.Padding = new System.Windows.Forms.Padding(3);
            this.tabInMix.Size = new System.Drawing.Size(311, 226);
            this.tabInMix.TabIndex = 1;
            this.tabInMix.Text = "tabPage2";
            this.tabInMix.UseVisualStyleBackColor = true;
            // 
            // gbMixP
            // 
            this.gbMixP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbMixP.Controls.Add(this.lblSetMixIn);
            this.gbMixP.Controls.Add(this.lblSetMixOut);
            this.gbMixP.Controls.Add(this.cmbSetMixIn);
            this.gbMixP.Controls.Add(this.cmbSetMixOut);
            this.gbMixP.ForeColor = System.Drawing.Color.Black;
            this.gbMixP.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbMixP.Location = new System.Drawing.Point(3, 146);
            this.gbMixP.Name = "gbMixP";
            this.gbMixP.Size = new System.Drawing.Size(302, 67);
            this.gbMixP.TabIndex = 19;
            this.gbMixP.TabStop = false;
            this.gbMixP.Text = "Parameter settings";
            // 
            // lblSetMixIn
            // 
            this.lblSetMixIn.BackColor = System.Drawing.Color.Transparent;
            this.lblSetMixIn.ForeColor = System.Drawing.Color.Black;
            this.lblSetMixIn.Location = new System.Drawing.Point(6, 21);
            this.lblSetMixIn.Name = "lblSetMixIn";
            this.lblSetMixIn.Size = new System.Drawing.Size(118, 12);
            this.lblSetMixIn.TabIndex = 0;
            this.lblSetMixIn.Text = "Input channels:";
            this.lblSetMixIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSetMixOut
            // 
            this.lblSetMixOut.BackColor = System.Drawing.Color.Transparent;
            this.lblSetMixOut.ForeColor = System.Drawing.Color.Black;
            this.lblSetMixOut.Location = new System.Drawing.Point(6, 45);
            this.lblSetMixOut.Name = "lblSetMixOut";
            this.lblSetMixOut.Size = new System.Drawing.Size(118, 12);
            this.lblSetMixOut.TabIndex = 1;
            this.lblSetMixOut.Text = "Output channels:";
            this.lblSetMixOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSetMixIn
            // 
            this.cmbSetMixIn.BackColor = System.Drawing.Color.Black;
            this.cmbSetMixIn.ForeColor = System.Drawing.Color.White;
            this.cmbSetMixIn.FormattingEnabled = true;
            this.cmbSetMixIn.Location = new System.Drawing.Point(128, 18);
            this.cmbSetMixIn.Name = "cmbSetMixIn";
            this.cmbSetMixIn.Size = new System.Drawing.Size(101, 22);
            this.cmbSetMixIn.TabIndex = 2;
            this.cmbSetMixIn.SelectedIndexChanged += new System.EventHandler(this.cmbSetMixIn_SelectedIndexChanged);
            // 
            // cmbSetMixOut
            // 
            this.cmbSetMixOut.BackColor = System.Drawing.Color.Black;
            this.cmbSetMixOut.ForeColor = System.Drawing.Color.White;
            this.cmbSetMixOut.FormattingEnabled = true;
            this.cmbSetMixOut.Location = new System.Drawing.Point(128, 42);
            this.cmbSetMixOut.Name = "cmbSetMixOut";
            this.cmbSetMixOut.Size = new System.Drawing.Size(101, 22);
            this.cmbSetMixOut.TabIndex = 3;
            this.cmbSetMixOut.SelectedIndexChanged += new System.EventHandler(this.cmbSetMixOut_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(25, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 12);
            this.label2.TabIndex = 15;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(39, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(0, 12);
            this.label22.TabIndex = 4;
            // 
            // gbMixT
            // 
            this.gbMixT.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbMixT.Controls.Add(this.rdoSetMixF);
            this.gbMixT.Controls.Add(this.rdoSetMixR);
            this.gbMixT.Controls.Add(this.rdoSetMixRF);
            this.gbMixT.Controls.Add(this.rdoSetMixFR);
            this.gbMixT.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbMixT.Location = new System.Drawing.Point(3, 1);
            this.gbMixT.Name = "gbMixT";
            this.gbMixT.Size = new System.Drawing.Size(302, 139);
            this.gbMixT.TabIndex = 17;
            this.gbMixT.TabStop = false;
            this.gbMixT.Text = "Trigger";
            // 
            // rdoSetMixF
            // 
            this.rdoSetMixF.BaseColor = System.Drawing.Color.White;
            this.rdoSetMixF.CheckColor = System.Drawing.Color.White;
            this.rdoSetMixF.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetMixF.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetMixF.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetMixF.Location = new System.Drawing.Point(16, 45);
            this.rdoSetMixF.Name = "rdoSetMixF";
            this.rdoSetMixF.Size = new System.Drawing.Size(213, 22);
            this.rdoSetMixF.TabIndex = 16;
            this.rdoSetMixF.TabStop = true;
            this.rdoSetMixF.Text = "Falling edge of the open.";
            this.rdoSetMixF.UseVisualStyleBackColor = true;
            this.rdoSetMixF.CheckedChanged += new System.EventHandler(this.rdoSetMixF_CheckedChanged);
            // 
            // rdoSetMixR
            // 
            this.rdoSetMixR.BaseColor = System.Drawing.Color.White;
            this.rdoSetMixR.CheckColor = System.Drawing.Color.White;
            this.rdoSetMixR.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetMixR.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetMixR.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetMixR.Location = new System.Drawing.Point(17, 20);
            this.rdoSetMixR.Name = "rdoSetMixR";
            this.rdoSetMixR.Size = new System.Drawing.Size(223, 19);
            this.rdoSetMixR.TabIndex = 15;
            this.rdoSetMixR.TabStop = true;
            this.rdoSetMixR.Text = "Rising edge of the open.";
            this.rdoSetMixR.UseVisualStyleBackColor = true;
            this.rdoSetMixR.CheckedChanged += new System.EventHandler(this.rdoSetMixR_CheckedChanged);
            // 
            // rdoSetMixRF
            // 
            this.rdoSetMixRF.BaseColor = System.Drawing.Color.White;
            this.rdoSetMixRF.CheckColor = System.Drawing.Color.White;
            this.rdoSetMixRF.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetMixRF.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetMixRF.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetMixRF.Location = new System.Drawing.Point(16, 73);
            this.rdoSetMixRF.Name = "rdoSetMixRF";
            this.rdoSetMixRF.Size = new System.Drawing.Size(239, 16);
            this.rdoSetMixRF.TabIndex = 14;
            this.rdoSetMixRF.TabStop = true;
            this.rdoSetMixRF.Text = "Rising edge of the open, falling off";
            this.rdoSetMixRF.UseVisualStyleBackColor = true;
            this.rdoSetMixRF.CheckedChanged += new System.EventHandler(this.rdoSetMixRF_CheckedChanged);
            // 
            // rdoSetMixFR
            // 
            this.rdoSetMixFR.BaseColor = System.Drawing.Color.White;
            this.rdoSetMixFR.CheckColor = System.Drawing.Color.White;
            this.rdoSetMixFR.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetMixFR.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetMixFR.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetMixFR.Location = new System.Drawing.Point(16, 95);
            this.rdoSetMixFR.Name = "rdoSetMixFR";
            this.rdoSetMixFR.Size = new System.Drawing.Size(244, 25);
            this.rdoSetMixFR.TabIndex = 14;
            this.rdoSetMixFR.TabStop = true;
            this.rdoSetMixFR.Text = "Falling edge of the open, rising off";
            this.rdoSetMixFR.UseVisualStyleBackColor = true;
            this.rdoSetMixFR.CheckedChanged += new System.EventHandler(this.rdoSetMixFR_CheckedChanged);
            // 
            // tabInLevel
            // 
            this.tabInLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.tabInLevel.Controls.Add(this.gbVolumeP);
            this.tabInLevel.Controls.Add(this.gbVolumeT);
            this.tabInLevel.Location = new System.Drawing.Point(4, 5);
            this.tabInLevel.Name = "tabInLevel";
            this.tabInLevel.Padding = new System.Windows.Forms.Padding(3);
            this.tabInLevel.Size = new System.Drawing.Size(311, 226);
            this.tabInLevel.TabIndex = 2;
            this.tabInLevel.Text = "tabPage3";
            this.tabInLevel.UseVisualStyleBackColor = true;
            // 
            // gbVolumeP
            // 
            this.gbVolumeP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbVolumeP.Controls.Add(this.txtSetLevelStep);
            this.gbVolumeP.Controls.Add(this.trackLevelStep);
            this.gbVolumeP.Controls.Add(this.panel3);
            this.gbVolumeP.Controls.Add(this.panel4);
            this.gbVolumeP.Controls.Add(this.lblSetLevelChn);
            this.gbVolumeP.Controls.Add(this.cmbSetLevelChn);
            this.gbVolumeP.Controls.Add(this.lblSetLevelStep);
            this.gbVolumeP.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbVolumeP.Location = new System.Drawing.Point(3, 98);
            this.gbVolumeP.Name = "gbVolumeP";
            this.gbVolumeP.Size = new System.Drawing.Size(302, 115);
            this.gbVolumeP.TabIndex = 17;
            this.gbVolumeP.TabStop = false;
            this.gbVolumeP.Text = "Parameter settings";
            // 
            // txtSetLevelStep
            // 
            this.txtSetLevelStep.BackAlpha = ((byte)(255));
            this.txtSetLevelStep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtSetLevelStep.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSetLevelStep.IsExternalPaint = false;
            this.txtSetLevelStep.IsTrigger = false;
            this.txtSetLevelStep.Location = new System.Drawing.Point(126, 68);
            this.txtSetLevelStep.Name = "txtSetLevelStep";
            this.txtSetLevelStep.Size = new System.Drawing.Size(28, 14);
            this.txtSetLevelStep.TabIndex = 17;
            this.txtSetLevelStep.text = "";
            this.txtSetLevelStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSetLevelStep.TextChanged += new System.EventHandler(this.txtSetLevelStep_TextChanged);
            this.txtSetLevelStep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSetLevelStep_KeyUp);
            // 
            // trackLevelStep
            // 
            this.trackLevelStep.AutoSize = false;
            this.trackLevelStep.Location = new System.Drawing.Point(150, 68);
            this.trackLevelStep.Maximum = 120;
            this.trackLevelStep.Minimum = 1;
            this.trackLevelStep.Name = "trackLevelStep";
            this.trackLevelStep.Size = new System.Drawing.Size(99, 19);
            this.trackLevelStep.TabIndex = 16;
            this.trackLevelStep.Value = 1;
            this.trackLevelStep.ValueChanged += new System.EventHandler(this.trackLevelStep_ValueChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.lblSetLevelDir);
            this.panel3.Controls.Add(this.rdoSetLevelIn);
            this.panel3.Controls.Add(this.rdoSetLevelOut);
            this.panel3.Location = new System.Drawing.Point(3, 18);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(249, 23);
            this.panel3.TabIndex = 14;
            // 
            // lblSetLevelDir
            // 
            this.lblSetLevelDir.BackColor = System.Drawing.Color.Transparent;
            this.lblSetLevelDir.ForeColor = System.Drawing.Color.Black;
            this.lblSetLevelDir.Location = new System.Drawing.Point(2, 5);
            this.lblSetLevelDir.Name = "lblSetLevelDir";
            this.lblSetLevelDir.Size = new System.Drawing.Size(117, 12);
            this.lblSetLevelDir.TabIndex = 10;
            this.lblSetLevelDir.Text = "I/O Options:";
            this.lblSetLevelDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoSetLevelIn
            // 
            this.rdoSetLevelIn.AutoSize = true;
            this.rdoSetLevelIn.BaseColor = System.Drawing.Color.White;
            this.rdoSetLevelIn.CheckColor = System.Drawing.Color.White;
            this.rdoSetLevelIn.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetLevelIn.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetLevelIn.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetLevelIn.Location = new System.Drawing.Point(123, 3);
            this.rdoSetLevelIn.Name = "rdoSetLevelIn";
            this.rdoSetLevelIn.Size = new System.Drawing.Size(53, 16);
            this.rdoSetLevelIn.TabIndex = 8;
            this.rdoSetLevelIn.TabStop = true;
            this.rdoSetLevelIn.Text = "Input";
            this.rdoSetLevelIn.UseVisualStyleBackColor = true;
            this.rdoSetLevelIn.CheckedChanged += new System.EventHandler(this.rbSetLevelIn_CheckedChanged);
            // 
            // rdoSetLevelOut
            // 
            this.rdoSetLevelOut.AutoSize = true;
            this.rdoSetLevelOut.BaseColor = System.Drawing.Color.White;
            this.rdoSetLevelOut.CheckColor = System.Drawing.Color.White;
            this.rdoSetLevelOut.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetLevelOut.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetLevelOut.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetLevelOut.Location = new System.Drawing.Point(182, 3);
            this.rdoSetLevelOut.Name = "rdoSetLevelOut";
            this.rdoSetLevelOut.Size = new System.Drawing.Size(59, 16);
            this.rdoSetLevelOut.TabIndex = 9;
            this.rdoSetLevelOut.TabStop = true;
            this.rdoSetLevelOut.Text = "Output";
            this.rdoSetLevelOut.UseVisualStyleBackColor = true;
            this.rdoSetLevelOut.CheckedChanged += new System.EventHandler(this.rbSetLevelOut_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.lblSetLevelType);
            this.panel4.Controls.Add(this.rdoSetLevelUp);
            this.panel4.Controls.Add(this.rdoSetLevelDown);
            this.panel4.Location = new System.Drawing.Point(4, 90);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(245, 18);
            this.panel4.TabIndex = 15;
            // 
            // lblSetLevelType
            // 
            this.lblSetLevelType.BackColor = System.Drawing.Color.Transparent;
            this.lblSetLevelType.ForeColor = System.Drawing.Color.Black;
            this.lblSetLevelType.Location = new System.Drawing.Point(2, 3);
            this.lblSetLevelType.Name = "lblSetLevelType";
            this.lblSetLevelType.Size = new System.Drawing.Size(89, 12);
            this.lblSetLevelType.TabIndex = 13;
            this.lblSetLevelType.Text = "Control Type:";
            this.lblSetLevelType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoSetLevelUp
            // 
            this.rdoSetLevelUp.AutoSize = true;
            this.rdoSetLevelUp.BaseColor = System.Drawing.Color.White;
            this.rdoSetLevelUp.CheckColor = System.Drawing.Color.White;
            this.rdoSetLevelUp.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetLevelUp.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetLevelUp.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetLevelUp.Location = new System.Drawing.Point(97, 1);
            this.rdoSetLevelUp.Name = "rdoSetLevelUp";
            this.rdoSetLevelUp.Size = new System.Drawing.Size(71, 16);
            this.rdoSetLevelUp.TabIndex = 11;
            this.rdoSetLevelUp.TabStop = true;
            this.rdoSetLevelUp.Text = "Increase";
            this.rdoSetLevelUp.UseVisualStyleBackColor = true;
            this.rdoSetLevelUp.CheckedChanged += new System.EventHandler(this.rdoSetLevelUp_CheckedChanged);
            // 
            // rdoSetLevelDown
            // 
            this.rdoSetLevelDown.AutoSize = true;
            this.rdoSetLevelDown.BaseColor = System.Drawing.Color.White;
            this.rdoSetLevelDown.CheckColor = System.Drawing.Color.White;
            this.rdoSetLevelDown.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetLevelDown.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetLevelDown.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetLevelDown.Location = new System.Drawing.Point(168, 1);
            this.rdoSetLevelDown.Name = "rdoSetLevelDown";
            this.rdoSetLevelDown.Size = new System.Drawing.Size(77, 16);
            this.rdoSetLevelDown.TabIndex = 12;
            this.rdoSetLevelDown.TabStop = true;
            this.rdoSetLevelDown.Text = "Reduction";
            this.rdoSetLevelDown.UseVisualStyleBackColor = true;
            this.rdoSetLevelDown.CheckedChanged += new System.EventHandler(this.rdoSetLevelDown_CheckedChanged);
            // 
            // lblSetLevelChn
            // 
            this.lblSetLevelChn.BackColor = System.Drawing.Color.Transparent;
            this.lblSetLevelChn.ForeColor = System.Drawing.Color.Black;
            this.lblSetLevelChn.Location = new System.Drawing.Point(5, 47);
            this.lblSetLevelChn.Name = "lblSetLevelChn";
            this.lblSetLevelChn.Size = new System.Drawing.Size(116, 12);
            this.lblSetLevelChn.TabIndex = 1;
            this.lblSetLevelChn.Text = "Channel Selection:";
            this.lblSetLevelChn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSetLevelChn
            // 
            this.cmbSetLevelChn.BackColor = System.Drawing.Color.Black;
            this.cmbSetLevelChn.ForeColor = System.Drawing.Color.White;
            this.cmbSetLevelChn.FormattingEnabled = true;
            this.cmbSetLevelChn.Location = new System.Drawing.Point(126, 44);
            this.cmbSetLevelChn.Name = "cmbSetLevelChn";
            this.cmbSetLevelChn.Size = new System.Drawing.Size(101, 22);
            this.cmbSetLevelChn.TabIndex = 5;
            this.cmbSetLevelChn.SelectedIndexChanged += new System.EventHandler(this.cmbSetLevelChn_SelectedIndexChanged);
            // 
            // lblSetLevelStep
            // 
            this.lblSetLevelStep.BackColor = System.Drawing.Color.Transparent;
            this.lblSetLevelStep.ForeColor = System.Drawing.Color.Black;
            this.lblSetLevelStep.Location = new System.Drawing.Point(7, 69);
            this.lblSetLevelStep.Name = "lblSetLevelStep";
            this.lblSetLevelStep.Size = new System.Drawing.Size(113, 12);
            this.lblSetLevelStep.TabIndex = 3;
            this.lblSetLevelStep.Text = "Gain step(Db);";
            this.lblSetLevelStep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbVolumeT
            // 
            this.gbVolumeT.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbVolumeT.Controls.Add(this.rdoSetLevelF);
            this.gbVolumeT.Controls.Add(this.rdoSetLevelR);
            this.gbVolumeT.ForeColor = System.Drawing.Color.Black;
            this.gbVolumeT.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbVolumeT.Location = new System.Drawing.Point(3, 3);
            this.gbVolumeT.Name = "gbVolumeT";
            this.gbVolumeT.Size = new System.Drawing.Size(302, 93);
            this.gbVolumeT.TabIndex = 16;
            this.gbVolumeT.TabStop = false;
            this.gbVolumeT.Text = "Trigger";
            // 
            // rdoSetLevelF
            // 
            this.rdoSetLevelF.BaseColor = System.Drawing.Color.White;
            this.rdoSetLevelF.CheckColor = System.Drawing.Color.White;
            this.rdoSetLevelF.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetLevelF.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetLevelF.ForeColor = System.Drawing.Color.Black;
            this.rdoSetLevelF.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetLevelF.Location = new System.Drawing.Point(10, 51);
            this.rdoSetLevelF.Name = "rdoSetLevelF";
            this.rdoSetLevelF.Size = new System.Drawing.Size(239, 29);
            this.rdoSetLevelF.TabIndex = 14;
            this.rdoSetLevelF.TabStop = true;
            this.rdoSetLevelF.Text = "Falling edge of the gain";
            this.rdoSetLevelF.UseVisualStyleBackColor = true;
            this.rdoSetLevelF.CheckedChanged += new System.EventHandler(this.rdoSetLevelF_CheckedChanged);
            // 
            // rdoSetLevelR
            // 
            this.rdoSetLevelR.BaseColor = System.Drawing.Color.White;
            this.rdoSetLevelR.CheckColor = System.Drawing.Color.White;
            this.rdoSetLevelR.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetLevelR.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetLevelR.ForeColor = System.Drawing.Color.Black;
            this.rdoSetLevelR.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetLevelR.Location = new System.Drawing.Point(9, 20);
            this.rdoSetLevelR.Name = "rdoSetLevelR";
            this.rdoSetLevelR.Size = new System.Drawing.Size(227, 30);
            this.rdoSetLevelR.TabIndex = 14;
            this.rdoSetLevelR.TabStop = true;
            this.rdoSetLevelR.Text = "Rising edge of the gain";
            this.rdoSetLevelR.UseVisualStyleBackColor = true;
            this.rdoSetLevelR.CheckedChanged += new System.EventHandler(this.rdoSetLevelR_CheckedChanged);
            // 
            // tabInMute
            // 
            this.tabInMute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.tabInMute.Controls.Add(this.gbMuteP);
            this.tabInMute.Controls.Add(this.gbMuteT);
            this.tabInMute.ForeColor = System.Drawing.Color.Black;
            this.tabInMute.Location = new System.Drawing.Point(4, 5);
            this.tabInMute.Name = "tabInMute";
            this.tabInMute.Padding = new System.Windows.Forms.Padding(3);
            this.tabInMute.Size = new System.Drawing.Size(311, 226);
            this.tabInMute.TabIndex = 3;
            this.tabInMute.Text = "tabPage10";
            this.tabInMute.UseVisualStyleBackColor = true;
            // 
            // gbMuteP
            // 
            this.gbMuteP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbMuteP.Controls.Add(this.lblSetMuteDir);
            this.gbMuteP.Controls.Add(this.lblSetMuteChn);
            this.gbMuteP.Controls.Add(this.rdoSetMuteOut);
            this.gbMuteP.Controls.Add(this.cmbSetMuteChn);
            this.gbMuteP.Controls.Add(this.rdoSetMuteIn);
            this.gbMuteP.ForeColor = System.Drawing.Color.Black;
            this.gbMuteP.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbMuteP.Location = new System.Drawing.Point(3, 145);
            this.gbMuteP.Name = "gbMuteP";
            this.gbMuteP.Size = new System.Drawing.Size(302, 68);
            this.gbMuteP.TabIndex = 19;
            this.gbMuteP.TabStop = false;
            this.gbMuteP.Text = "Parameter settings";
            // 
            // lblSetMuteDir
            // 
            this.lblSetMuteDir.BackColor = System.Drawing.Color.Transparent;
            this.lblSetMuteDir.ForeColor = System.Drawing.Color.Black;
            this.lblSetMuteDir.Location = new System.Drawing.Point(4, 20);
            this.lblSetMuteDir.Name = "lblSetMuteDir";
            this.lblSetMuteDir.Size = new System.Drawing.Size(124, 14);
            this.lblSetMuteDir.TabIndex = 13;
            this.lblSetMuteDir.Text = "I/O Options:";
            this.lblSetMuteDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSetMuteChn
            // 
            this.lblSetMuteChn.BackColor = System.Drawing.Color.Transparent;
            this.lblSetMuteChn.ForeColor = System.Drawing.Color.Black;
            this.lblSetMuteChn.Location = new System.Drawing.Point(6, 45);
            this.lblSetMuteChn.Name = "lblSetMuteChn";
            this.lblSetMuteChn.Size = new System.Drawing.Size(122, 12);
            this.lblSetMuteChn.TabIndex = 1;
            this.lblSetMuteChn.Text = "Channel Selection:";
            this.lblSetMuteChn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoSetMuteOut
            // 
            this.rdoSetMuteOut.AutoSize = true;
            this.rdoSetMuteOut.BaseColor = System.Drawing.Color.White;
            this.rdoSetMuteOut.CheckColor = System.Drawing.Color.White;
            this.rdoSetMuteOut.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetMuteOut.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetMuteOut.ForeColor = System.Drawing.Color.Black;
            this.rdoSetMuteOut.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetMuteOut.Location = new System.Drawing.Point(189, 20);
            this.rdoSetMuteOut.Name = "rdoSetMuteOut";
            this.rdoSetMuteOut.Size = new System.Drawing.Size(59, 16);
            this.rdoSetMuteOut.TabIndex = 12;
            this.rdoSetMuteOut.TabStop = true;
            this.rdoSetMuteOut.Text = "Output";
            this.rdoSetMuteOut.UseVisualStyleBackColor = true;
            this.rdoSetMuteOut.CheckedChanged += new System.EventHandler(this.rbSetMuteOut_CheckedChanged);
            // 
            // cmbSetMuteChn
            // 
            this.cmbSetMuteChn.BackColor = System.Drawing.Color.Black;
            this.cmbSetMuteChn.ForeColor = System.Drawing.Color.White;
            this.cmbSetMuteChn.FormattingEnabled = true;
            this.cmbSetMuteChn.Location = new System.Drawing.Point(134, 42);
            this.cmbSetMuteChn.Name = "cmbSetMuteChn";
            this.cmbSetMuteChn.Size = new System.Drawing.Size(89, 22);
            this.cmbSetMuteChn.TabIndex = 3;
            this.cmbSetMuteChn.SelectedIndexChanged += new System.EventHandler(this.cmbSetMuteChn_SelectedIndexChanged);
            // 
            // rdoSetMuteIn
            // 
            this.rdoSetMuteIn.AutoSize = true;
            this.rdoSetMuteIn.BaseColor = System.Drawing.Color.White;
            this.rdoSetMuteIn.CheckColor = System.Drawing.Color.White;
            this.rdoSetMuteIn.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetMuteIn.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetMuteIn.ForeColor = System.Drawing.Color.Black;
            this.rdoSetMuteIn.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetMuteIn.Location = new System.Drawing.Point(134, 20);
            this.rdoSetMuteIn.Name = "rdoSetMuteIn";
            this.rdoSetMuteIn.Size = new System.Drawing.Size(53, 16);
            this.rdoSetMuteIn.TabIndex = 11;
            this.rdoSetMuteIn.TabStop = true;
            this.rdoSetMuteIn.Text = "Input";
            this.rdoSetMuteIn.UseVisualStyleBackColor = true;
            this.rdoSetMuteIn.CheckedChanged += new System.EventHandler(this.rbSetMuteIn_CheckedChanged);
            // 
            // gbMuteT
            // 
            this.gbMuteT.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbMuteT.Controls.Add(this.rdoSetMuteF);
            this.gbMuteT.Controls.Add(this.rdoSetMuteR);
            this.gbMuteT.Controls.Add(this.rdoSetMuteFR);
            this.gbMuteT.Controls.Add(this.rdoSetMuteRF);
            this.gbMuteT.ForeColor = System.Drawing.Color.Black;
            this.gbMuteT.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbMuteT.Location = new System.Drawing.Point(3, 0);
            this.gbMuteT.Name = "gbMuteT";
            this.gbMuteT.Size = new System.Drawing.Size(302, 135);
            this.gbMuteT.TabIndex = 19;
            this.gbMuteT.TabStop = false;
            this.gbMuteT.Text = "Trigger";
            // 
            // rdoSetMuteF
            // 
            this.rdoSetMuteF.BaseColor = System.Drawing.Color.White;
            this.rdoSetMuteF.CheckColor = System.Drawing.Color.White;
            this.rdoSetMuteF.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetMuteF.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetMuteF.ForeColor = System.Drawing.Color.Black;
            this.rdoSetMuteF.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetMuteF.Location = new System.Drawing.Point(7, 76);
            this.rdoSetMuteF.Name = "rdoSetMuteF";
            this.rdoSetMuteF.Size = new System.Drawing.Size(259, 20);
            this.rdoSetMuteF.TabIndex = 16;
            this.rdoSetMuteF.TabStop = true;
            this.rdoSetMuteF.Text = "Falling edge of the quiet.";
            this.rdoSetMuteF.UseVisualStyleBackColor = true;
            this.rdoSetMuteF.CheckedChanged += new System.EventHandler(this.rdoSetMuteF_CheckedChanged);
            // 
            // rdoSetMuteR
            // 
            this.rdoSetMuteR.BaseColor = System.Drawing.Color.White;
            this.rdoSetMuteR.CheckColor = System.Drawing.Color.White;
            this.rdoSetMuteR.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetMuteR.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetMuteR.ForeColor = System.Drawing.Color.Black;
            this.rdoSetMuteR.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetMuteR.Location = new System.Drawing.Point(7, 18);
            this.rdoSetMuteR.Name = "rdoSetMuteR";
            this.rdoSetMuteR.Size = new System.Drawing.Size(260, 27);
            this.rdoSetMuteR.TabIndex = 15;
            this.rdoSetMuteR.TabStop = true;
            this.rdoSetMuteR.Text = "Rising edge of the quiet.";
            this.rdoSetMuteR.UseVisualStyleBackColor = true;
            this.rdoSetMuteR.CheckedChanged += new System.EventHandler(this.rdoSetMuteR_CheckedChanged);
            // 
            // rdoSetMuteFR
            // 
            this.rdoSetMuteFR.BaseColor = System.Drawing.Color.White;
            this.rdoSetMuteFR.CheckColor = System.Drawing.Color.White;
            this.rdoSetMuteFR.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetMuteFR.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetMuteFR.ForeColor = System.Drawing.Color.Black;
            this.rdoSetMuteFR.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetMuteFR.Location = new System.Drawing.Point(7, 102);
            this.rdoSetMuteFR.Name = "rdoSetMuteFR";
            this.rdoSetMuteFR.Size = new System.Drawing.Size(289, 27);
            this.rdoSetMuteFR.TabIndex = 14;
            this.rdoSetMuteFR.TabStop = true;
            this.rdoSetMuteFR.Text = "Falling edge of the quiet, not rising silent";
            this.rdoSetMuteFR.UseVisualStyleBackColor = true;
            this.rdoSetMuteFR.CheckedChanged += new System.EventHandler(this.rdoSetMuteFR_CheckedChanged);
            // 
            // rdoSetMuteRF
            // 
            this.rdoSetMuteRF.BaseColor = System.Drawing.Color.White;
            this.rdoSetMuteRF.CheckColor = System.Drawing.Color.White;
            this.rdoSetMuteRF.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetMuteRF.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetMuteRF.ForeColor = System.Drawing.Color.Black;
            this.rdoSetMuteRF.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetMuteRF.Location = new System.Drawing.Point(7, 48);
            this.rdoSetMuteRF.Name = "rdoSetMuteRF";
            this.rdoSetMuteRF.Size = new System.Drawing.Size(290, 22);
            this.rdoSetMuteRF.TabIndex = 14;
            this.rdoSetMuteRF.TabStop = true;
            this.rdoSetMuteRF.Text = "Rising edge of the quiet, not falling silent";
            this.rdoSetMuteRF.UseVisualStyleBackColor = true;
            this.rdoSetMuteRF.CheckedChanged += new System.EventHandler(this.rdoSetMuteRF_CheckedChanged);
            // 
            // tabInSysMute
            // 
            this.tabInSysMute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.tabInSysMute.Controls.Add(this.gbSysMuteT);
            this.tabInSysMute.ForeColor = System.Drawing.Color.Black;
            this.tabInSysMute.Location = new System.Drawing.Point(4, 5);
            this.tabInSysMute.Name = "tabInSysMute";
            this.tabInSysMute.Padding = new System.Windows.Forms.Padding(3);
            this.tabInSysMute.Size = new System.Drawing.Size(311, 226);
            this.tabInSysMute.TabIndex = 4;
            this.tabInSysMute.Text = "tabPage11";
            this.tabInSysMute.UseVisualStyleBackColor = true;
            // 
            // gbSysMuteT
            // 
            this.gbSysMuteT.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbSysMuteT.Controls.Add(this.rdoSysMuteFR);
            this.gbSysMuteT.Controls.Add(this.rdoSysMuteRF);
            this.gbSysMuteT.Controls.Add(this.rdoSysMuteF);
            this.gbSysMuteT.Controls.Add(this.rdoSysMuteR);
            this.gbSysMuteT.ForeColor = System.Drawing.Color.Black;
            this.gbSysMuteT.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbSysMuteT.Location = new System.Drawing.Point(2, 6);
            this.gbSysMuteT.Name = "gbSysMuteT";
            this.gbSysMuteT.Size = new System.Drawing.Size(303, 207);
            this.gbSysMuteT.TabIndex = 19;
            this.gbSysMuteT.TabStop = false;
            this.gbSysMuteT.Text = "Trigger";
            // 
            // rdoSysMuteFR
            // 
            this.rdoSysMuteFR.BaseColor = System.Drawing.Color.White;
            this.rdoSysMuteFR.CheckColor = System.Drawing.Color.White;
            this.rdoSysMuteFR.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSysMuteFR.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSysMuteFR.ForeColor = System.Drawing.Color.Black;
            this.rdoSysMuteFR.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSysMuteFR.Location = new System.Drawing.Point(6, 124);
            this.rdoSysMuteFR.Name = "rdoSysMuteFR";
            this.rdoSysMuteFR.Size = new System.Drawing.Size(285, 40);
            this.rdoSysMuteFR.TabIndex = 16;
            this.rdoSysMuteFR.TabStop = true;
            this.rdoSysMuteFR.Text = "Falling edge of the quiet, not rising silent";
            this.rdoSysMuteFR.UseVisualStyleBackColor = true;
            this.rdoSysMuteFR.CheckedChanged += new System.EventHandler(this.rdoSysMuteFR_CheckedChanged);
            // 
            // rdoSysMuteRF
            // 
            this.rdoSysMuteRF.BaseColor = System.Drawing.Color.White;
            this.rdoSysMuteRF.CheckColor = System.Drawing.Color.White;
            this.rdoSysMuteRF.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSysMuteRF.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSysMuteRF.ForeColor = System.Drawing.Color.Black;
            this.rdoSysMuteRF.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSysMuteRF.Location = new System.Drawing.Point(6, 83);
            this.rdoSysMuteRF.Name = "rdoSysMuteRF";
            this.rdoSysMuteRF.Size = new System.Drawing.Size(290, 43);
            this.rdoSysMuteRF.TabIndex = 15;
            this.rdoSysMuteRF.TabStop = true;
            this.rdoSysMuteRF.Text = "Rising edge of the quiet, not falling silent";
            this.rdoSysMuteRF.UseVisualStyleBackColor = true;
            this.rdoSysMuteRF.CheckedChanged += new System.EventHandler(this.rdoSysMuteRF_CheckedChanged);
            // 
            // rdoSysMuteF
            // 
            this.rdoSysMuteF.BaseColor = System.Drawing.Color.White;
            this.rdoSysMuteF.CheckColor = System.Drawing.Color.White;
            this.rdoSysMuteF.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSysMuteF.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSysMuteF.ForeColor = System.Drawing.Color.Black;
            this.rdoSysMuteF.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSysMuteF.Location = new System.Drawing.Point(6, 54);
            this.rdoSysMuteF.Name = "rdoSysMuteF";
            this.rdoSysMuteF.Size = new System.Drawing.Size(285, 30);
            this.rdoSysMuteF.TabIndex = 14;
            this.rdoSysMuteF.TabStop = true;
            this.rdoSysMuteF.Text = "Falling edge of the quiet.";
            this.rdoSysMuteF.UseVisualStyleBackColor = true;
            this.rdoSysMuteF.CheckedChanged += new System.EventHandler(this.rdoSysMuteF_CheckedChanged);
            // 
            // rdoSysMuteR
            // 
            this.rdoSysMuteR.BaseColor = System.Drawing.Color.White;
            this.rdoSysMuteR.CheckColor = System.Drawing.Color.White;
            this.rdoSysMuteR.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSysMuteR.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSysMuteR.ForeColor = System.Drawing.Color.Black;
            this.rdoSysMuteR.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSysMuteR.Location = new System.Drawing.Point(6, 20);
            this.rdoSysMuteR.Name = "rdoSysMuteR";
            this.rdoSysMuteR.Size = new System.Drawing.Size(290, 33);
            this.rdoSysMuteR.TabIndex = 14;
            this.rdoSysMuteR.TabStop = true;
            this.rdoSysMuteR.Text = "Rising edge of the quiet.";
            this.rdoSysMuteR.UseVisualStyleBackColor = true;
            this.rdoSysMuteR.CheckedChanged += new System.EventHandler(this.rdoSysMuteR_CheckedChanged);
            // 
            // tabInCommand
            // 
            this.tabInCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.tabInCommand.Controls.Add(this.gbCmdP);
            this.tabInCommand.Controls.Add(this.gbCmdT);
            this.tabInCommand.ForeColor = System.Drawing.Color.Black;
            this.tabInCommand.Location = new System.Drawing.Point(4, 5);
            this.tabInCommand.Name = "tabInCommand";
            this.tabInCommand.Padding = new System.Windows.Forms.Padding(3);
            this.tabInCommand.Size = new System.Drawing.Size(311, 226);
            this.tabInCommand.TabIndex = 5;
            this.tabInCommand.Text = "tabPage12";
            this.tabInCommand.UseVisualStyleBackColor = true;
            // 
            // gbCmdP
            // 
            this.gbCmdP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbCmdP.Controls.Add(this.txtSetCmd);
            this.gbCmdP.ForeColor = System.Drawing.Color.Black;
            this.gbCmdP.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbCmdP.Location = new System.Drawing.Point(3, 99);
            this.gbCmdP.Name = "gbCmdP";
            this.gbCmdP.Size = new System.Drawing.Size(302, 114);
            this.gbCmdP.TabIndex = 19;
            this.gbCmdP.TabStop = false;
            this.gbCmdP.Text = "UART232Cmd";
            // 
            // txtSetCmd
            // 
            this.txtSetCmd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSetCmd.ForeColor = System.Drawing.Color.Black;
            this.txtSetCmd.Location = new System.Drawing.Point(6, 14);
            this.txtSetCmd.Multiline = true;
            this.txtSetCmd.Name = "txtSetCmd";
            this.txtSetCmd.Size = new System.Drawing.Size(290, 94);
            this.txtSetCmd.TabIndex = 0;
            this.txtSetCmd.TextChanged += new System.EventHandler(this.txtSetCmd_TextChanged);
            this.txtSetCmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSetCmd_KeyDown);
            this.txtSetCmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSetCmd_KeyPress);
            // 
            // gbCmdT
            // 
            this.gbCmdT.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbCmdT.Controls.Add(this.rdoSetCmdF);
            this.gbCmdT.Controls.Add(this.rdoSetCmdR);
            this.gbCmdT.ForeColor = System.Drawing.Color.Black;
            this.gbCmdT.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbCmdT.Location = new System.Drawing.Point(3, 3);
            this.gbCmdT.Name = "gbCmdT";
            this.gbCmdT.Size = new System.Drawing.Size(302, 90);
            this.gbCmdT.TabIndex = 19;
            this.gbCmdT.TabStop = false;
            this.gbCmdT.Text = "Trigger";
            // 
            // rdoSetCmdF
            // 
            this.rdoSetCmdF.BaseColor = System.Drawing.Color.White;
            this.rdoSetCmdF.CheckColor = System.Drawing.Color.White;
            this.rdoSetCmdF.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetCmdF.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetCmdF.ForeColor = System.Drawing.Color.Black;
            this.rdoSetCmdF.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetCmdF.Location = new System.Drawing.Point(12, 46);
            this.rdoSetCmdF.Name = "rdoSetCmdF";
            this.rdoSetCmdF.Size = new System.Drawing.Size(269, 38);
            this.rdoSetCmdF.TabIndex = 14;
            this.rdoSetCmdF.TabStop = true;
            this.rdoSetCmdF.Text = "Falling edge of the executive";
            this.rdoSetCmdF.UseVisualStyleBackColor = true;
            this.rdoSetCmdF.CheckedChanged += new System.EventHandler(this.rdoSetCmdF_CheckedChanged);
            // 
            // rdoSetCmdR
            // 
            this.rdoSetCmdR.BaseColor = System.Drawing.Color.White;
            this.rdoSetCmdR.CheckColor = System.Drawing.Color.White;
            this.rdoSetCmdR.CheckRectColor = System.Drawing.Color.Black;
            this.rdoSetCmdR.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoSetCmdR.ForeColor = System.Drawing.Color.Black;
            this.rdoSetCmdR.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoSetCmdR.Location = new System.Drawing.Point(12, 20);
            this.rdoSetCmdR.Name = "rdoSetCmdR";
            this.rdoSetCmdR.Size = new System.Drawing.Size(269, 29);
            this.rdoSetCmdR.TabIndex = 14;
            this.rdoSetCmdR.TabStop = true;
            this.rdoSetCmdR.Text = "Rising edge of the executive";
            this.rdoSetCmdR.UseVisualStyleBackColor = true;
            this.rdoSetCmdR.CheckedChanged += new System.EventHandler(this.rdoSetCmdR_CheckedChanged);
            // 
            // tabOutPreset
            // 
            this.tabOutPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.tabOutPreset.Controls.Add(this.gbDisPresetO);
            this.tabOutPreset.Controls.Add(this.gbDisPresetP);
            this.tabOutPreset.ForeColor = System.Drawing.Color.Black;
            this.tabOutPreset.Location = new System.Drawing.Point(4, 5);
            this.tabOutPreset.Name = "tabOutPreset";
            this.tabOutPreset.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutPreset.Size = new System.Drawing.Size(311, 226);
            this.tabOutPreset.TabIndex = 6;
            this.tabOutPreset.Text = "tabPage13";
            this.tabOutPreset.UseVisualStyleBackColor = true;
            // 
            // gbDisPresetO
            // 
            this.gbDisPresetO.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbDisPresetO.Controls.Add(this.rdoDisSceneHL);
            this.gbDisPresetO.Controls.Add(this.rdoDisSceneLH);
            this.gbDisPresetO.ForeColor = System.Drawing.Color.Black;
            this.gbDisPresetO.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbDisPresetO.Location = new System.Drawing.Point(4, 5);
            this.gbDisPresetO.Name = "gbDisPresetO";
            this.gbDisPresetO.Size = new System.Drawing.Size(301, 106);
            this.gbDisPresetO.TabIndex = 20;
            this.gbDisPresetO.TabStop = false;
            this.gbDisPresetO.Text = "OutLevel";
            // 
            // rdoDisSceneHL
            // 
            this.rdoDisSceneHL.BaseColor = System.Drawing.Color.White;
            this.rdoDisSceneHL.CheckColor = System.Drawing.Color.White;
            this.rdoDisSceneHL.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisSceneHL.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisSceneHL.ForeColor = System.Drawing.Color.Black;
            this.rdoDisSceneHL.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisSceneHL.Location = new System.Drawing.Point(10, 57);
            this.rdoDisSceneHL.Name = "rdoDisSceneHL";
            this.rdoDisSceneHL.Size = new System.Drawing.Size(278, 36);
            this.rdoDisSceneHL.TabIndex = 1;
            this.rdoDisSceneHL.TabStop = true;
            this.rdoDisSceneHL.Text = "Output high, no output low";
            this.rdoDisSceneHL.UseVisualStyleBackColor = true;
            this.rdoDisSceneHL.CheckedChanged += new System.EventHandler(this.rdoDisSceneHL_CheckedChanged);
            // 
            // rdoDisSceneLH
            // 
            this.rdoDisSceneLH.BaseColor = System.Drawing.Color.White;
            this.rdoDisSceneLH.CheckColor = System.Drawing.Color.White;
            this.rdoDisSceneLH.Checked = true;
            this.rdoDisSceneLH.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisSceneLH.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisSceneLH.ForeColor = System.Drawing.Color.Black;
            this.rdoDisSceneLH.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisSceneLH.Location = new System.Drawing.Point(10, 17);
            this.rdoDisSceneLH.Name = "rdoDisSceneLH";
            this.rdoDisSceneLH.Size = new System.Drawing.Size(274, 36);
            this.rdoDisSceneLH.TabIndex = 0;
            this.rdoDisSceneLH.TabStop = true;
            this.rdoDisSceneLH.Text = "Output low, no output high";
            this.rdoDisSceneLH.UseVisualStyleBackColor = true;
            this.rdoDisSceneLH.CheckedChanged += new System.EventHandler(this.rdoDisSceneLH_CheckedChanged);
            // 
            // gbDisPresetP
            // 
            this.gbDisPresetP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbDisPresetP.Controls.Add(this.lblDisScene);
            this.gbDisPresetP.Controls.Add(this.cmbDisScene);
            this.gbDisPresetP.ForeColor = System.Drawing.Color.Black;
            this.gbDisPresetP.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbDisPresetP.Location = new System.Drawing.Point(3, 117);
            this.gbDisPresetP.Name = "gbDisPresetP";
            this.gbDisPresetP.Size = new System.Drawing.Size(302, 96);
            this.gbDisPresetP.TabIndex = 19;
            this.gbDisPresetP.TabStop = false;
            this.gbDisPresetP.Text = "Parameter settings";
            // 
            // lblDisScene
            // 
            this.lblDisScene.AutoSize = true;
            this.lblDisScene.BackColor = System.Drawing.Color.Transparent;
            this.lblDisScene.ForeColor = System.Drawing.Color.Black;
            this.lblDisScene.Location = new System.Drawing.Point(14, 26);
            this.lblDisScene.Name = "lblDisScene";
            this.lblDisScene.Size = new System.Drawing.Size(95, 12);
            this.lblDisScene.TabIndex = 0;
            this.lblDisScene.Text = "Scene Dispaly：";
            // 
            // cmbDisScene
            // 
            this.cmbDisScene.BackColor = System.Drawing.Color.Black;
            this.cmbDisScene.ForeColor = System.Drawing.Color.White;
            this.cmbDisScene.FormattingEnabled = true;
            this.cmbDisScene.Location = new System.Drawing.Point(16, 56);
            this.cmbDisScene.Name = "cmbDisScene";
            this.cmbDisScene.Size = new System.Drawing.Size(128, 22);
            this.cmbDisScene.TabIndex = 1;
            this.cmbDisScene.SelectedIndexChanged += new System.EventHandler(this.cmbDisScene_SelectedIndexChanged);
            // 
            // tabOutLevel
            // 
            this.tabOutLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.tabOutLevel.Controls.Add(this.gbLimitO);
            this.tabOutLevel.Controls.Add(this.gbLimitP);
            this.tabOutLevel.ForeColor = System.Drawing.Color.Black;
            this.tabOutLevel.Location = new System.Drawing.Point(4, 5);
            this.tabOutLevel.Name = "tabOutLevel";
            this.tabOutLevel.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutLevel.Size = new System.Drawing.Size(311, 226);
            this.tabOutLevel.TabIndex = 7;
            this.tabOutLevel.Text = "tabPage14";
            this.tabOutLevel.UseVisualStyleBackColor = true;
            // 
            // gbLimitO
            // 
            this.gbLimitO.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbLimitO.Controls.Add(this.rdoDisLevelHL);
            this.gbLimitO.Controls.Add(this.rdoDisLevelLH);
            this.gbLimitO.ForeColor = System.Drawing.Color.Black;
            this.gbLimitO.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbLimitO.Location = new System.Drawing.Point(3, 4);
            this.gbLimitO.Name = "gbLimitO";
            this.gbLimitO.Size = new System.Drawing.Size(302, 96);
            this.gbLimitO.TabIndex = 22;
            this.gbLimitO.TabStop = false;
            this.gbLimitO.Text = "OutLevel";
            // 
            // rdoDisLevelHL
            // 
            this.rdoDisLevelHL.BaseColor = System.Drawing.Color.White;
            this.rdoDisLevelHL.CheckColor = System.Drawing.Color.White;
            this.rdoDisLevelHL.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisLevelHL.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisLevelHL.ForeColor = System.Drawing.Color.Black;
            this.rdoDisLevelHL.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisLevelHL.Location = new System.Drawing.Point(10, 54);
            this.rdoDisLevelHL.Name = "rdoDisLevelHL";
            this.rdoDisLevelHL.Size = new System.Drawing.Size(272, 36);
            this.rdoDisLevelHL.TabIndex = 1;
            this.rdoDisLevelHL.TabStop = true;
            this.rdoDisLevelHL.Text = "Output high, no output low";
            this.rdoDisLevelHL.UseVisualStyleBackColor = true;
            this.rdoDisLevelHL.CheckedChanged += new System.EventHandler(this.rdoDisLevelHL_CheckedChanged);
            // 
            // rdoDisLevelLH
            // 
            this.rdoDisLevelLH.BaseColor = System.Drawing.Color.White;
            this.rdoDisLevelLH.CheckColor = System.Drawing.Color.White;
            this.rdoDisLevelLH.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisLevelLH.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisLevelLH.ForeColor = System.Drawing.Color.Black;
            this.rdoDisLevelLH.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisLevelLH.Location = new System.Drawing.Point(10, 17);
            this.rdoDisLevelLH.Name = "rdoDisLevelLH";
            this.rdoDisLevelLH.Size = new System.Drawing.Size(272, 36);
            this.rdoDisLevelLH.TabIndex = 0;
            this.rdoDisLevelLH.TabStop = true;
            this.rdoDisLevelLH.Text = "Output low, no output high";
            this.rdoDisLevelLH.UseVisualStyleBackColor = true;
            this.rdoDisLevelLH.CheckedChanged += new System.EventHandler(this.rdoDisLevelLH_CheckedChanged);
            // 
            // gbLimitP
            // 
            this.gbLimitP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbLimitP.Controls.Add(this.txtDisLevel);
            this.gbLimitP.Controls.Add(this.trackDisLevel);
            this.gbLimitP.Controls.Add(this.lblDisLevelDir);
            this.gbLimitP.Controls.Add(this.rdoDisLevelIn);
            this.gbLimitP.Controls.Add(this.lblDisLevelChn);
            this.gbLimitP.Controls.Add(this.rdoDisLevelOut);
            this.gbLimitP.Controls.Add(this.cmbDisLevelChn);
            this.gbLimitP.Controls.Add(this.lblDisLevel);
            this.gbLimitP.ForeColor = System.Drawing.Color.Black;
            this.gbLimitP.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbLimitP.Location = new System.Drawing.Point(6, 112);
            this.gbLimitP.Name = "gbLimitP";
            this.gbLimitP.Size = new System.Drawing.Size(299, 101);
            this.gbLimitP.TabIndex = 19;
            this.gbLimitP.TabStop = false;
            this.gbLimitP.Text = "Parameter settings";
            // 
            // txtDisLevel
            // 
            this.txtDisLevel.BackAlpha = ((byte)(255));
            this.txtDisLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDisLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDisLevel.ForeColor = System.Drawing.Color.Black;
            this.txtDisLevel.IsExternalPaint = false;
            this.txtDisLevel.IsTrigger = false;
            this.txtDisLevel.Location = new System.Drawing.Point(125, 76);
            this.txtDisLevel.Name = "txtDisLevel";
            this.txtDisLevel.Size = new System.Drawing.Size(28, 14);
            this.txtDisLevel.TabIndex = 19;
            this.txtDisLevel.text = "";
            this.txtDisLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDisLevel.TextChanged += new System.EventHandler(this.txtbDisLevel_TextChanged);
            // 
            // trackDisLevel
            // 
            this.trackDisLevel.AutoSize = false;
            this.trackDisLevel.Location = new System.Drawing.Point(153, 73);
            this.trackDisLevel.Maximum = 24;
            this.trackDisLevel.Minimum = -60;
            this.trackDisLevel.Name = "trackDisLevel";
            this.trackDisLevel.Size = new System.Drawing.Size(98, 21);
            this.trackDisLevel.TabIndex = 18;
            this.trackDisLevel.TickFrequency = 2;
            this.trackDisLevel.ValueChanged += new System.EventHandler(this.trackDisLevel_ValueChanged);
            // 
            // lblDisLevelDir
            // 
            this.lblDisLevelDir.BackColor = System.Drawing.Color.Transparent;
            this.lblDisLevelDir.ForeColor = System.Drawing.Color.Black;
            this.lblDisLevelDir.Location = new System.Drawing.Point(6, 22);
            this.lblDisLevelDir.Name = "lblDisLevelDir";
            this.lblDisLevelDir.Size = new System.Drawing.Size(119, 12);
            this.lblDisLevelDir.TabIndex = 15;
            this.lblDisLevelDir.Text = "I/O Options:";
            this.lblDisLevelDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoDisLevelIn
            // 
            this.rdoDisLevelIn.AutoSize = true;
            this.rdoDisLevelIn.BaseColor = System.Drawing.Color.White;
            this.rdoDisLevelIn.CheckColor = System.Drawing.Color.White;
            this.rdoDisLevelIn.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisLevelIn.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisLevelIn.ForeColor = System.Drawing.Color.Black;
            this.rdoDisLevelIn.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisLevelIn.Location = new System.Drawing.Point(127, 20);
            this.rdoDisLevelIn.Name = "rdoDisLevelIn";
            this.rdoDisLevelIn.Size = new System.Drawing.Size(53, 16);
            this.rdoDisLevelIn.TabIndex = 13;
            this.rdoDisLevelIn.Text = "Input";
            this.rdoDisLevelIn.UseVisualStyleBackColor = true;
            this.rdoDisLevelIn.CheckedChanged += new System.EventHandler(this.rbDisLevelIn_CheckedChanged);
            // 
            // lblDisLevelChn
            // 
            this.lblDisLevelChn.BackColor = System.Drawing.Color.Transparent;
            this.lblDisLevelChn.ForeColor = System.Drawing.Color.Black;
            this.lblDisLevelChn.Location = new System.Drawing.Point(6, 48);
            this.lblDisLevelChn.Name = "lblDisLevelChn";
            this.lblDisLevelChn.Size = new System.Drawing.Size(119, 12);
            this.lblDisLevelChn.TabIndex = 11;
            this.lblDisLevelChn.Text = "Channel Selection:";
            this.lblDisLevelChn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoDisLevelOut
            // 
            this.rdoDisLevelOut.AutoSize = true;
            this.rdoDisLevelOut.BaseColor = System.Drawing.Color.White;
            this.rdoDisLevelOut.CheckColor = System.Drawing.Color.White;
            this.rdoDisLevelOut.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisLevelOut.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisLevelOut.ForeColor = System.Drawing.Color.Black;
            this.rdoDisLevelOut.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisLevelOut.Location = new System.Drawing.Point(186, 20);
            this.rdoDisLevelOut.Name = "rdoDisLevelOut";
            this.rdoDisLevelOut.Size = new System.Drawing.Size(59, 16);
            this.rdoDisLevelOut.TabIndex = 14;
            this.rdoDisLevelOut.Text = "Output";
            this.rdoDisLevelOut.UseVisualStyleBackColor = true;
            this.rdoDisLevelOut.CheckedChanged += new System.EventHandler(this.rbDisLevelOut_CheckedChanged);
            // 
            // cmbDisLevelChn
            // 
            this.cmbDisLevelChn.BackColor = System.Drawing.Color.Black;
            this.cmbDisLevelChn.ForeColor = System.Drawing.Color.White;
            this.cmbDisLevelChn.FormattingEnabled = true;
            this.cmbDisLevelChn.Location = new System.Drawing.Point(127, 45);
            this.cmbDisLevelChn.Name = "cmbDisLevelChn";
            this.cmbDisLevelChn.Size = new System.Drawing.Size(88, 22);
            this.cmbDisLevelChn.TabIndex = 12;
            this.cmbDisLevelChn.SelectedIndexChanged += new System.EventHandler(this.cmbDisLevelChn_SelectedIndexChanged);
            // 
            // lblDisLevel
            // 
            this.lblDisLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblDisLevel.ForeColor = System.Drawing.Color.Black;
            this.lblDisLevel.Location = new System.Drawing.Point(4, 76);
            this.lblDisLevel.Name = "lblDisLevel";
            this.lblDisLevel.Size = new System.Drawing.Size(119, 12);
            this.lblDisLevel.TabIndex = 16;
            this.lblDisLevel.Text = "Channel level:";
            this.lblDisLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabOutMute
            // 
            this.tabOutMute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.tabOutMute.Controls.Add(this.gbDisMuteO);
            this.tabOutMute.Controls.Add(this.gbDisMuteP);
            this.tabOutMute.ForeColor = System.Drawing.Color.Black;
            this.tabOutMute.Location = new System.Drawing.Point(4, 5);
            this.tabOutMute.Name = "tabOutMute";
            this.tabOutMute.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutMute.Size = new System.Drawing.Size(311, 226);
            this.tabOutMute.TabIndex = 8;
            this.tabOutMute.Text = "tabPage15";
            this.tabOutMute.UseVisualStyleBackColor = true;
            // 
            // gbDisMuteO
            // 
            this.gbDisMuteO.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbDisMuteO.Controls.Add(this.rdoDisMuteHL);
            this.gbDisMuteO.Controls.Add(this.rdoDisMuteLH);
            this.gbDisMuteO.ForeColor = System.Drawing.Color.Black;
            this.gbDisMuteO.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbDisMuteO.Location = new System.Drawing.Point(5, 6);
            this.gbDisMuteO.Name = "gbDisMuteO";
            this.gbDisMuteO.Size = new System.Drawing.Size(300, 106);
            this.gbDisMuteO.TabIndex = 22;
            this.gbDisMuteO.TabStop = false;
            this.gbDisMuteO.Text = "OutLevel";
            // 
            // rdoDisMuteHL
            // 
            this.rdoDisMuteHL.BaseColor = System.Drawing.Color.White;
            this.rdoDisMuteHL.CheckColor = System.Drawing.Color.White;
            this.rdoDisMuteHL.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisMuteHL.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisMuteHL.ForeColor = System.Drawing.Color.Black;
            this.rdoDisMuteHL.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisMuteHL.Location = new System.Drawing.Point(10, 56);
            this.rdoDisMuteHL.Name = "rdoDisMuteHL";
            this.rdoDisMuteHL.Size = new System.Drawing.Size(270, 36);
            this.rdoDisMuteHL.TabIndex = 1;
            this.rdoDisMuteHL.TabStop = true;
            this.rdoDisMuteHL.Text = "Output high, no output low";
            this.rdoDisMuteHL.UseVisualStyleBackColor = true;
            this.rdoDisMuteHL.CheckedChanged += new System.EventHandler(this.rdoDisMuteHL_CheckedChanged);
            // 
            // rdoDisMuteLH
            // 
            this.rdoDisMuteLH.BaseColor = System.Drawing.Color.White;
            this.rdoDisMuteLH.CheckColor = System.Drawing.Color.White;
            this.rdoDisMuteLH.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisMuteLH.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisMuteLH.ForeColor = System.Drawing.Color.Black;
            this.rdoDisMuteLH.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisMuteLH.Location = new System.Drawing.Point(10, 17);
            this.rdoDisMuteLH.Name = "rdoDisMuteLH";
            this.rdoDisMuteLH.Size = new System.Drawing.Size(270, 36);
            this.rdoDisMuteLH.TabIndex = 0;
            this.rdoDisMuteLH.TabStop = true;
            this.rdoDisMuteLH.Text = "Output low, no output high";
            this.rdoDisMuteLH.UseVisualStyleBackColor = true;
            this.rdoDisMuteLH.CheckedChanged += new System.EventHandler(this.rdoDisMuteLH_CheckedChanged);
            // 
            // gbDisMuteP
            // 
            this.gbDisMuteP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbDisMuteP.Controls.Add(this.cmbDisMuteChn);
            this.gbDisMuteP.Controls.Add(this.lblDisMuteDir);
            this.gbDisMuteP.Controls.Add(this.rdoDisMuteIn);
            this.gbDisMuteP.Controls.Add(this.lblDisMuteSel);
            this.gbDisMuteP.Controls.Add(this.rdoDisMuteOut);
            this.gbDisMuteP.ForeColor = System.Drawing.Color.Black;
            this.gbDisMuteP.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbDisMuteP.Location = new System.Drawing.Point(6, 118);
            this.gbDisMuteP.Name = "gbDisMuteP";
            this.gbDisMuteP.Size = new System.Drawing.Size(299, 95);
            this.gbDisMuteP.TabIndex = 19;
            this.gbDisMuteP.TabStop = false;
            this.gbDisMuteP.Text = "Parameter settings";
            // 
            // cmbDisMuteChn
            // 
            this.cmbDisMuteChn.BackColor = System.Drawing.Color.Black;
            this.cmbDisMuteChn.ForeColor = System.Drawing.Color.White;
            this.cmbDisMuteChn.FormattingEnabled = true;
            this.cmbDisMuteChn.Location = new System.Drawing.Point(149, 65);
            this.cmbDisMuteChn.Name = "cmbDisMuteChn";
            this.cmbDisMuteChn.Size = new System.Drawing.Size(82, 22);
            this.cmbDisMuteChn.TabIndex = 22;
            this.cmbDisMuteChn.SelectedIndexChanged += new System.EventHandler(this.cmbDisMuteChn_SelectedIndexChanged);
            // 
            // lblDisMuteDir
            // 
            this.lblDisMuteDir.BackColor = System.Drawing.Color.Transparent;
            this.lblDisMuteDir.ForeColor = System.Drawing.Color.Black;
            this.lblDisMuteDir.Location = new System.Drawing.Point(30, 21);
            this.lblDisMuteDir.Name = "lblDisMuteDir";
            this.lblDisMuteDir.Size = new System.Drawing.Size(113, 12);
            this.lblDisMuteDir.TabIndex = 20;
            this.lblDisMuteDir.Text = "I/O Options:";
            this.lblDisMuteDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoDisMuteIn
            // 
            this.rdoDisMuteIn.AutoSize = true;
            this.rdoDisMuteIn.BaseColor = System.Drawing.Color.White;
            this.rdoDisMuteIn.CheckColor = System.Drawing.Color.White;
            this.rdoDisMuteIn.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisMuteIn.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisMuteIn.ForeColor = System.Drawing.Color.Black;
            this.rdoDisMuteIn.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisMuteIn.Location = new System.Drawing.Point(149, 19);
            this.rdoDisMuteIn.Name = "rdoDisMuteIn";
            this.rdoDisMuteIn.Size = new System.Drawing.Size(53, 16);
            this.rdoDisMuteIn.TabIndex = 18;
            this.rdoDisMuteIn.Text = "Input";
            this.rdoDisMuteIn.UseVisualStyleBackColor = true;
            this.rdoDisMuteIn.CheckedChanged += new System.EventHandler(this.rbDisMuteIn_CheckedChanged);
            // 
            // lblDisMuteSel
            // 
            this.lblDisMuteSel.BackColor = System.Drawing.Color.Transparent;
            this.lblDisMuteSel.ForeColor = System.Drawing.Color.Black;
            this.lblDisMuteSel.Location = new System.Drawing.Point(30, 68);
            this.lblDisMuteSel.Name = "lblDisMuteSel";
            this.lblDisMuteSel.Size = new System.Drawing.Size(113, 12);
            this.lblDisMuteSel.TabIndex = 21;
            this.lblDisMuteSel.Text = "Channel Selection:";
            this.lblDisMuteSel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdoDisMuteOut
            // 
            this.rdoDisMuteOut.AutoSize = true;
            this.rdoDisMuteOut.BaseColor = System.Drawing.Color.White;
            this.rdoDisMuteOut.CheckColor = System.Drawing.Color.White;
            this.rdoDisMuteOut.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisMuteOut.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisMuteOut.ForeColor = System.Drawing.Color.Black;
            this.rdoDisMuteOut.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisMuteOut.Location = new System.Drawing.Point(149, 41);
            this.rdoDisMuteOut.Name = "rdoDisMuteOut";
            this.rdoDisMuteOut.Size = new System.Drawing.Size(59, 16);
            this.rdoDisMuteOut.TabIndex = 19;
            this.rdoDisMuteOut.Text = "Output";
            this.rdoDisMuteOut.UseVisualStyleBackColor = true;
            this.rdoDisMuteOut.CheckedChanged += new System.EventHandler(this.rbDisMuteOut_CheckedChanged);
            // 
            // tabOutSysMute
            // 
            this.tabOutSysMute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.tabOutSysMute.Controls.Add(this.gbDisSysMuteO);
            this.tabOutSysMute.Controls.Add(this.gbDisSysMuteP);
            this.tabOutSysMute.ForeColor = System.Drawing.Color.Black;
            this.tabOutSysMute.Location = new System.Drawing.Point(4, 5);
            this.tabOutSysMute.Name = "tabOutSysMute";
            this.tabOutSysMute.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutSysMute.Size = new System.Drawing.Size(311, 226);
            this.tabOutSysMute.TabIndex = 9;
            this.tabOutSysMute.Text = "tabPage16";
            this.tabOutSysMute.UseVisualStyleBackColor = true;
            // 
            // gbDisSysMuteO
            // 
            this.gbDisSysMuteO.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbDisSysMuteO.Controls.Add(this.rdoDisSysMuteHL);
            this.gbDisSysMuteO.Controls.Add(this.rdoDisSysMuteLH);
            this.gbDisSysMuteO.ForeColor = System.Drawing.Color.Black;
            this.gbDisSysMuteO.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbDisSysMuteO.Location = new System.Drawing.Point(4, 7);
            this.gbDisSysMuteO.Name = "gbDisSysMuteO";
            this.gbDisSysMuteO.Size = new System.Drawing.Size(301, 109);
            this.gbDisSysMuteO.TabIndex = 21;
            this.gbDisSysMuteO.TabStop = false;
            this.gbDisSysMuteO.Text = "OutLevel";
            // 
            // rdoDisSysMuteHL
            // 
            this.rdoDisSysMuteHL.BaseColor = System.Drawing.Color.White;
            this.rdoDisSysMuteHL.CheckColor = System.Drawing.Color.White;
            this.rdoDisSysMuteHL.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisSysMuteHL.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisSysMuteHL.ForeColor = System.Drawing.Color.Black;
            this.rdoDisSysMuteHL.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisSysMuteHL.Location = new System.Drawing.Point(10, 55);
            this.rdoDisSysMuteHL.Name = "rdoDisSysMuteHL";
            this.rdoDisSysMuteHL.Size = new System.Drawing.Size(262, 36);
            this.rdoDisSysMuteHL.TabIndex = 1;
            this.rdoDisSysMuteHL.TabStop = true;
            this.rdoDisSysMuteHL.Text = "Output high, no output low";
            this.rdoDisSysMuteHL.UseVisualStyleBackColor = true;
            this.rdoDisSysMuteHL.CheckedChanged += new System.EventHandler(this.rdoDisSysMuteHL_CheckedChanged);
            // 
            // rdoDisSysMuteLH
            // 
            this.rdoDisSysMuteLH.BaseColor = System.Drawing.Color.White;
            this.rdoDisSysMuteLH.CheckColor = System.Drawing.Color.White;
            this.rdoDisSysMuteLH.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisSysMuteLH.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisSysMuteLH.ForeColor = System.Drawing.Color.Black;
            this.rdoDisSysMuteLH.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisSysMuteLH.Location = new System.Drawing.Point(10, 17);
            this.rdoDisSysMuteLH.Name = "rdoDisSysMuteLH";
            this.rdoDisSysMuteLH.Size = new System.Drawing.Size(262, 36);
            this.rdoDisSysMuteLH.TabIndex = 0;
            this.rdoDisSysMuteLH.TabStop = true;
            this.rdoDisSysMuteLH.Text = "Output low, no output high";
            this.rdoDisSysMuteLH.UseVisualStyleBackColor = true;
            this.rdoDisSysMuteLH.CheckedChanged += new System.EventHandler(this.rdoDisSysMuteLH_CheckedChanged);
            // 
            // gbDisSysMuteP
            // 
            this.gbDisSysMuteP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbDisSysMuteP.Controls.Add(this.lblDisSysMuteInfo);
            this.gbDisSysMuteP.ForeColor = System.Drawing.Color.Black;
            this.gbDisSysMuteP.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbDisSysMuteP.Location = new System.Drawing.Point(4, 122);
            this.gbDisSysMuteP.Name = "gbDisSysMuteP";
            this.gbDisSysMuteP.Size = new System.Drawing.Size(301, 91);
            this.gbDisSysMuteP.TabIndex = 19;
            this.gbDisSysMuteP.TabStop = false;
            this.gbDisSysMuteP.Text = "Parameter settings";
            // 
            // lblDisSysMuteInfo
            // 
            this.lblDisSysMuteInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblDisSysMuteInfo.ForeColor = System.Drawing.Color.Black;
            this.lblDisSysMuteInfo.Location = new System.Drawing.Point(46, 29);
            this.lblDisSysMuteInfo.Name = "lblDisSysMuteInfo";
            this.lblDisSysMuteInfo.Size = new System.Drawing.Size(167, 52);
            this.lblDisSysMuteInfo.TabIndex = 0;
            this.lblDisSysMuteInfo.Text = "GPIO display system output quiet, no need to set parameters.";
            // 
            // tabOutSysFail
            // 
            this.tabOutSysFail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.tabOutSysFail.Controls.Add(this.gbDisSysFailO);
            this.tabOutSysFail.Controls.Add(this.gbDisSysFailP);
            this.tabOutSysFail.ForeColor = System.Drawing.Color.Black;
            this.tabOutSysFail.Location = new System.Drawing.Point(4, 5);
            this.tabOutSysFail.Name = "tabOutSysFail";
            this.tabOutSysFail.Size = new System.Drawing.Size(311, 226);
            this.tabOutSysFail.TabIndex = 10;
            this.tabOutSysFail.Text = "tabPage1";
            this.tabOutSysFail.UseVisualStyleBackColor = true;
            // 
            // gbDisSysFailO
            // 
            this.gbDisSysFailO.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbDisSysFailO.Controls.Add(this.rdoDisFailHL);
            this.gbDisSysFailO.Controls.Add(this.rdoDisFailLH);
            this.gbDisSysFailO.ForeColor = System.Drawing.Color.Black;
            this.gbDisSysFailO.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbDisSysFailO.Location = new System.Drawing.Point(3, 5);
            this.gbDisSysFailO.Name = "gbDisSysFailO";
            this.gbDisSysFailO.Size = new System.Drawing.Size(302, 111);
            this.gbDisSysFailO.TabIndex = 22;
            this.gbDisSysFailO.TabStop = false;
            this.gbDisSysFailO.Text = "OutLevel";
            // 
            // rdoDisFailHL
            // 
            this.rdoDisFailHL.BaseColor = System.Drawing.Color.White;
            this.rdoDisFailHL.CheckColor = System.Drawing.Color.White;
            this.rdoDisFailHL.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisFailHL.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisFailHL.ForeColor = System.Drawing.Color.Black;
            this.rdoDisFailHL.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisFailHL.Location = new System.Drawing.Point(10, 57);
            this.rdoDisFailHL.Name = "rdoDisFailHL";
            this.rdoDisFailHL.Size = new System.Drawing.Size(258, 36);
            this.rdoDisFailHL.TabIndex = 1;
            this.rdoDisFailHL.TabStop = true;
            this.rdoDisFailHL.Text = "Output high, no output low";
            this.rdoDisFailHL.UseVisualStyleBackColor = true;
            this.rdoDisFailHL.CheckedChanged += new System.EventHandler(this.rdoDisFailHL_CheckedChanged);
            // 
            // rdoDisFailLH
            // 
            this.rdoDisFailLH.BaseColor = System.Drawing.Color.White;
            this.rdoDisFailLH.CheckColor = System.Drawing.Color.White;
            this.rdoDisFailLH.CheckRectColor = System.Drawing.Color.Black;
            this.rdoDisFailLH.CheckRectColor1 = System.Drawing.Color.Black;
            this.rdoDisFailLH.ForeColor = System.Drawing.Color.Black;
            this.rdoDisFailLH.InnerBorderColor = System.Drawing.Color.Black;
            this.rdoDisFailLH.Location = new System.Drawing.Point(10, 17);
            this.rdoDisFailLH.Name = "rdoDisFailLH";
            this.rdoDisFailLH.Size = new System.Drawing.Size(264, 36);
            this.rdoDisFailLH.TabIndex = 0;
            this.rdoDisFailLH.TabStop = true;
            this.rdoDisFailLH.Text = "Output low, no output high";
            this.rdoDisFailLH.UseVisualStyleBackColor = true;
            this.rdoDisFailLH.CheckedChanged += new System.EventHandler(this.rdoDisFailLH_CheckedChanged);
            // 
            // gbDisSysFailP
            // 
            this.gbDisSysFailP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.gbDisSysFailP.Controls.Add(this.lblDisFail);
            this.gbDisSysFailP.ForeColor = System.Drawing.Color.Black;
            this.gbDisSysFailP.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.gbDisSysFailP.Location = new System.Drawing.Point(3, 122);
            this.gbDisSysFailP.Name = "gbDisSysFailP";
            this.gbDisSysFailP.Size = new System.Drawing.Size(302, 91);
            this.gbDisSysFailP.TabIndex = 18;
            this.gbDisSysFailP.TabStop = false;
            this.gbDisSysFailP.Text = "Parameter settings";
            // 
            // lblDisFail
            // 
            this.lblDisFail.BackColor = System.Drawing.Color.Transparent;
            this.lblDisFail.ForeColor = System.Drawing.Color.Black;
            this.lblDisFail.Location = new System.Drawing.Point(39, 31);
            this.lblDisFail.Name = "lblDisFail";
            this.lblDisFail.Size = new System.Drawing.Size(191, 44);
            this.lblDisFail.TabIndex = 0;
            this.lblDisFail.Text = "GPIO display system failure, no need to set parameters.";
            // 
            // lblGpioCtrlType
            // 
            this.lblGpioCtrlType.BackColor = System.Drawing.Color.Transparent;
            this.lblGpioCtrlType.ForeColor = System.Drawing.Color.Black;
            this.lblGpioCtrlType.Location = new System.Drawing.Point(8, 90);
            this.lblGpioCtrlType.Name = "lblGpioCtrlType";
            this.lblGpioCtrlType.Size = new System.Drawing.Size(100, 12);
            this.lblGpioCtrlType.TabIndex = 8;
            this.lblGpioCtrlType.Text = "Control Type:";
            this.lblGpioCtrlType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.groupBox1.Location = new System.Drawing.Point(3, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(246, 80);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parameter settings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(21, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Scene Selection:";
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.Color.Black;
            this.comboBox1.ForeColor = System.Drawing.Color.White;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(23, 45);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(124, 22);
            this.comboBox1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.groupBox2.Location = new System.Drawing.Point(4, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(246, 75);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Trigger";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.BaseColor = System.Drawing.Color.White;
            this.radioButton1.CheckColor = System.Drawing.Color.White;
            this.radioButton1.CheckRectColor = System.Drawing.Color.Black;
            this.radioButton1.CheckRectColor1 = System.Drawing.Color.Black;
            this.radioButton1.ForeColor = System.Drawing.Color.Black;
            this.radioButton1.InnerBorderColor = System.Drawing.Color.Black;
            this.radioButton1.Location = new System.Drawing.Point(126, 31);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(95, 16);
            this.radioButton1.TabIndex = 14;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Falling edge";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.BaseColor = System.Drawing.Color.White;
            this.radioButton2.CheckColor = System.Drawing.Color.White;
            this.radioButton2.CheckRectColor = System.Drawing.Color.Black;
            this.radioButton2.CheckRectColor1 = System.Drawing.Color.Black;
            this.radioButton2.ForeColor = System.Drawing.Color.Black;
            this.radioButton2.InnerBorderColor = System.Drawing.Color.Black;
            this.radioButton2.Location = new System.Drawing.Point(26, 31);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(89, 16);
            this.radioButton2.TabIndex = 14;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Rising edge";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.comboBox2);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.groupBox3.Location = new System.Drawing.Point(3, 90);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(246, 80);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Parameter settings";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(21, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "Scene Selection:";
            // 
            // comboBox2
            // 
            this.comboBox2.BackColor = System.Drawing.Color.Black;
            this.comboBox2.ForeColor = System.Drawing.Color.White;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(23, 45);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(124, 22);
            this.comboBox2.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.groupBox4.Controls.Add(this.radioButton3);
            this.groupBox4.Controls.Add(this.radioButton4);
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.groupBox4.Location = new System.Drawing.Point(4, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(246, 75);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Trigger";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.BaseColor = System.Drawing.Color.White;
            this.radioButton3.CheckColor = System.Drawing.Color.White;
            this.radioButton3.CheckRectColor = System.Drawing.Color.Black;
            this.radioButton3.CheckRectColor1 = System.Drawing.Color.Black;
            this.radioButton3.ForeColor = System.Drawing.Color.Black;
            this.radioButton3.InnerBorderColor = System.Drawing.Color.Black;
            this.radioButton3.Location = new System.Drawing.Point(126, 31);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(95, 16);
            this.radioButton3.TabIndex = 14;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Falling edge";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.BaseColor = System.Drawing.Color.White;
            this.radioButton4.CheckColor = System.Drawing.Color.White;
            this.radioButton4.CheckRectColor = System.Drawing.Color.Black;
            this.radioButton4.CheckRectColor1 = System.Drawing.Color.Black;
            this.radioButton4.ForeColor = System.Drawing.Color.Black;
            this.radioButton4.InnerBorderColor = System.Drawing.Color.Black;
            this.radioButton4.Location = new System.Drawing.Point(26, 31);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(89, 16);
            this.radioButton4.TabIndex = 14;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Rising edge";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // GpioForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(472, 400);
            this.Controls.Add(this.gbGpioInOutSet);
            this.Controls.Add(this.groupBox_Note);
            this.Controls.Add(this.cmbEventType);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.myTabSet);
            this.Controls.Add(this.lblGpioCtrlType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GpioForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GpioForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GpioForm_FormClosing);
            this.gbGpioInOutSet.ResumeLayout(false);
            this.gbGpioInOutSet.PerformLayout();
            this.groupBox_Note.ResumeLayout(false);
            this.groupBox_Note.PerformLayout();
            this.myTabSet.ResumeLayout(false);
            this.tabInPreset.ResumeLayout(false);
            this.gbPresetParam.ResumeLayout(false);
            this.gbPresetParam.PerformLayout();
            this.gbPresetTrigger.ResumeLayout(false);
            this.gbPresetTrigger.PerformLayout();
            this.tabInMix.ResumeLayout(false);
            this.tabInMix.PerformLayout();
            this.gbMixP.ResumeLayout(false);
            this.gbMixT.ResumeLayout(false);
            this.tabInLevel.ResumeLayout(false);
            this.gbVolumeP.ResumeLayout(false);
            this.gbVolumeP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackLevelStep)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gbVolumeT.ResumeLayout(false);
            this.tabInMute.ResumeLayout(false);
            this.gbMuteP.ResumeLayout(false);
            this.gbMuteP.PerformLayout();
            this.gbMuteT.ResumeLayout(false);
            this.tabInSysMute.ResumeLayout(false);
            this.gbSysMuteT.ResumeLayout(false);
            this.tabInCommand.ResumeLayout(false);
            this.gbCmdP.ResumeLayout(false);
            this.gbCmdP.PerformLayout();
            this.gbCmdT.ResumeLayout(false);
            this.tabOutPreset.ResumeLayout(false);
            this.gbDisPresetO.ResumeLayout(false);
            this.gbDisPresetP.ResumeLayout(false);
            this.gbDisPresetP.PerformLayout();
            this.tabOutLevel.ResumeLayout(false);
            this.gbLimitO.ResumeLayout(false);
            this.gbLimitP.ResumeLayout(false);
            this.gbLimitP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackDisLevel)).EndInit();
            this.tabOutMute.ResumeLayout(false);
            this.gbDisMuteO.ResumeLayout(false);
            this.gbDisMuteP.ResumeLayout(false);
            this.gbDisMuteP.PerformLayout();
            this.tabOutSysMute.ResumeLayout(false);
            this.gbDisSysMuteO.ResumeLayout(false);
            this.gbDisSysMuteP.ResumeLayout(false);
            this.tabOutSysFail.ResumeLayout(false);
            this.gbDisSysFailO.ResumeLayout(false);
            this.gbDisSysFailP.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
