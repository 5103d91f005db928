namespace Tiger.app
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using Tiger.bas;
    using Tiger.bas.Manager;
    using Tiger.app.Configuration;


    public class FormAboutOem : Form
    {
        private IContainer components;
        private Label Label_CompanyName;
        private Label Label_Version;
        private Label Label_Name;
        private Button Button_OK;
        private PictureBox pictureBox_AboutLogo;
        private Label Label_Time;
        private Label lblDeviceVer;
        private LinkLabel Label_Website;
        /// <summary>
        /// A borderless, read-only TextBox painted in the form's back colour, so the serial number
        /// looks like the labels while its text can still be selected.
        /// </summary>
        private TextBox serial_no;

        public FormAboutOem()
        {
            this.InitializeComponent();
            if (!DeviceConfig.SysConfig.IsHideSoftwareName)
            {
                this.Text = Properties.Resources.About;
            }
            else
            {
                this.Text = Properties.Resources.About;
            }
            // The logo is optional: without logo.png in the company configuration folder the
            // picture box stays blank, since its error and initial images are null.
            string file = Path.Combine(DeviceConfig.CompanyConfigDicFullPath, "logo.png");
            if (File.Exists(file))
            {
                Image img = Image.FromFile(file);
                this.pictureBox_AboutLogo.BackgroundImage = img;
            }
            this.Label_Name.Text = Properties.Resources.About_Name + Tiger.bas.Configuration.BasicConfig.ModuleInfo.VersionName;
            // The module's version name is the default; a connected device's alias replaces it
            // unless IsDefName is set.
            if ((DevManager.CurrentDevice != null) && !DeviceConfig.SysConfig.IsDefName)
            {
                this.Label_Name.Text = Properties.Resources.About_Name + DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias;
            }
            this.Label_Version.Text = Properties.Resources.About_Version + DeviceConfig.SysConfig.DevMainVersion;
            if (DeviceConfig.CompanyInfo != null)
            {
                this.Label_CompanyName.Text = DeviceConfig.CompanyInfo.CompanyName;
                this.Label_Website.Text = DeviceConfig.CompanyInfo.WebSites;
                // Trim means a name of only spaces also hides the label; the website link text is
                // set either way.
                if (DeviceConfig.CompanyInfo.CompanyName.Trim() == "")
                {
                    this.Label_CompanyName.Visible = false;
                }
            }
            else
            {
                // With no company info only the company label is hidden; the website link keeps
                // its designer text, and its click handler does nothing.
                this.Label_CompanyName.Visible = false;
            }
            this.Label_Time.Text = Properties.Resources.About_Time + DeviceConfig.SysConfig.CopyRight;
            this.Button_OK.Text = Properties.Resources.About_OK;
            this.serial_no.Text = "";
            this.lblDeviceVer.Text = "";
            if (DevManager.CurrentDevice != null)
            {
                this.lblDeviceVer.Text = Properties.Resources.About_lblDeviceVer + DevManager.CurrentDevice.Version;
                // The serial is shown only when it is present, not the literal "<NULL>", not
                // empty, and made only of digits and upper-case A–Z: "AB12" is shown, while "ab12"
                // stops at 'a'.
                if ((DevManager.CurrentDevice.DeviceSerialNo != null) && (DevManager.CurrentDevice.DeviceSerialNo != "<NULL>") && (DevManager.CurrentDevice.DeviceSerialNo != ""))
                {
                    string serialnoy = DevManager.CurrentDevice.DeviceSerialNo;
                    for (int i = 0; i < serialnoy.Length; i++)
                    {
                        char chr = serialnoy[i];
                        // This return leaves the whole constructor, not just the loop; serial_no
                        // keeps the empty text set above, and any step added after this block
                        // would be skipped for such serials.
                        if ((chr < '0' || chr > '9') && (chr < 'A' || chr > 'Z')) return;
                    }
                    this.serial_no.Text = Properties.Resources.About_Serial_no + DevManager.CurrentDevice.DeviceSerialNo;
                }
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }




        /// <summary>
        /// Hands the configured website string to Process.Start; a null or empty address, or
        /// missing company info, does nothing.
        /// </summary>
        private void Label_Website_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if((DeviceConfig.CompanyInfo != null) && (DeviceConfig.CompanyInfo.WebSites != null) && (DeviceConfig.CompanyInfo.WebSites != ""))
            {
                Process.Start(DeviceConfig.CompanyInfo.WebSites);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Label_CompanyName = new Label();
            this.Label_Version = new Label();
            this.Label_Name = new Label();
            this.Button_OK = new Button();
            this.pictureBox_AboutLogo = new PictureBox();
            this.Label_Time = new Label();
            this.lblDeviceVer = new Label();
            this.Label_Website = new LinkLabel();
            this.serial_no = new TextBox();
            ((ISupportInitialize)this.pictureBox_AboutLogo).BeginInit();
            base.SuspendLayout();
            this.Label_CompanyName.AutoSize = true;
            this.Label_CompanyName.Location = new Point(14, 120);
            this.Label_CompanyName.Name = "Label_CompanyName";
            this.Label_CompanyName.Size = new Size(0xe9, 12);
            this.Label_CompanyName.TabIndex = 11;
            this.Label_CompanyName.Text = "公司名称：示例科技有限公司";
            this.Label_Version.AutoSize = true;
            this.Label_Version.Location = new Point(0xa4, 0x3a);
            this.Label_Version.Name = "Label_Version";
            this.Label_Version.Size = new Size(0x6b, 12);
            this.Label_Version.TabIndex = 10;
            this.Label_Version.Text = "软件版本：1.0.0.0";
            this.Label_Name.AutoSize = true;
            this.Label_Name.Location = new Point(0xa4, 0x1f);
            this.Label_Name.Name = "Label_Name";
            this.Label_Name.Size = new Size(0x77, 12);
            this.Label_Name.TabIndex = 9;
            this.Label_Name.Text = "软件名称：Tiger 88S";
            this.Button_OK.Location = new Point(0x12e, 0xea);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new Size(0x42, 0x16);
            this.Button_OK.TabIndex = 8;
            this.Button_OK.Text = "确定";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new EventHandler(this.OKButton_Click);
            this.pictureBox_AboutLogo.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox_AboutLogo.ErrorImage = null;
            this.pictureBox_AboutLogo.InitialImage = null;
            this.pictureBox_AboutLogo.Location = new Point(0x10, 7);
            this.pictureBox_AboutLogo.Name = "pictureBox_AboutLogo";
            this.pictureBox_AboutLogo.Size = new Size(130, 100);
            this.pictureBox_AboutLogo.TabIndex = 7;
            this.pictureBox_AboutLogo.TabStop = false;
            this.Label_Time.AutoSize = true;
            this.Label_Time.Location = new Point(0xa4, 0x55);
            this.Label_Time.Name = "Label_Time";
            this.Label_Time.Size = new Size(0x77, 12);
            this.Label_Time.TabIndex = 14;
            this.Label_Time.Text = "软件版权：2014-2016";
            this.lblDeviceVer.Location = new Point(14, 0xac);
            this.lblDeviceVer.Name = "lblDeviceVer";
            this.lblDeviceVer.Size = new Size(0x10d, 12);
            this.lblDeviceVer.TabIndex = 14;
            this.Label_Website.ActiveLinkColor = Color.Black;
            this.Label_Website.AutoSize = true;
            this.Label_Website.LinkColor = Color.Black;
            this.Label_Website.Location = new Point(14, 0x92);
            this.Label_Website.Name = "Label_Website";
            this.Label_Website.Size = new Size(0x41, 12);
            this.Label_Website.TabIndex = 15;
            this.Label_Website.TabStop = true;
            this.Label_Website.Text = "linkLabel1";
            this.Label_Website.VisitedLinkColor = Color.Black;
            this.Label_Website.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Label_Website_LinkClicked);
            this.serial_no.BackColor = Color.FromArgb(174, 184, 190);
            this.serial_no.BorderStyle = BorderStyle.None;
            this.serial_no.ImeMode = ImeMode.Off;
            this.serial_no.Location = new Point(0x11, 0xc4);
            this.serial_no.Name = "serial_no";
            this.serial_no.ReadOnly = true;
            this.serial_no.Size = new Size(351, 14);
            this.serial_no.TabIndex = 0x10;
            this.serial_no.WordWrap = false;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(174, 184, 190);
            base.ClientSize = new Size(0x193, 0x108);
            base.Controls.Add(this.serial_no);
            base.Controls.Add(this.Label_Website);
            base.Controls.Add(this.lblDeviceVer);
            base.Controls.Add(this.Label_Time);
            base.Controls.Add(this.Label_CompanyName);
            base.Controls.Add(this.Label_Version);
            base.Controls.Add(this.Label_Name);
            base.Controls.Add(this.Button_OK);
            base.Controls.Add(this.pictureBox_AboutLogo);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_AboutOem";
            base.Padding = new Padding(9, 8, 9, 8);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)this.pictureBox_AboutLogo).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
