namespace Tiger.app
{
    partial class VoiceForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoiceForm));
            this.splitControl1 = new Tiger.gui.Controls.SplitControl();
            this.ClearBt = new System.Windows.Forms.Button();
            this.PTZSaveBt = new System.Windows.Forms.Button();
            this.CallBt = new System.Windows.Forms.Button();
            this.SpeedcomboBox = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.PTZGroupBox = new Tiger.gui.UserControls.MyThemeLabel();
            this.Speedlabel = new Tiger.gui.UserControls.MyThemeLabel();
            this.PreNumComboBox = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.CamSerialComboBox = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.PreNumLabel = new Tiger.gui.UserControls.MyThemeLabel();
            this.CamSerialLabel = new Tiger.gui.UserControls.MyThemeLabel();
            this.ProTypeComboBox = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.CamAddrComboBox = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.ProTypeLabel = new Tiger.gui.UserControls.MyThemeLabel();
            this.CamAddrLabel = new Tiger.gui.UserControls.MyThemeLabel();
            this.button_PTZ_APER_SMALL = new System.Windows.Forms.Button();
            this.button_PTZ_APER_BIG = new System.Windows.Forms.Button();
            this.button_PTZ_FOCUS_FAR = new System.Windows.Forms.Button();
            this.button_PTZ_FOCUS_NEAR = new System.Windows.Forms.Button();
            this.button_PTZ_ZOOM_OUT = new System.Windows.Forms.Button();
            this.button_PTZ_ZOOM_IN = new System.Windows.Forms.Button();
            this.button_PTZ_DIR_RIGHT = new System.Windows.Forms.Button();
            this.button_PTZ_DIR_DOWN = new System.Windows.Forms.Button();
            this.button_PTZ_DIR_LEFT = new System.Windows.Forms.Button();
            this.button_PTZ_DIR_UP = new System.Windows.Forms.Button();
            this.lblTime = new Tiger.gui.UserControls.MyThemeLabel();
            this.lblActTime = new Tiger.gui.UserControls.MyThemeLabel();
            this.lblInter = new Tiger.gui.UserControls.MyThemeLabel();
            this.uTextBox_cbTime = new Tiger.gui.UserControls.UTextBox();
            this.uTextBox_cbInter = new Tiger.gui.UserControls.UTextBox();
            this.uTextBox_cbActTime = new Tiger.gui.UserControls.UTextBox();
            this.trackBar_cbInter = new System.Windows.Forms.TrackBar();
            this.trackBar_cbTime = new System.Windows.Forms.TrackBar();
            this.trackBar_cbActTime = new System.Windows.Forms.TrackBar();
            this.MicTracegroup = new Tiger.gui.Controls.MyGroupBox();
            this.cmbPriority = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.Customgroup = new Tiger.gui.Controls.MyGroupBox();
            this.chkCostum = new Tiger.gui.Controls.MyCheckBox();
            this.btnCustomSent = new System.Windows.Forms.Button();
            this.txtCustomCmd = new System.Windows.Forms.TextBox();
            this.cmbCustomPort = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.lblCustomPort = new Tiger.gui.UserControls.MyThemeLabel();
            this.ChnnNumComboBox = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.MicGroupBox = new Tiger.gui.Controls.MyGroupBox();
            this.lblMicCamAdd = new Tiger.gui.UserControls.MyThemeLabel();
            this.cmbPresetMic = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.cmbMicSPort = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.lblMicPreset = new Tiger.gui.UserControls.MyThemeLabel();
            this.chkBoundMic = new Tiger.gui.Controls.MyCheckBox();
            this.lblMicProtocl = new Tiger.gui.UserControls.MyThemeLabel();
            this.cmbVidiconAddMic = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.lblMicSPort = new Tiger.gui.UserControls.MyThemeLabel();
            this.cmbProtoclMic = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.lblMicNum = new Tiger.gui.UserControls.MyThemeLabel();
            this.btnMicSave = new System.Windows.Forms.Button();
            this.lblMicPriority = new Tiger.gui.UserControls.MyThemeLabel();
            this.txtThreshold = new Tiger.gui.UserControls.UTextBox();
            this.lblDefaultMic = new Tiger.gui.UserControls.MyThemeLabel();
            this.chkTrial = new Tiger.gui.Controls.MyCheckBox();
            this.cmbDefaultMic = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.chkVidicon = new Tiger.gui.Controls.MyCheckBox();
            this.lblTrackThreshold = new Tiger.gui.UserControls.MyThemeLabel();
            this.tkbMicThreshold = new System.Windows.Forms.TrackBar();
            this.lblTrackType = new Tiger.gui.UserControls.MyThemeLabel();
            this.TraceGroupBox = new Tiger.gui.UserControls.MyThemeLabel();
            this.splitControl2 = new Tiger.gui.Controls.SplitControl();
            this.myGroupBox1 = new Tiger.gui.Controls.MyGroupBox();
            this.myGroupBox2 = new Tiger.gui.Controls.MyGroupBox();
            this.myGroupBox3 = new Tiger.gui.Controls.MyGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_cbInter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_cbTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_cbActTime)).BeginInit();
            this.MicTracegroup.SuspendLayout();
            this.Customgroup.SuspendLayout();
            this.MicGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbMicThreshold)).BeginInit();
            this.myGroupBox1.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitControl1
            // 
            this.splitControl1.BackColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.splitControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.splitControl1.Location = new System.Drawing.Point(15, 285);
            this.splitControl1.Name = "splitControl1";
            this.splitControl1.Size = new System.Drawing.Size(747, 5);
            this.splitControl1.TabIndex = 24;
            this.splitControl1.Text = "splitControl1";
            // 
            // ClearBt
            // 
            this.ClearBt.BackColor = System.Drawing.Color.White;
            this.ClearBt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ClearBt.Location = new System.Drawing.Point(156, 56);
            this.ClearBt.Name = "ClearBt";
            this.ClearBt.Size = new System.Drawing.Size(56, 22);
            this.ClearBt.TabIndex = 4;
            this.ClearBt.Text = "清除";
            this.ClearBt.UseVisualStyleBackColor = true;
            this.ClearBt.Click += new System.EventHandler(this.ClearBt_Click);
            // 
            // PTZSaveBt
            // 
            this.PTZSaveBt.BackColor = System.Drawing.Color.White;
            this.PTZSaveBt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PTZSaveBt.Location = new System.Drawing.Point(94, 56);
            this.PTZSaveBt.Name = "PTZSaveBt";
            this.PTZSaveBt.Size = new System.Drawing.Size(56, 22);
            this.PTZSaveBt.TabIndex = 3;
            this.PTZSaveBt.Text = "保存";
            this.PTZSaveBt.UseVisualStyleBackColor = true;
            this.PTZSaveBt.Click += new System.EventHandler(this.PTZSaveBt_Click);
            // 
            // CallBt
            // 
            this.CallBt.BackColor = System.Drawing.Color.White;
            this.CallBt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CallBt.Location = new System.Drawing.Point(32, 56);
            this.CallBt.Name = "CallBt";
            this.CallBt.Size = new System.Drawing.Size(56, 22);
            this.CallBt.TabIndex = 2;
            this.CallBt.Text = "调用";
            this.CallBt.UseVisualStyleBackColor = true;
            this.CallBt.Click += new System.EventHandler(this.CallBt_Click);
            // 
            // SpeedcomboBox
            // 
            this.SpeedcomboBox.BackColor = System.Drawing.Color.Black;
            this.SpeedcomboBox.ForeColor = System.Drawing.Color.White;
            this.SpeedcomboBox.FormattingEnabled = true;
            this.SpeedcomboBox.Location = new System.Drawing.Point(98, 374);
            this.SpeedcomboBox.Name = "SpeedcomboBox";
            this.SpeedcomboBox.Size = new System.Drawing.Size(85, 22);
            this.SpeedcomboBox.TabIndex = 23;
            // 
            // PTZGroupBox
            // 
            this.PTZGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PTZGroupBox.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PTZGroupBox.ForeColor = System.Drawing.Color.Black;
            this.PTZGroupBox.Location = new System.Drawing.Point(16, 266);
            this.PTZGroupBox.Name = "PTZGroupBox";
            this.PTZGroupBox.Size = new System.Drawing.Size(90, 15);
            this.PTZGroupBox.TabIndex = 22;
            this.PTZGroupBox.Text = "预制点控制";
            this.PTZGroupBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Speedlabel
            // 
            this.Speedlabel.BackColor = System.Drawing.Color.Transparent;
            this.Speedlabel.ForeColor = System.Drawing.Color.Black;
            this.Speedlabel.Location = new System.Drawing.Point(23, 376);
            this.Speedlabel.Name = "Speedlabel";
            this.Speedlabel.Size = new System.Drawing.Size(90, 15);
            this.Speedlabel.TabIndex = 22;
            this.Speedlabel.Text = "云台转速：";
            this.Speedlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PreNumComboBox
            // 
            this.PreNumComboBox.BackColor = System.Drawing.Color.Black;
            this.PreNumComboBox.ForeColor = System.Drawing.Color.White;
            this.PreNumComboBox.FormattingEnabled = true;
            this.PreNumComboBox.Location = new System.Drawing.Point(133, 20);
            this.PreNumComboBox.Name = "PreNumComboBox";
            this.PreNumComboBox.Size = new System.Drawing.Size(79, 22);
            this.PreNumComboBox.TabIndex = 1;
            // 
            // CamSerialComboBox
            // 
            this.CamSerialComboBox.BackColor = System.Drawing.Color.Black;
            this.CamSerialComboBox.ForeColor = System.Drawing.Color.White;
            this.CamSerialComboBox.FormattingEnabled = true;
            this.CamSerialComboBox.Location = new System.Drawing.Point(98, 302);
            this.CamSerialComboBox.Name = "CamSerialComboBox";
            this.CamSerialComboBox.Size = new System.Drawing.Size(85, 22);
            this.CamSerialComboBox.TabIndex = 0;
            // 
            // PreNumLabel
            // 
            this.PreNumLabel.BackColor = System.Drawing.Color.Transparent;
            this.PreNumLabel.ForeColor = System.Drawing.Color.Black;
            this.PreNumLabel.Location = new System.Drawing.Point(30, 26);
            this.PreNumLabel.Name = "PreNumLabel";
            this.PreNumLabel.Size = new System.Drawing.Size(87, 12);
            this.PreNumLabel.TabIndex = 0;
            this.PreNumLabel.Text = "预制点编号：";
            this.PreNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CamSerialLabel
            // 
            this.CamSerialLabel.BackColor = System.Drawing.Color.Transparent;
            this.CamSerialLabel.ForeColor = System.Drawing.Color.Black;
            this.CamSerialLabel.Location = new System.Drawing.Point(23, 303);
            this.CamSerialLabel.Name = "CamSerialLabel";
            this.CamSerialLabel.Size = new System.Drawing.Size(89, 19);
            this.CamSerialLabel.TabIndex = 11;
            this.CamSerialLabel.Text = "串口号：";
            this.CamSerialLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProTypeComboBox
            // 
            this.ProTypeComboBox.BackColor = System.Drawing.Color.Black;
            this.ProTypeComboBox.ForeColor = System.Drawing.Color.White;
            this.ProTypeComboBox.FormattingEnabled = true;
            this.ProTypeComboBox.Location = new System.Drawing.Point(98, 350);
            this.ProTypeComboBox.Name = "ProTypeComboBox";
            this.ProTypeComboBox.Size = new System.Drawing.Size(85, 22);
            this.ProTypeComboBox.TabIndex = 2;
            // 
            // CamAddrComboBox
            // 
            this.CamAddrComboBox.BackColor = System.Drawing.Color.Black;
            this.CamAddrComboBox.ForeColor = System.Drawing.Color.White;
            this.CamAddrComboBox.FormattingEnabled = true;
            this.CamAddrComboBox.Location = new System.Drawing.Point(98, 326);
            this.CamAddrComboBox.Name = "CamAddrComboBox";
            this.CamAddrComboBox.Size = new System.Drawing.Size(85, 22);
            this.CamAddrComboBox.TabIndex = 1;
            // 
            // ProTypeLabel
            // 
            this.ProTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProTypeLabel.ForeColor = System.Drawing.Color.Black;
            this.ProTypeLabel.Location = new System.Drawing.Point(23, 351);
            this.ProTypeLabel.Name = "ProTypeLabel";
            this.ProTypeLabel.Size = new System.Drawing.Size(90, 15);
            this.ProTypeLabel.TabIndex = 11;
            this.ProTypeLabel.Text = "协议类型：";
            this.ProTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CamAddrLabel
            // 
            this.CamAddrLabel.BackColor = System.Drawing.Color.Transparent;
            this.CamAddrLabel.ForeColor = System.Drawing.Color.Black;
            this.CamAddrLabel.Location = new System.Drawing.Point(23, 328);
            this.CamAddrLabel.Name = "CamAddrLabel";
            this.CamAddrLabel.Size = new System.Drawing.Size(89, 15);
            this.CamAddrLabel.TabIndex = 10;
            this.CamAddrLabel.Text = "摄像机地址：";
            this.CamAddrLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_PTZ_APER_SMALL
            // 
            this.button_PTZ_APER_SMALL.BackColor = System.Drawing.Color.White;
            this.button_PTZ_APER_SMALL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_PTZ_APER_SMALL.Location = new System.Drawing.Point(406, 365);
            this.button_PTZ_APER_SMALL.Name = "button_PTZ_APER_SMALL";
            this.button_PTZ_APER_SMALL.Size = new System.Drawing.Size(62, 25);
            this.button_PTZ_APER_SMALL.TabIndex = 13;
            this.button_PTZ_APER_SMALL.Text = "光圈-小";
            this.button_PTZ_APER_SMALL.UseVisualStyleBackColor = true;
            this.button_PTZ_APER_SMALL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_APER_SMALL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseuUp);
            // 
            // button_PTZ_APER_BIG
            // 
            this.button_PTZ_APER_BIG.BackColor = System.Drawing.Color.White;
            this.button_PTZ_APER_BIG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_PTZ_APER_BIG.Location = new System.Drawing.Point(340, 365);
            this.button_PTZ_APER_BIG.Name = "button_PTZ_APER_BIG";
            this.button_PTZ_APER_BIG.Size = new System.Drawing.Size(62, 25);
            this.button_PTZ_APER_BIG.TabIndex = 12;
            this.button_PTZ_APER_BIG.Text = "光圈-大";
            this.button_PTZ_APER_BIG.UseVisualStyleBackColor = true;
            this.button_PTZ_APER_BIG.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_APER_BIG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseuUp);
            // 
            // button_PTZ_FOCUS_FAR
            // 
            this.button_PTZ_FOCUS_FAR.BackColor = System.Drawing.Color.White;
            this.button_PTZ_FOCUS_FAR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_PTZ_FOCUS_FAR.Location = new System.Drawing.Point(406, 331);
            this.button_PTZ_FOCUS_FAR.Name = "button_PTZ_FOCUS_FAR";
            this.button_PTZ_FOCUS_FAR.Size = new System.Drawing.Size(62, 25);
            this.button_PTZ_FOCUS_FAR.TabIndex = 11;
            this.button_PTZ_FOCUS_FAR.Text = "调焦-远";
            this.button_PTZ_FOCUS_FAR.UseVisualStyleBackColor = true;
            this.button_PTZ_FOCUS_FAR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_FOCUS_FAR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseuUp);
            // 
            // button_PTZ_FOCUS_NEAR
            // 
            this.button_PTZ_FOCUS_NEAR.BackColor = System.Drawing.Color.White;
            this.button_PTZ_FOCUS_NEAR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_PTZ_FOCUS_NEAR.Location = new System.Drawing.Point(340, 331);
            this.button_PTZ_FOCUS_NEAR.Name = "button_PTZ_FOCUS_NEAR";
            this.button_PTZ_FOCUS_NEAR.Size = new System.Drawing.Size(62, 25);
            this.button_PTZ_FOCUS_NEAR.TabIndex = 10;
            this.button_PTZ_FOCUS_NEAR.Text = "调焦-近";
            this.button_PTZ_FOCUS_NEAR.UseVisualStyleBackColor = true;
            this.button_PTZ_FOCUS_NEAR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_FOCUS_NEAR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseuUp);
            // 
            // button_PTZ_ZOOM_OUT
            // 
            this.button_PTZ_ZOOM_OUT.BackColor = System.Drawing.Color.White;
            this.button_PTZ_ZOOM_OUT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_PTZ_ZOOM_OUT.Location = new System.Drawing.Point(406, 297);
            this.button_PTZ_ZOOM_OUT.Name = "button_PTZ_ZOOM_OUT";
            this.button_PTZ_ZOOM_OUT.Size = new System.Drawing.Size(62, 25);
            this.button_PTZ_ZOOM_OUT.TabIndex = 9;
            this.button_PTZ_ZOOM_OUT.Text = "变倍缩小";
            this.button_PTZ_ZOOM_OUT.UseVisualStyleBackColor = true;
            this.button_PTZ_ZOOM_OUT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_ZOOM_OUT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseuUp);
            // 
            // button_PTZ_ZOOM_IN
            // 
            this.button_PTZ_ZOOM_IN.BackColor = System.Drawing.Color.White;
            this.button_PTZ_ZOOM_IN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_PTZ_ZOOM_IN.Location = new System.Drawing.Point(340, 297);
            this.button_PTZ_ZOOM_IN.Name = "button_PTZ_ZOOM_IN";
            this.button_PTZ_ZOOM_IN.Size = new System.Drawing.Size(62, 25);
            this.button_PTZ_ZOOM_IN.TabIndex = 8;
            this.button_PTZ_ZOOM_IN.Text = "变倍放大";
            this.button_PTZ_ZOOM_IN.UseVisualStyleBackColor = true;
            this.button_PTZ_ZOOM_IN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_ZOOM_IN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseuUp);
            // 
            // button_PTZ_DIR_RIGHT
            // 
            this.button_PTZ_DIR_RIGHT.BackColor = System.Drawing.Color.White;
            this.button_PTZ_DIR_RIGHT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_PTZ_DIR_RIGHT.BackgroundImage")));
            this.button_PTZ_DIR_RIGHT.FlatAppearance.BorderSize = 0;
            this.button_PTZ_DIR_RIGHT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_PTZ_DIR_RIGHT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_PTZ_DIR_RIGHT.Location = new System.Drawing.Point(277, 325);
            this.button_PTZ_DIR_RIGHT.Name = "button_PTZ_DIR_RIGHT";
            this.button_PTZ_DIR_RIGHT.Size = new System.Drawing.Size(24, 24);
            this.button_PTZ_DIR_RIGHT.TabIndex = 6;
            this.button_PTZ_DIR_RIGHT.Text = "右";
            this.button_PTZ_DIR_RIGHT.UseVisualStyleBackColor = true;
            this.button_PTZ_DIR_RIGHT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_DIR_RIGHT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseuUp);
            // 
            // button_PTZ_DIR_DOWN
            // 
            this.button_PTZ_DIR_DOWN.BackColor = System.Drawing.Color.White;
            this.button_PTZ_DIR_DOWN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_PTZ_DIR_DOWN.BackgroundImage")));
            this.button_PTZ_DIR_DOWN.FlatAppearance.BorderSize = 0;
            this.button_PTZ_DIR_DOWN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_PTZ_DIR_DOWN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_PTZ_DIR_DOWN.Location = new System.Drawing.Point(252, 350);
            this.button_PTZ_DIR_DOWN.Name = "button_PTZ_DIR_DOWN";
            this.button_PTZ_DIR_DOWN.Size = new System.Drawing.Size(24, 24);
            this.button_PTZ_DIR_DOWN.TabIndex = 7;
            this.button_PTZ_DIR_DOWN.Text = "下";
            this.button_PTZ_DIR_DOWN.UseVisualStyleBackColor = true;
            this.button_PTZ_DIR_DOWN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_DIR_DOWN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseuUp);
            // 
            // button_PTZ_DIR_LEFT
            // 
            this.button_PTZ_DIR_LEFT.BackColor = System.Drawing.Color.White;
            this.button_PTZ_DIR_LEFT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_PTZ_DIR_LEFT.BackgroundImage")));
            this.button_PTZ_DIR_LEFT.FlatAppearance.BorderSize = 0;
            this.button_PTZ_DIR_LEFT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_PTZ_DIR_LEFT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_PTZ_DIR_LEFT.Location = new System.Drawing.Point(226, 326);
            this.button_PTZ_DIR_LEFT.Name = "button_PTZ_DIR_LEFT";
            this.button_PTZ_DIR_LEFT.Size = new System.Drawing.Size(24, 24);
            this.button_PTZ_DIR_LEFT.TabIndex = 5;
            this.button_PTZ_DIR_LEFT.Text = "左";
            this.button_PTZ_DIR_LEFT.UseVisualStyleBackColor = true;
            this.button_PTZ_DIR_LEFT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_DIR_LEFT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseuUp);
            // 
            // button_PTZ_DIR_UP
            // 
            this.button_PTZ_DIR_UP.BackColor = System.Drawing.Color.White;
            this.button_PTZ_DIR_UP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_PTZ_DIR_UP.BackgroundImage")));
            this.button_PTZ_DIR_UP.FlatAppearance.BorderSize = 0;
            this.button_PTZ_DIR_UP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_PTZ_DIR_UP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_PTZ_DIR_UP.Location = new System.Drawing.Point(252, 298);
            this.button_PTZ_DIR_UP.Name = "button_PTZ_DIR_UP";
            this.button_PTZ_DIR_UP.Size = new System.Drawing.Size(24, 24);
            this.button_PTZ_DIR_UP.TabIndex = 4;
            this.button_PTZ_DIR_UP.Text = "上";
            this.button_PTZ_DIR_UP.UseVisualStyleBackColor = true;
            this.button_PTZ_DIR_UP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseDown);
            this.button_PTZ_DIR_UP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PTZ_MouseuUp);
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTime.ForeColor = System.Drawing.Color.Black;
            this.lblTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTime.Location = new System.Drawing.Point(4, 107);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(100, 20);
            this.lblTime.TabIndex = 30;
            this.lblTime.Text = "切换时间(s)：";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActTime
            // 
            this.lblActTime.BackColor = System.Drawing.Color.Transparent;
            this.lblActTime.ForeColor = System.Drawing.Color.Black;
            this.lblActTime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblActTime.Location = new System.Drawing.Point(6, 80);
            this.lblActTime.Name = "lblActTime";
            this.lblActTime.Size = new System.Drawing.Size(102, 20);
            this.lblActTime.TabIndex = 34;
            this.lblActTime.Text = "语音间隙(s)：";
            this.lblActTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInter
            // 
            this.lblInter.BackColor = System.Drawing.Color.Transparent;
            this.lblInter.ForeColor = System.Drawing.Color.Black;
            this.lblInter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInter.Location = new System.Drawing.Point(4, 135);
            this.lblInter.Name = "lblInter";
            this.lblInter.Size = new System.Drawing.Size(92, 20);
            this.lblInter.TabIndex = 36;
            this.lblInter.Text = "轮发周期(s)：";
            this.lblInter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uTextBox_cbTime
            // 
            this.uTextBox_cbTime.BackAlpha = 255;
            this.uTextBox_cbTime.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.uTextBox_cbTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uTextBox_cbTime.FocusBorderColor = System.Drawing.Color.Black;
            this.uTextBox_cbTime.IsExternalPaint = false;
            this.uTextBox_cbTime.IsTrigger = false;
            this.uTextBox_cbTime.Location = new System.Drawing.Point(209, 104);
            this.uTextBox_cbTime.MaxLength = 4;
            this.uTextBox_cbTime.Name = "uTextBox_cbTime";
            this.uTextBox_cbTime.Size = new System.Drawing.Size(31, 21);
            this.uTextBox_cbTime.TabIndex = 43;
            this.uTextBox_cbTime.text = "";
            this.uTextBox_cbTime.Text = "10";
            this.uTextBox_cbTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.uTextBox_cbTime.textchanged += new System.EventHandler(this.uTextBox_cbTime_textchanged);
            // 
            // uTextBox_cbInter
            // 
            this.uTextBox_cbInter.BackAlpha = 255;
            this.uTextBox_cbInter.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.uTextBox_cbInter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uTextBox_cbInter.FocusBorderColor = System.Drawing.Color.Black;
            this.uTextBox_cbInter.IsExternalPaint = false;
            this.uTextBox_cbInter.IsTrigger = false;
            this.uTextBox_cbInter.Location = new System.Drawing.Point(209, 131);
            this.uTextBox_cbInter.MaxLength = 5;
            this.uTextBox_cbInter.Name = "uTextBox_cbInter";
            this.uTextBox_cbInter.Size = new System.Drawing.Size(31, 21);
            this.uTextBox_cbInter.TabIndex = 44;
            this.uTextBox_cbInter.text = "";
            this.uTextBox_cbInter.Text = "0";
            this.uTextBox_cbInter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.uTextBox_cbInter.textchanged += new System.EventHandler(this.uTextBox_cbInter_textchanged);
            // 
            // uTextBox_cbActTime
            // 
            this.uTextBox_cbActTime.BackAlpha = 255;
            this.uTextBox_cbActTime.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.uTextBox_cbActTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uTextBox_cbActTime.FocusBorderColor = System.Drawing.Color.Black;
            this.uTextBox_cbActTime.IsExternalPaint = false;
            this.uTextBox_cbActTime.IsTrigger = false;
            this.uTextBox_cbActTime.Location = new System.Drawing.Point(209, 77);
            this.uTextBox_cbActTime.MaxLength = 4;
            this.uTextBox_cbActTime.Name = "uTextBox_cbActTime";
            this.uTextBox_cbActTime.Size = new System.Drawing.Size(31, 21);
            this.uTextBox_cbActTime.TabIndex = 42;
            this.uTextBox_cbActTime.text = "";
            this.uTextBox_cbActTime.Text = "0.1";
            this.uTextBox_cbActTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.uTextBox_cbActTime.textchanged += new System.EventHandler(this.uTextBox_cbActTime_textchanged);
            // 
            // trackBar_cbInter
            // 
            this.trackBar_cbInter.AutoSize = false;
            this.trackBar_cbInter.LargeChange = 100;
            this.trackBar_cbInter.Location = new System.Drawing.Point(112, 135);
            this.trackBar_cbInter.Maximum = 15000;
            this.trackBar_cbInter.Name = "trackBar_cbInter";
            this.trackBar_cbInter.Size = new System.Drawing.Size(88, 20);
            this.trackBar_cbInter.SmallChange = 100;
            this.trackBar_cbInter.TabIndex = 41;
            this.trackBar_cbInter.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_cbInter.ValueChanged += new System.EventHandler(this.trackBar_cbInter_ValueChanged);
            // 
            // trackBar_cbTime
            // 
            this.trackBar_cbTime.AutoSize = false;
            this.trackBar_cbTime.Location = new System.Drawing.Point(112, 108);
            this.trackBar_cbTime.Maximum = 150;
            this.trackBar_cbTime.Name = "trackBar_cbTime";
            this.trackBar_cbTime.Size = new System.Drawing.Size(83, 20);
            this.trackBar_cbTime.TabIndex = 40;
            this.trackBar_cbTime.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_cbTime.Value = 100;
            this.trackBar_cbTime.ValueChanged += new System.EventHandler(this.trackBar_cbTime_ValueChanged);
            // 
            // trackBar_cbActTime
            // 
            this.trackBar_cbActTime.AutoSize = false;
            this.trackBar_cbActTime.Location = new System.Drawing.Point(114, 82);
            this.trackBar_cbActTime.Maximum = 150;
            this.trackBar_cbActTime.Minimum = 1;
            this.trackBar_cbActTime.Name = "trackBar_cbActTime";
            this.trackBar_cbActTime.Size = new System.Drawing.Size(92, 20);
            this.trackBar_cbActTime.TabIndex = 39;
            this.trackBar_cbActTime.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_cbActTime.Value = 1;
            this.trackBar_cbActTime.ValueChanged += new System.EventHandler(this.trackBar_cbActTime_ValueChanged);
            // 
            // MicTracegroup
            // 
            this.MicTracegroup.BackColor = System.Drawing.Color.FromArgb(174, 184, 190);
            this.MicTracegroup.BorderColor = System.Drawing.Color.FromArgb(109, 117, 125);
            this.MicTracegroup.Controls.Add(this.cmbPriority);
            this.MicTracegroup.Controls.Add(this.Customgroup);
            this.MicTracegroup.Controls.Add(this.ChnnNumComboBox);
            this.MicTracegroup.Controls.Add(this.MicGroupBox);
            this.MicTracegroup.Controls.Add(this.lblMicNum);
            this.MicTracegroup.Controls.Add(this.btnMicSave);
            this.MicTracegroup.Controls.Add(this.lblMicPriority);
            this.MicTracegroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MicTracegroup.InnerborderColor = System.Drawing.Color.FromArgb(191, 200, 209);
            this.MicTracegroup.Location = new System.Drawing.Point(281, 38);
            this.MicTracegroup.Name = "MicTracegroup";
            this.MicTracegroup.Size = new System.Drawing.Size(481, 221);
            this.MicTracegroup.TabIndex = 15;
            this.MicTracegroup.TabStop = false;
            this.MicTracegroup.Text = "麦克设置";
            // 
            // cmbPriority
            // 
            this.cmbPriority.BackColor = System.Drawing.Color.Black;
            this.cmbPriority.ForeColor = System.Drawing.Color.White;
            this.cmbPriority.FormattingEnabled = true;
            this.cmbPriority.Location = new System.Drawing.Point(280, 13);
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.Size = new System.Drawing.Size(73, 22);
            this.cmbPriority.TabIndex = 4;
            // 
            // Customgroup
            // 
            this.Customgroup.BorderColor = System.Drawing.Color.FromArgb(109, 117, 125);
            this.Customgroup.Controls.Add(this.chkCostum);
            this.Customgroup.Controls.Add(this.btnCustomSent);
            this.Customgroup.Controls.Add(this.txtCustomCmd);
            this.Customgroup.Controls.Add(this.cmbCustomPort);
            this.Customgroup.Controls.Add(this.lblCustomPort);
            this.Customgroup.InnerborderColor = System.Drawing.Color.FromArgb(191, 200, 209);
            this.Customgroup.Location = new System.Drawing.Point(220, 39);
            this.Customgroup.Name = "Customgroup";
            this.Customgroup.Size = new System.Drawing.Size(250, 155);
            this.Customgroup.TabIndex = 12;
            this.Customgroup.TabStop = false;
            this.Customgroup.Text = "自定义命令";
            // 
            // chkCostum
            // 
            this.chkCostum.AutoSize = true;
            this.chkCostum.BaseColor = System.Drawing.Color.Black;
            this.chkCostum.BorderColor = System.Drawing.Color.Black;
            this.chkCostum.CheckColor = System.Drawing.Color.White;
            this.chkCostum.CheckRectColor = System.Drawing.Color.Black;
            this.chkCostum.InnerBorderColor = System.Drawing.Color.Empty;
            this.chkCostum.Location = new System.Drawing.Point(11, 22);
            this.chkCostum.Name = "chkCostum";
            this.chkCostum.Size = new System.Drawing.Size(48, 16);
            this.chkCostum.TabIndex = 33;
            this.chkCostum.Text = "启用";
            this.chkCostum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCostum.UseVisualStyleBackColor = true;
            // 
            // btnCustomSent
            // 
            this.btnCustomSent.BackColor = System.Drawing.Color.White;
            this.btnCustomSent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCustomSent.Location = new System.Drawing.Point(149, 41);
            this.btnCustomSent.Name = "btnCustomSent";
            this.btnCustomSent.Size = new System.Drawing.Size(92, 22);
            this.btnCustomSent.TabIndex = 32;
            this.btnCustomSent.Text = "命令发送测试";
            this.btnCustomSent.UseVisualStyleBackColor = true;
            this.btnCustomSent.Click += new System.EventHandler(this.btnCustomSent_Click);
            // 
            // txtCustomCmd
            // 
            this.txtCustomCmd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomCmd.Location = new System.Drawing.Point(11, 72);
            this.txtCustomCmd.MaxLength = 95;
            this.txtCustomCmd.Multiline = true;
            this.txtCustomCmd.Name = "txtCustomCmd";
            this.txtCustomCmd.Size = new System.Drawing.Size(230, 71);
            this.txtCustomCmd.TabIndex = 29;
            this.txtCustomCmd.TextChanged += new System.EventHandler(this.txtCustomCmd_TextChanged);
            this.txtCustomCmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustomCmd_KeyDown);
            this.txtCustomCmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomCmd_KeyPress);
            // 
            // cmbCustomPort
            // 
            this.cmbCustomPort.BackColor = System.Drawing.Color.Black;
            this.cmbCustomPort.ForeColor = System.Drawing.Color.White;
            this.cmbCustomPort.FormattingEnabled = true;
            this.cmbCustomPort.Location = new System.Drawing.Point(67, 43);
            this.cmbCustomPort.Name = "cmbCustomPort";
            this.cmbCustomPort.Size = new System.Drawing.Size(60, 22);
            this.cmbCustomPort.TabIndex = 28;
            // 
            // lblCustomPort
            // 
            this.lblCustomPort.AutoSize = true;
            this.lblCustomPort.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomPort.ForeColor = System.Drawing.Color.Black;
            this.lblCustomPort.Location = new System.Drawing.Point(9, 47);
            this.lblCustomPort.Name = "lblCustomPort";
            this.lblCustomPort.Size = new System.Drawing.Size(53, 12);
            this.lblCustomPort.TabIndex = 27;
            this.lblCustomPort.Text = "串口号：";
            // 
            // ChnnNumComboBox
            // 
            this.ChnnNumComboBox.BackColor = System.Drawing.Color.Black;
            this.ChnnNumComboBox.ForeColor = System.Drawing.Color.White;
            this.ChnnNumComboBox.FormattingEnabled = true;
            this.ChnnNumComboBox.Location = new System.Drawing.Point(99, 14);
            this.ChnnNumComboBox.Name = "ChnnNumComboBox";
            this.ChnnNumComboBox.Size = new System.Drawing.Size(73, 22);
            this.ChnnNumComboBox.TabIndex = 2;
            this.ChnnNumComboBox.SelectedIndexChanged += new System.EventHandler(this.ChnnNumComboBox_SelectedValueChanged);
            // 
            // MicGroupBox
            // 
            this.MicGroupBox.BorderColor = System.Drawing.Color.FromArgb(109, 117, 125);
            this.MicGroupBox.Controls.Add(this.lblMicCamAdd);
            this.MicGroupBox.Controls.Add(this.cmbPresetMic);
            this.MicGroupBox.Controls.Add(this.cmbMicSPort);
            this.MicGroupBox.Controls.Add(this.lblMicPreset);
            this.MicGroupBox.Controls.Add(this.chkBoundMic);
            this.MicGroupBox.Controls.Add(this.lblMicProtocl);
            this.MicGroupBox.Controls.Add(this.cmbVidiconAddMic);
            this.MicGroupBox.Controls.Add(this.lblMicSPort);
            this.MicGroupBox.Controls.Add(this.cmbProtoclMic);
            this.MicGroupBox.InnerborderColor = System.Drawing.Color.FromArgb(191, 200, 209);
            this.MicGroupBox.Location = new System.Drawing.Point(16, 39);
            this.MicGroupBox.Name = "MicGroupBox";
            this.MicGroupBox.Size = new System.Drawing.Size(198, 155);
            this.MicGroupBox.TabIndex = 8;
            this.MicGroupBox.TabStop = false;
            this.MicGroupBox.Text = "摄像机跟踪";
            // 
            // lblMicCamAdd
            // 
            this.lblMicCamAdd.BackColor = System.Drawing.Color.Transparent;
            this.lblMicCamAdd.ForeColor = System.Drawing.Color.Black;
            this.lblMicCamAdd.Location = new System.Drawing.Point(6, 74);
            this.lblMicCamAdd.Name = "lblMicCamAdd";
            this.lblMicCamAdd.Size = new System.Drawing.Size(80, 12);
            this.lblMicCamAdd.TabIndex = 19;
            this.lblMicCamAdd.Text = "摄像机地址：";
            this.lblMicCamAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPresetMic
            // 
            this.cmbPresetMic.BackColor = System.Drawing.Color.Black;
            this.cmbPresetMic.ForeColor = System.Drawing.Color.White;
            this.cmbPresetMic.FormattingEnabled = true;
            this.cmbPresetMic.Location = new System.Drawing.Point(84, 122);
            this.cmbPresetMic.Name = "cmbPresetMic";
            this.cmbPresetMic.Size = new System.Drawing.Size(93, 22);
            this.cmbPresetMic.TabIndex = 24;
            // 
            // cmbMicSPort
            // 
            this.cmbMicSPort.BackColor = System.Drawing.Color.Black;
            this.cmbMicSPort.ForeColor = System.Drawing.Color.White;
            this.cmbMicSPort.FormattingEnabled = true;
            this.cmbMicSPort.Location = new System.Drawing.Point(83, 44);
            this.cmbMicSPort.Name = "cmbMicSPort";
            this.cmbMicSPort.Size = new System.Drawing.Size(94, 22);
            this.cmbMicSPort.TabIndex = 21;
            // 
            // lblMicPreset
            // 
            this.lblMicPreset.BackColor = System.Drawing.Color.Transparent;
            this.lblMicPreset.ForeColor = System.Drawing.Color.Black;
            this.lblMicPreset.Location = new System.Drawing.Point(6, 124);
            this.lblMicPreset.Name = "lblMicPreset";
            this.lblMicPreset.Size = new System.Drawing.Size(78, 12);
            this.lblMicPreset.TabIndex = 19;
            this.lblMicPreset.Text = "预制点：";
            this.lblMicPreset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBoundMic
            // 
            this.chkBoundMic.AutoSize = true;
            this.chkBoundMic.BaseColor = System.Drawing.Color.Black;
            this.chkBoundMic.BorderColor = System.Drawing.Color.Black;
            this.chkBoundMic.CheckColor = System.Drawing.Color.White;
            this.chkBoundMic.CheckRectColor = System.Drawing.Color.Black;
            this.chkBoundMic.InnerBorderColor = System.Drawing.Color.Empty;
            this.chkBoundMic.Location = new System.Drawing.Point(8, 21);
            this.chkBoundMic.Name = "chkBoundMic";
            this.chkBoundMic.Size = new System.Drawing.Size(48, 16);
            this.chkBoundMic.TabIndex = 3;
            this.chkBoundMic.Text = "启用";
            this.chkBoundMic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoundMic.UseVisualStyleBackColor = true;
            // 
            // lblMicProtocl
            // 
            this.lblMicProtocl.BackColor = System.Drawing.Color.Transparent;
            this.lblMicProtocl.ForeColor = System.Drawing.Color.Black;
            this.lblMicProtocl.Location = new System.Drawing.Point(6, 99);
            this.lblMicProtocl.Name = "lblMicProtocl";
            this.lblMicProtocl.Size = new System.Drawing.Size(80, 12);
            this.lblMicProtocl.TabIndex = 19;
            this.lblMicProtocl.Text = "协议类型：";
            this.lblMicProtocl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbVidiconAddMic
            // 
            this.cmbVidiconAddMic.BackColor = System.Drawing.Color.Black;
            this.cmbVidiconAddMic.ForeColor = System.Drawing.Color.White;
            this.cmbVidiconAddMic.FormattingEnabled = true;
            this.cmbVidiconAddMic.Location = new System.Drawing.Point(84, 72);
            this.cmbVidiconAddMic.Name = "cmbVidiconAddMic";
            this.cmbVidiconAddMic.Size = new System.Drawing.Size(93, 22);
            this.cmbVidiconAddMic.TabIndex = 20;
            // 
            // lblMicSPort
            // 
            this.lblMicSPort.BackColor = System.Drawing.Color.Transparent;
            this.lblMicSPort.ForeColor = System.Drawing.Color.Black;
            this.lblMicSPort.Location = new System.Drawing.Point(6, 46);
            this.lblMicSPort.Name = "lblMicSPort";
            this.lblMicSPort.Size = new System.Drawing.Size(65, 12);
            this.lblMicSPort.TabIndex = 11;
            this.lblMicSPort.Text = "串口号：";
            this.lblMicSPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbProtoclMic
            // 
            this.cmbProtoclMic.BackColor = System.Drawing.Color.Black;
            this.cmbProtoclMic.ForeColor = System.Drawing.Color.White;
            this.cmbProtoclMic.FormattingEnabled = true;
            this.cmbProtoclMic.Location = new System.Drawing.Point(84, 97);
            this.cmbProtoclMic.Name = "cmbProtoclMic";
            this.cmbProtoclMic.Size = new System.Drawing.Size(93, 22);
            this.cmbProtoclMic.TabIndex = 23;
            // 
            // lblMicNum
            // 
            this.lblMicNum.BackColor = System.Drawing.Color.Transparent;
            this.lblMicNum.ForeColor = System.Drawing.Color.Black;
            this.lblMicNum.Location = new System.Drawing.Point(18, 17);
            this.lblMicNum.Name = "lblMicNum";
            this.lblMicNum.Size = new System.Drawing.Size(65, 12);
            this.lblMicNum.TabIndex = 1;
            this.lblMicNum.Text = "麦克编号：";
            this.lblMicNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMicSave
            // 
            this.btnMicSave.BackColor = System.Drawing.Color.White;
            this.btnMicSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMicSave.Location = new System.Drawing.Point(413, 195);
            this.btnMicSave.Name = "btnMicSave";
            this.btnMicSave.Size = new System.Drawing.Size(57, 22);
            this.btnMicSave.TabIndex = 11;
            this.btnMicSave.Text = "应用";
            this.btnMicSave.UseVisualStyleBackColor = true;
            this.btnMicSave.Click += new System.EventHandler(this.btnMicSave_Click);
            // 
            // lblMicPriority
            // 
            this.lblMicPriority.BackColor = System.Drawing.Color.Transparent;
            this.lblMicPriority.ForeColor = System.Drawing.Color.Black;
            this.lblMicPriority.Location = new System.Drawing.Point(209, 17);
            this.lblMicPriority.Name = "lblMicPriority";
            this.lblMicPriority.Size = new System.Drawing.Size(65, 12);
            this.lblMicPriority.TabIndex = 5;
            this.lblMicPriority.Text = "优先级：";
            this.lblMicPriority.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtThreshold
            // 
            this.txtThreshold.BackAlpha = 255;
            this.txtThreshold.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtThreshold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtThreshold.FocusBorderColor = System.Drawing.Color.Black;
            this.txtThreshold.IsExternalPaint = false;
            this.txtThreshold.IsTrigger = false;
            this.txtThreshold.Location = new System.Drawing.Point(209, 46);
            this.txtThreshold.Name = "txtThreshold";
            this.txtThreshold.Size = new System.Drawing.Size(31, 21);
            this.txtThreshold.TabIndex = 19;
            this.txtThreshold.text = "";
            this.txtThreshold.Text = "-32";
            this.txtThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtThreshold.textchanged += new System.EventHandler(this.txtThreshold_TextChanged);
            // 
            // lblDefaultMic
            // 
            this.lblDefaultMic.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultMic.ForeColor = System.Drawing.Color.Black;
            this.lblDefaultMic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDefaultMic.Location = new System.Drawing.Point(9, 17);
            this.lblDefaultMic.Name = "lblDefaultMic";
            this.lblDefaultMic.Size = new System.Drawing.Size(76, 20);
            this.lblDefaultMic.TabIndex = 11;
            this.lblDefaultMic.Text = "默认麦克：";
            this.lblDefaultMic.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkTrial
            // 
            this.chkTrial.AutoSize = true;
            this.chkTrial.BaseColor = System.Drawing.Color.Black;
            this.chkTrial.BorderColor = System.Drawing.Color.Black;
            this.chkTrial.CheckColor = System.Drawing.Color.White;
            this.chkTrial.CheckRectColor = System.Drawing.Color.Black;
            this.chkTrial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkTrial.InnerBorderColor = System.Drawing.Color.Empty;
            this.chkTrial.Location = new System.Drawing.Point(134, 20);
            this.chkTrial.Name = "chkTrial";
            this.chkTrial.Size = new System.Drawing.Size(84, 16);
            this.chkTrial.TabIndex = 29;
            this.chkTrial.Text = "自定义命令";
            this.chkTrial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTrial.UseVisualStyleBackColor = true;
            this.chkTrial.Click += new System.EventHandler(this.chkTrial_Click);
            // 
            // cmbDefaultMic
            // 
            this.cmbDefaultMic.BackColor = System.Drawing.Color.Black;
            this.cmbDefaultMic.ForeColor = System.Drawing.Color.White;
            this.cmbDefaultMic.FormattingEnabled = true;
            this.cmbDefaultMic.Location = new System.Drawing.Point(120, 19);
            this.cmbDefaultMic.Name = "cmbDefaultMic";
            this.cmbDefaultMic.Size = new System.Drawing.Size(80, 22);
            this.cmbDefaultMic.TabIndex = 12;
            this.cmbDefaultMic.SelectedIndexChanged += new System.EventHandler(this.cmbDefaultMic_SelectedIndexChanged);
            // 
            // chkVidicon
            // 
            this.chkVidicon.AutoSize = true;
            this.chkVidicon.BaseColor = System.Drawing.Color.Black;
            this.chkVidicon.BorderColor = System.Drawing.Color.Black;
            this.chkVidicon.CheckColor = System.Drawing.Color.White;
            this.chkVidicon.CheckRectColor = System.Drawing.Color.Black;
            this.chkVidicon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkVidicon.InnerBorderColor = System.Drawing.Color.Empty;
            this.chkVidicon.Location = new System.Drawing.Point(31, 20);
            this.chkVidicon.Name = "chkVidicon";
            this.chkVidicon.Size = new System.Drawing.Size(84, 16);
            this.chkVidicon.TabIndex = 28;
            this.chkVidicon.Text = "摄像机跟踪";
            this.chkVidicon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkVidicon.UseVisualStyleBackColor = true;
            this.chkVidicon.Click += new System.EventHandler(this.chkVidicon_Click);
            // 
            // lblTrackThreshold
            // 
            this.lblTrackThreshold.BackColor = System.Drawing.Color.Transparent;
            this.lblTrackThreshold.ForeColor = System.Drawing.Color.Black;
            this.lblTrackThreshold.Location = new System.Drawing.Point(6, 54);
            this.lblTrackThreshold.Name = "lblTrackThreshold";
            this.lblTrackThreshold.Size = new System.Drawing.Size(100, 17);
            this.lblTrackThreshold.TabIndex = 14;
            this.lblTrackThreshold.Text = "threshold(dBFS):";
            this.lblTrackThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tkbMicThreshold
            // 
            this.tkbMicThreshold.AutoSize = false;
            this.tkbMicThreshold.Location = new System.Drawing.Point(112, 46);
            this.tkbMicThreshold.Maximum = -32;
            this.tkbMicThreshold.Minimum = -60;
            this.tkbMicThreshold.Name = "tkbMicThreshold";
            this.tkbMicThreshold.Size = new System.Drawing.Size(93, 20);
            this.tkbMicThreshold.TabIndex = 17;
            this.tkbMicThreshold.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tkbMicThreshold.Value = -32;
            this.tkbMicThreshold.Scroll += new System.EventHandler(this.tkbMicThreshold_Scroll);
            this.tkbMicThreshold.ValueChanged += new System.EventHandler(this.tkbMicThreshold_ValueChanged);
            // 
            // lblTrackType
            // 
            this.lblTrackType.BackColor = System.Drawing.Color.Transparent;
            this.lblTrackType.ForeColor = System.Drawing.Color.Black;
            this.lblTrackType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTrackType.Location = new System.Drawing.Point(160, 7);
            this.lblTrackType.Name = "lblTrackType";
            this.lblTrackType.Size = new System.Drawing.Size(90, 21);
            this.lblTrackType.TabIndex = 13;
            this.lblTrackType.Text = "跟踪类型：";
            this.lblTrackType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTrackType.Visible = false;
            // 
            // TraceGroupBox
            // 
            this.TraceGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.TraceGroupBox.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TraceGroupBox.ForeColor = System.Drawing.Color.Black;
            this.TraceGroupBox.Location = new System.Drawing.Point(12, 9);
            this.TraceGroupBox.Name = "TraceGroupBox";
            this.TraceGroupBox.Size = new System.Drawing.Size(90, 15);
            this.TraceGroupBox.TabIndex = 22;
            this.TraceGroupBox.Text = "语言跟踪";
            this.TraceGroupBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitControl2
            // 
            this.splitControl2.BackColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.splitControl2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.splitControl2.Location = new System.Drawing.Point(15, 27);
            this.splitControl2.Name = "splitControl2";
            this.splitControl2.Size = new System.Drawing.Size(747, 5);
            this.splitControl2.TabIndex = 24;
            this.splitControl2.Text = "splitControl1";
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.BorderColor = System.Drawing.Color.FromArgb(109, 117, 125);
            this.myGroupBox1.Controls.Add(this.PreNumLabel);
            this.myGroupBox1.Controls.Add(this.ClearBt);
            this.myGroupBox1.Controls.Add(this.CallBt);
            this.myGroupBox1.Controls.Add(this.PreNumComboBox);
            this.myGroupBox1.Controls.Add(this.PTZSaveBt);
            this.myGroupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myGroupBox1.InnerborderColor = System.Drawing.Color.FromArgb(191, 200, 209);
            this.myGroupBox1.Location = new System.Drawing.Point(501, 298);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(261, 91);
            this.myGroupBox1.TabIndex = 45;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "预";
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.BorderColor = System.Drawing.Color.FromArgb(109, 117, 125);
            this.myGroupBox2.Controls.Add(this.chkVidicon);
            this.myGroupBox2.Controls.Add(this.chkTrial);
            this.myGroupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myGroupBox2.InnerborderColor = System.Drawing.Color.FromArgb(191, 200, 209);
            this.myGroupBox2.Location = new System.Drawing.Point(15, 40);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(260, 51);
            this.myGroupBox2.TabIndex = 13;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "跟踪类型";
            this.myGroupBox2.Enter += new System.EventHandler(this.myGroupBox2_Enter);
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.BorderColor = System.Drawing.Color.FromArgb(109, 117, 125);
            this.myGroupBox3.Controls.Add(this.lblDefaultMic);
            this.myGroupBox3.Controls.Add(this.txtThreshold);
            this.myGroupBox3.Controls.Add(this.trackBar_cbActTime);
            this.myGroupBox3.Controls.Add(this.trackBar_cbTime);
            this.myGroupBox3.Controls.Add(this.cmbDefaultMic);
            this.myGroupBox3.Controls.Add(this.trackBar_cbInter);
            this.myGroupBox3.Controls.Add(this.uTextBox_cbActTime);
            this.myGroupBox3.Controls.Add(this.lblTrackThreshold);
            this.myGroupBox3.Controls.Add(this.lblTime);
            this.myGroupBox3.Controls.Add(this.uTextBox_cbInter);
            this.myGroupBox3.Controls.Add(this.tkbMicThreshold);
            this.myGroupBox3.Controls.Add(this.uTextBox_cbTime);
            this.myGroupBox3.Controls.Add(this.lblInter);
            this.myGroupBox3.Controls.Add(this.lblActTime);
            this.myGroupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myGroupBox3.InnerborderColor = System.Drawing.Color.FromArgb(191, 200, 209);
            this.myGroupBox3.Location = new System.Drawing.Point(17, 91);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Size = new System.Drawing.Size(258, 168);
            this.myGroupBox3.TabIndex = 46;
            this.myGroupBox3.TabStop = false;
            // 
            // VoiceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(174, 184, 190);
            this.ClientSize = new System.Drawing.Size(775, 400);
            this.Controls.Add(this.myGroupBox3);
            this.Controls.Add(this.myGroupBox2);
            this.Controls.Add(this.myGroupBox1);
            this.Controls.Add(this.SpeedcomboBox);
            this.Controls.Add(this.Speedlabel);
            this.Controls.Add(this.splitControl2);
            this.Controls.Add(this.CamSerialComboBox);
            this.Controls.Add(this.splitControl1);
            this.Controls.Add(this.CamSerialLabel);
            this.Controls.Add(this.ProTypeComboBox);
            this.Controls.Add(this.CamAddrComboBox);
            this.Controls.Add(this.ProTypeLabel);
            this.Controls.Add(this.CamAddrLabel);
            this.Controls.Add(this.button_PTZ_APER_SMALL);
            this.Controls.Add(this.lblTrackType);
            this.Controls.Add(this.button_PTZ_APER_BIG);
            this.Controls.Add(this.PTZGroupBox);
            this.Controls.Add(this.button_PTZ_FOCUS_FAR);
            this.Controls.Add(this.TraceGroupBox);
            this.Controls.Add(this.button_PTZ_FOCUS_NEAR);
            this.Controls.Add(this.button_PTZ_ZOOM_OUT);
            this.Controls.Add(this.button_PTZ_ZOOM_IN);
            this.Controls.Add(this.MicTracegroup);
            this.Controls.Add(this.button_PTZ_DIR_RIGHT);
            this.Controls.Add(this.button_PTZ_DIR_DOWN);
            this.Controls.Add(this.button_PTZ_DIR_LEFT);
            this.Controls.Add(this.button_PTZ_DIR_UP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VoiceForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "摄像跟踪";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VoiceForm_FormClosing);
            this.Load += new System.EventHandler(this.VoiceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_cbInter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_cbTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_cbActTime)).EndInit();
            this.MicTracegroup.ResumeLayout(false);
            this.Customgroup.ResumeLayout(false);
            this.Customgroup.PerformLayout();
            this.MicGroupBox.ResumeLayout(false);
            this.MicGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tkbMicThreshold)).EndInit();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.myGroupBox3.ResumeLayout(false);
            this.myGroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button CallBt;
        private System.Windows.Forms.Button PTZSaveBt;
        private System.Windows.Forms.Button ClearBt;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList PreNumComboBox;
        private Tiger.gui.UserControls.MyThemeLabel PreNumLabel;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList CamSerialComboBox;
        private Tiger.gui.UserControls.MyThemeLabel CamSerialLabel;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList ProTypeComboBox;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList CamAddrComboBox;
        private Tiger.gui.UserControls.MyThemeLabel ProTypeLabel;
        private Tiger.gui.UserControls.MyThemeLabel CamAddrLabel;
        private System.Windows.Forms.Button button_PTZ_APER_SMALL;
        private System.Windows.Forms.Button button_PTZ_APER_BIG;
        private System.Windows.Forms.Button button_PTZ_FOCUS_FAR;
        private System.Windows.Forms.Button button_PTZ_FOCUS_NEAR;
        private System.Windows.Forms.Button button_PTZ_ZOOM_OUT;
        private System.Windows.Forms.Button button_PTZ_ZOOM_IN;
        private System.Windows.Forms.Button button_PTZ_DIR_RIGHT;
        private System.Windows.Forms.Button button_PTZ_DIR_DOWN;
        private System.Windows.Forms.Button button_PTZ_DIR_LEFT;
        private System.Windows.Forms.Button button_PTZ_DIR_UP;
        private Tiger.gui.Controls.MyGroupBox MicTracegroup;
        private Tiger.gui.Controls.MyGroupBox Customgroup;
        public Tiger.gui.Controls.MyCheckBox chkCostum;
        private System.Windows.Forms.Button btnCustomSent;
        private System.Windows.Forms.TextBox txtCustomCmd;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbCustomPort;
        private Tiger.gui.UserControls.MyThemeLabel lblCustomPort;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList ChnnNumComboBox;
        private Tiger.gui.Controls.MyGroupBox MicGroupBox;
        private Tiger.gui.UserControls.MyThemeLabel lblMicCamAdd;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbPresetMic;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbMicSPort;
        private Tiger.gui.UserControls.MyThemeLabel lblMicPreset;
        public Tiger.gui.Controls.MyCheckBox chkBoundMic;
        private Tiger.gui.UserControls.MyThemeLabel lblMicProtocl;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbVidiconAddMic;
        private Tiger.gui.UserControls.MyThemeLabel lblMicSPort;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbProtoclMic;
        private Tiger.gui.UserControls.MyThemeLabel lblMicNum;
        private Tiger.gui.UserControls.MyThemeLabel lblMicPriority;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbPriority;
        private System.Windows.Forms.Button btnMicSave;
        private Tiger.gui.UserControls.UTextBox txtThreshold;
        private Tiger.gui.UserControls.MyThemeLabel lblTime;
        public Tiger.gui.Controls.MyCheckBox chkTrial;
        public Tiger.gui.Controls.MyCheckBox chkVidicon;
        public System.Windows.Forms.TrackBar tkbMicThreshold;
        private Tiger.gui.UserControls.MyThemeLabel lblTrackThreshold;
        private Tiger.gui.UserControls.MyThemeLabel lblTrackType;
        private Tiger.gui.UserControls.MyThemeLabel lblDefaultMic;
        private Tiger.gui.Controls.MyDropDownList.MyDropDownList SpeedcomboBox;
        private Tiger.gui.UserControls.MyThemeLabel Speedlabel;
        private Tiger.gui.UserControls.MyThemeLabel lblActTime;
        private Tiger.gui.UserControls.MyThemeLabel lblInter;
        public System.Windows.Forms.TrackBar trackBar_cbInter;
        public System.Windows.Forms.TrackBar trackBar_cbTime;
        public System.Windows.Forms.TrackBar trackBar_cbActTime;
        private Tiger.gui.UserControls.UTextBox uTextBox_cbTime;
        private Tiger.gui.UserControls.UTextBox uTextBox_cbInter;
        public Tiger.gui.Controls.MyDropDownList.MyDropDownList cmbDefaultMic;
        private Tiger.gui.UserControls.UTextBox uTextBox_cbActTime;
        private Tiger.gui.Controls.SplitControl splitControl1;
        private Tiger.gui.UserControls.MyThemeLabel PTZGroupBox;
        private Tiger.gui.UserControls.MyThemeLabel TraceGroupBox;
        private Tiger.gui.Controls.SplitControl splitControl2;
        private Tiger.gui.Controls.MyGroupBox myGroupBox1;
        private Tiger.gui.Controls.MyGroupBox myGroupBox2;
        private Tiger.gui.Controls.MyGroupBox myGroupBox3;
    }
}
