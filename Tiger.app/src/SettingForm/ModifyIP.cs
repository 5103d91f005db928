/*
 * A modal dialog for editing a device's network name, IP address, mask, gateway and DNS, and for
 * choosing automatic or static addressing. The constructor fills the controls and the public
 * fields from its arguments and subscribes to DevManager.DanteMsg. Each such message decodes a
 * Network_info_t payload and overwrites both the fields and the controls. OK validates the input,
 * pings a changed static IP, then copies the control values into the public fields and sets
 * DialogResult.OK so the caller can read them.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Tiger.bas.Core;
using Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;
using Tiger.bas.Helper;

namespace Tiger.app.SettingForm
{
    public partial class ModifyIP : Form
    {
        /// <summary>
        /// These public fields are the dialog's result, read by the caller after OK. Until then
        /// they hold the constructor arguments or the last device message.
        /// </summary>
        public string name = "";
        public string ip = "0.0.0.0";
        public string mask = "0.0.0.0";
        public string gateway = "0.0.0.0";
        public string dns = "0.0.0.0";
        public bool isStatic = false;
        public bool isReset = false;
        public ModifyIP(string _name, string _ip, string _mask, string _gateway, string _dns, bool _isStatic)
        {
            InitializeComponent();
            this.btn_cancel.Click += new EventHandler(this.Btn_cancel_Click);
            this.btn_ok.Click += new EventHandler(this.Btn_ok_Click);
            this.radioButton_auto.CheckedChanged += new EventHandler(this.RadioButton_auto_CheckedChanged);
            this.txt_ip.IpTextChanged += new EventHandler(this.Txt_ip_IpTextChanged);
            this.txt_name.KeyPress += new KeyPressEventHandler(this.Txt_name_KeyPress);
            // Dispose in the designer part removes this handler again.
            DevManager.DanteMsg += DevManager_DanteMsg;
            txt_name.Text = _name;
            txt_ip.text = _ip;
            txt_mask.text = _mask;
            txt_gateway.text = _gateway;
            txt_dns.text = _dns;
            name = _name;
            ip = _ip;
            mask = _mask;
            gateway = _gateway;
            dns = _dns;
            isStatic = _isStatic;
            // The designer starts radioButton_auto checked, so when _isStatic is false no
            // CheckedChanged fires. The explicit InitEnable call below sets the enable state in
            // that case too.
            radioButton_auto.Checked = !_isStatic;
            radioButton_static.Checked = _isStatic;
            ChangeLang();
            InitEnable();
        }
        private void DevManager_DanteMsg(object sender, USBEventArgs e)
        {
            Network_info_t t = (Network_info_t)DataPack.ToStruct(e.USBMsg.Payload, typeof(Network_info_t));
            name = Encoding.Default.GetString(t.name).Replace("\0", "");
            ip = t.ipaddr[0] + "." + t.ipaddr[1] + "." + t.ipaddr[2] + "." + t.ipaddr[3];
            mask = t.mask[0] + "." + t.mask[1] + "." + t.mask[2] + "." + t.mask[3];
            gateway  = t.gateway[0] + "." + t.gateway[1] + "." + t.gateway[2] + "." + t.gateway[3];
            dns = t.dns[0] + "." + t.dns[1] + "." + t.dns[2] + "." + t.dns[3];
            // When bit 0 of flag reports as set, the device is treated as using automatic
            // addressing.
            if (BitHelper.GetBitValue( t.flag, 0))
            {
                isStatic = false;
            }
            else
            {
                isStatic = true;
            }
            txt_name.Text = name;
            txt_ip.text = ip;
            txt_mask.text = mask;
            txt_gateway.text = gateway;
            txt_dns.text = dns;
            // Flipping the radios raises CheckedChanged, which reruns InitEnable and updates the
            // enabled fields.
            radioButton_auto.Checked = !isStatic;
            radioButton_static.Checked = isStatic;
        }
        private void Txt_ip_IpTextChanged(object sender, EventArgs e)
        {
            // Any edit to the IP hides the "IP existed" warning left by the last OK attempt.
            lbl_notice_Ip.Visible = false;
        }
        private void Txt_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits (48–57), A–Z (65–90), a–z (97–122), backspace (8) and '-' (45) pass; '_'
            // (95), for instance, is swallowed. The IME is turned off so composed characters
            // cannot bypass the filter.
            this.txt_name.ImeMode = ImeMode.Off;
            if (e.KeyChar >= 48 && e.KeyChar <= 57 || e.KeyChar >= 65 && e.KeyChar <= 90 || (e.KeyChar >= 97 && e.KeyChar <= 122) || e.KeyChar == 8 || e.KeyChar == 45)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void RadioButton_auto_CheckedChanged(object sender, EventArgs e)
        {
            InitEnable();
        }
        /// <summary>
        /// Address fields are editable only in static mode. isStatic is derived from the radio
        /// here, so the user's choice, not the last device message, decides whether OK pings.
        /// </summary>
        private void InitEnable()
        {
            txt_ip.Enabled = !radioButton_auto.Checked;
            txt_mask.Enabled = !radioButton_auto.Checked;
            txt_gateway.Enabled = !radioButton_auto.Checked;
            txt_dns.Enabled = !radioButton_auto.Checked;
            isStatic = !radioButton_auto.Checked; ;
        }
        private void ChangeLang()
        {
            // "en-US" gets English text; any other language setting gets Chinese.
            if(Configuration.DeviceConfig.SysConfig.Language=="en-US")
            {
                lbl_IP.Text = "IP Address:";
                lbl_top.Text = "Modify IP";
                lbl_gateway.Text = "Gateway:";
                lbl_mask.Text = "Netmask:";
                lbl_name.Text = "Device Name:";
                this.btn_ok.MyText = "OK";
                this.btn_cancel.MyText = "Cancel";
                this.radioButton_auto.Text = "Automatic IP";
                this.radioButton_static.Text = "Static IP";
                this.chk_reset.Text = "Reset device";
                lbl_notice_Ip.Text = "IP Existed";
                this.lbl_notices.Text = "Effective after power off and restart";
            }
            else
            {
                lbl_IP.Text = "IP 地址:";
                lbl_top.Text = "修改IP";
                lbl_gateway.Text = "默认网关:";
                lbl_mask.Text = "子网掩码:";
                lbl_name.Text = "名称:";
                this.btn_ok.MyText = "确定";
                this.btn_cancel.MyText = "取消";
                this.radioButton_auto.Text = "自动获取IP";
                this.radioButton_static.Text = "静态IP";
                this.chk_reset.Text = "重启设备";
                lbl_notice_Ip.Text = "IP已存在";
                this.lbl_notices.Text = "断电重启设备,修改有效";
            }
        }
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            // The checks run in order: name, IP, ping, mask, gateway. The first failure focuses
            // that field and the dialog stays open; DNS is never validated.
            if (string.IsNullOrEmpty(txt_name.Text))
            {
                txt_name.Focus();
            }else
            if (!IsTextValid(txt_ip))
            {
                txt_ip.Focus();
            }
            else
            {
                if (isStatic)
                {
                    if (!txt_ip.text.Equals(ip))
                    {
                        //检查对应ip是否在线
                        if (NetHelper.Ping(txt_ip.text))
                        {
                            lbl_notice_Ip.Visible = true;
                            txt_ip.Focus();
                            return;
                        }
                    }
                }
                if (!IsMaskValid(txt_mask))
                {
                    txt_mask.Focus();
                }
                else
                if (!IsTextValid(txt_gateway))
                {
                    txt_gateway.Focus();
                }
                else
                {
                    isReset = chk_reset.Checked;
                    // Only the name is trimmed. Assigning DialogResult closes the modal dialog.
                    name = txt_name.Text.Trim();
                    ip = txt_ip.text;
                    mask = txt_mask.text;
                    gateway = txt_gateway.text;
                    dns = txt_dns.text;
                    DialogResult = DialogResult.OK;
                }
            }
        }
        private bool IsMaskValid(Tiger.gui.UserControls.IPTextBox iPText)
        {
                // Validity is delegated to the IPTextBox's own properties.
                return iPText.IsMaskValid;
        }
        private bool IsTextValid(Tiger.gui.UserControls.IPTextBox iPText)
        {
                return iPText.IsValueValid;
        }
        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            // The public fields keep their last values on cancel, so callers must check
            // DialogResult before using them.
            DialogResult = DialogResult.Cancel;
        }
    }
}
