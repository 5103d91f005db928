/*
 * Edits the device's Dante network settings: the redundancy mode and the address of one or two
 * interfaces. The constructor subscribes to DevManager.DanteEvent and requests the interface list,
 * and DResHandle routes the reply to DanteGetInterface. That method stores the reply in
 * curNetconf, dMode and IsDynamic and fills the controls. Every edit runs TextChangedHandle, which
 * enables Apply only when the entered values are valid and differ from the stored reply.
 * btnApply_Click sends one DanteLocalAddr per active interface and keeps Apply disabled until the
 * set reply arrives.
 */
using System;
using System.Windows.Forms;
using System.Net;

using Tiger.bas;

using Tiger.bas.Protocal;
using Tiger.gui.UserControls;

using Tiger.app.Properties;



namespace Tiger.app
{
    public partial class DanteNet : System.Windows.Forms.Form
    {
        /// <summary>
        /// Interface mode copied from the last interface reply; 1 enables the second address group
        /// and makes Apply depend on both interfaces.
        /// </summary>
        private uint dMode;
        /// <summary>
        /// Per interface, whether the device reported Dynamic == 1 in Addrs. Both start true until
        /// the first reply arrives, and index 1 is only refreshed when the mode is 1.
        /// </summary>
        private bool[] IsDynamic = new bool[2];

        /// <summary>
        /// Last successful interface reply; IsChangeConf compares the text boxes against its Addrs.
        /// </summary>
        private DantelocalNet curNetconf;
        /// <summary>
        /// Order matters: controls must exist before UiInit replaces their texts, and events must
        /// be registered before InfoGet, so the reply is handled.
        /// </summary>
        public DanteNet()
        {
            this.InitializeComponent();
            this.FormClosing += FormClosedHandle;
            IsDynamic[0] = true;
            IsDynamic[1] = true;
            UiInit();
            RegistEvent();
            InfoGet();
        }

        /// <summary>
        /// DanteEvent is reached through the DevManager type, so it outlives this form; removing
        /// the handler stops a closed form from still handling replies.
        /// </summary>
        private void FormClosedHandle(object sender, FormClosingEventArgs e)
        {
            UnRegistEvent();
        }

        /// <summary>
        /// Only sends the request; the data comes back later through DResHandle with
        /// eMSG_DANTE_GET_INTERFACE.
        /// </summary>
        void InfoGet()
        {
            DantePresenters.DanteGetIntefaces();
        }


        /// <summary>
        /// Replaces designer placeholder texts with localized resources and fills cmbDefaultMic
        /// with two entries, selecting the first.
        /// </summary>
        void UiInit()
        {
            this.groupBoxAddr.Text = Resources.Dante_Addr;
            this.btnReboot.Text = Resources.Dante_Reboot;
            this.reduBox.Text = Resources.Dante_Red;
            this.labelCur.Text = Resources.Dante_Cur;
            this.labelNew.Text = Resources.Dante_New;

            this.autoRbtn.Text = Resources.Dante_Addr_Conf1;
            this.staticRbtn.Text = Resources.Dante_Addr_Conf2;

            this.autoRbtn2.Text = Resources.Dante_Addr_Conf1;
            this.staticRbtn2.Text = Resources.Dante_Addr_Conf2;

            lblIp.Text = Resources.Dante_Ip_addr;
            lblGateway.Text = Resources.NetCfgForm_GateWay;
            lblMask.Text = Resources.NetCfgForm_Mask;

            btnApply.Text = Resources.GPIOForm_btnApply;
            this.RadioButtonS.Text = Resources.Dante_Switched;
            this.RadioButtonR.Text = Resources.Dante_Redu;

            this.labelTip.Text = Resources.Dante_ChangeTip;

            this.labelTIp2.Text = Resources.Dante_ChangeTip;

            this.cmbDefaultMic.Items.Add(Resources.Dante_Switched);
            this.cmbDefaultMic.Items.Add(Resources.Dante_Redu);

            labelCurV.Text = "";

            this.cmbDefaultMic.SelectedIndex = 0;
        }

        /// <summary>
        /// Click handlers always clear the boxes, while CheckedChanged handlers clear only when
        /// switching to automatic; both update whether the address table is editable.
        /// </summary>
        void RegistEvent()
        {
            DevManager.DanteEvent += new EventHandler<NetEventArgs>(DResHandle);
            
            autoRbtn.Click += new System.EventHandler(NetModeChanged);
            staticRbtn.Click += new System.EventHandler(NetModeChanged);
            autoRbtn2.Click += new System.EventHandler(Net2ModeChanged);
            staticRbtn2.Click += new System.EventHandler(Net2ModeChanged);

            autoRbtn.CheckedChanged += new System.EventHandler(NetModeCheckedChanged);
            autoRbtn2.CheckedChanged += new System.EventHandler(Net2ModeCheckedChanged);
            RadioButtonS.CheckedChanged += new System.EventHandler(NetSelectdChanged);

            this.ipTextBox_IP.IpTextChanged += TextChangedHandle;
            ipTextBox_Gw.IpTextChanged += TextChangedHandle;
            ipTextBox_Dns.IpTextChanged += TextChangedHandle;
            ipTextBox_Mask.IpTextChanged += TextChangedHandle;
            this.ipTextBox_IP2.IpTextChanged += TextChangedHandle;
            ipTextBox_Gw2.IpTextChanged += TextChangedHandle;
            ipTextBox_Dns2.IpTextChanged += TextChangedHandle;
            ipTextBox_Mask2.IpTextChanged += TextChangedHandle;
            // Apply starts disabled and is first enabled by TextChangedHandle once a change is
            // detected.
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Also called directly by DanteGetInterface after filling the fields, so a dynamic
        /// interface ends with empty, disabled boxes.
        /// </summary>
        private void Net2ModeCheckedChanged(object sender, EventArgs e)
        {
            if (this.autoRbtn2.Checked)
            {
                TextBoxClear(2);
            }
            tblnet2.Enabled = this.staticRbtn2.Checked;
        }


        private void NetModeCheckedChanged(object sender, EventArgs e)
        {
            if (this.autoRbtn.Checked)
            {
                TextBoxClear(1);
            }
            tblnet1.Enabled = this.staticRbtn.Checked;
        }

        void UnRegistEvent()
        {
            DevManager.DanteEvent -= new EventHandler<NetEventArgs>(DResHandle);
            this.autoRbtn.CheckedChanged -= NetModeChanged;
            this.autoRbtn2.CheckedChanged -= Net2ModeChanged;

            this.RadioButtonS.CheckedChanged -= NetSelectdChanged;
            this.ipTextBox_IP.IpTextChanged -= TextChangedHandle;
            ipTextBox_Gw.IpTextChanged -= TextChangedHandle;
            ipTextBox_Dns.IpTextChanged -= TextChangedHandle;
            ipTextBox_Mask.IpTextChanged -= TextChangedHandle;
            this.ipTextBox_IP2.IpTextChanged -= TextChangedHandle;
            ipTextBox_Gw2.IpTextChanged -= TextChangedHandle;
            ipTextBox_Dns2.IpTextChanged -= TextChangedHandle;
            ipTextBox_Mask2.IpTextChanged -= TextChangedHandle;
        }

        void ControlLayout(int mode)
        {
            if (mode == 0)
            {

            }
            else
            {

            }
        }

        /// <summary>
        /// Mode 0 needs interface 0 valid and changed; mode 1 needs both valid and at least one
        /// changed. Example: mode 1, both valid, only the second gateway edited gives true.
        /// </summary>
        void TextChangedHandle(object sender, EventArgs e)
        {
            Console.WriteLine("ddddddddddddddddddd=====" + IsValid(1));
            btnApply.Enabled =( (dMode == 0) && (IsValid(0) && IsChangeConf(0))||
                                (dMode == 1 && IsValid(0) && IsValid(1) && (IsChangeConf(0) || IsChangeConf(1))));
        }

        /// <summary>
        /// Reports a pending change for one interface. If the stored address is static, any
        /// differing field or a switch to automatic counts. If it is dynamic, only a switch away
        /// from automatic counts. Example: stored dynamic and user picks static gives true.
        /// Comparisons use Addrs even when RebootAddrs was displayed.
        /// </summary>
        bool IsChangeConf(int index)
        {
            if (index == 0)
            {
                return (( !IsDynamic[0] &&
                         (ipTextBox_IP.text != DantePresenters.StringConvert(curNetconf.Addrs[0].DevIp) || //ip
                          ipTextBox_Mask.text != DantePresenters.StringConvert(curNetconf.Addrs[0].DevMask) ||//Mask
                          ipTextBox_Gw.text != DantePresenters.StringConvert(curNetconf.Addrs[0].DevGw) ||// gw
                          ipTextBox_Dns.text != DantePresenters.StringConvert(curNetconf.Addrs[0].DevDns) ||//dns
                           autoRbtn.Checked)) ||
                       (IsDynamic[0] && !autoRbtn.Checked));// dyn
            }
            else
            {
                return (( !IsDynamic[1] &&
                         (ipTextBox_IP2.text != DantePresenters.StringConvert(curNetconf.Addrs[1].DevIp) || //ip
                          ipTextBox_Mask2.text != DantePresenters.StringConvert(curNetconf.Addrs[1].DevMask) ||//Mask
                          ipTextBox_Gw2.text != DantePresenters.StringConvert(curNetconf.Addrs[1].DevGw) ||// gw
                          ipTextBox_Dns2.text != DantePresenters.StringConvert(curNetconf.Addrs[1].DevDns) ||//dns
                           autoRbtn2.Checked)) ||
                       (IsDynamic[1] && !autoRbtn2.Checked));// dyn
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the result is true when all four boxes are
        /// valid, or when automatic is selected, whatever the boxes hold.
        /// </summary>
        bool IsValid(int index)
        {
            if (index == 0)
            {
                return (ipTextBox_IP.IsTextValid &&
                     ipTextBox_Gw.IsTextValid &&
                     ipTextBox_Dns.IsTextValid &&
                     ipTextBox_Mask.IsTextValid || autoRbtn.Checked);
            }
            else
            {
                return (ipTextBox_IP2.IsTextValid &&
                    ipTextBox_Gw2.IsTextValid &&
                    ipTextBox_Dns2.IsTextValid &&
                    ipTextBox_Mask2.IsTextValid || autoRbtn2.Checked);
            }
        }

        private void Net2ModeChanged(object sender, EventArgs e)
        {
            TextBoxClear(2);
            tblnet2.Enabled = this.staticRbtn2.Checked;
        }

        /// <summary>
        /// After clearing it re-evaluates Apply, since empty boxes change both validity and the
        /// comparison with the stored addresses. cmd 1 is the first interface, 2 the second; other
        /// values only re-evaluate.
        /// </summary>
        private void TextBoxClear(int cmd)
        {
            switch (cmd)
            {
                case 1:
                    ipTextBox_IP.text = "";
                    ipTextBox_Mask.text = "";
                    ipTextBox_Gw.text = "";
                    ipTextBox_Dns.text = "";
                    break;
                case 2:
                    ipTextBox_IP2.text = "";
                    ipTextBox_Mask2.text = "";
                    ipTextBox_Gw2.text = "";
                    ipTextBox_Dns2.text = "";
                    break;
                default:
                    break;
            }
            TextChangedHandle(null, null);
        }

        private void NetModeChanged(object sender, EventArgs e)
        {
            TextBoxClear(1);
            tblnet1.Enabled = this.staticRbtn.Checked;
        }

        /// <summary>
        /// Sends 0 when RadioButtonS is checked, else 1. The handler is on CheckedChanged, so the
        /// assignments in DanteGetInterface also send this whenever they change RadioButtonS.
        /// </summary>
        private void NetSelectdChanged(object sender, EventArgs e)
        {
            int i = RadioButtonS.Checked ? 0 : 1;
            DantePresenters.DanteSetDevRedu(i);
        }

        /// <summary>
        /// Dynamic == 1 selects automatic; any other value selects static. Both buttons are set
        /// explicitly rather than relying on grouping.
        /// </summary>
        void NetViewDis(DanteLocalAddr dLocaddr)
        {
            autoRbtn.Checked = dLocaddr.Dynamic == 1 ? true : false;
            staticRbtn.Checked = dLocaddr.Dynamic == 1 ? false: true;

            ipTextBox_IP.text = DantePresenters.StringConvert(dLocaddr.DevIp);
            ipTextBox_Mask.text = DantePresenters.StringConvert(dLocaddr.DevMask);
            ipTextBox_Gw.text = DantePresenters.StringConvert(dLocaddr.DevGw);
            ipTextBox_Dns.text = DantePresenters.StringConvert(dLocaddr.DevDns);
        }

        void NetViewDis2(DanteLocalAddr dLocaddr)
        {
            autoRbtn2.Checked = dLocaddr.Dynamic == 1 ? true : false;
            staticRbtn2.Checked = dLocaddr.Dynamic == 1 ? false : true;

            ipTextBox_IP2.text = DantePresenters.StringConvert(dLocaddr.DevIp);
            ipTextBox_Mask2.text = DantePresenters.StringConvert(dLocaddr.DevMask);
            ipTextBox_Gw2.text = DantePresenters.StringConvert(dLocaddr.DevGw);
            ipTextBox_Dns2.text = DantePresenters.StringConvert(dLocaddr.DevDns);
        }


        /// <summary>
        /// Failed replies are ignored, leaving the previous state in place.
        /// </summary>
        void DanteGetInterface(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == strCode.eSuccess_t)    //成功
            {
                DantelocalNet rec = (DantelocalNet)danteResArgs.obj;
                curNetconf = rec;
                dMode = rec.Mode;
                // A zero ModeIsRbtConf shows the current Mode; otherwise RebootMode is shown and
                // labelTip becomes visible.
                if (rec.ModeIsRbtConf == 0)
                {
                    RadioButtonR.Checked = rec.Mode == 0 ? false : true;
                    RadioButtonS.Checked = rec.Mode == 0 ? true : false;
                    this.labelTip.Visible = false;
                }
                else
                {
                    RadioButtonR.Checked = rec.RebootMode == 0 ? false : true;
                    RadioButtonS.Checked = rec.RebootMode == 0 ? true : false;
                    this.labelTip.Visible = true;
                }

                // Taken from Addrs even when RebootAddrs is displayed below, so change detection
                // compares against the current addresses.
                IsDynamic[0] = ( rec.Addrs[0].Dynamic == 1);
                if (rec.Mode == 1)
                {
                    IsDynamic[1] = (rec.Addrs[1].Dynamic == 1);
                    // The tip shows when either interface has AddrIsRbtConf set to 1.
                    this.labelTIp2.Visible = (rec.AddrIsRbtConf[0] == 1 || rec.AddrIsRbtConf[1] == 1);

                    tblnet2.Enabled = true;
                    myGroupBox2.Enabled = true;

                    // A zero AddrIsRbtConf shows the current address, otherwise the RebootAddrs
                    // entry for that interface.
                    if (rec.AddrIsRbtConf[0] == 0)
                        NetViewDis(rec.Addrs[0]);
                    else
                        NetViewDis(rec.RebootAddrs[0]);

                    // Syncs the table's Enabled state with the radio buttons just set; for an
                    // automatic interface it also clears the displayed fields.
                    NetModeCheckedChanged(null, null);

                    if (rec.AddrIsRbtConf[1] == 0)
                        NetViewDis2(rec.Addrs[1]);
                    else
                        NetViewDis2(rec.RebootAddrs[1]);

                    Net2ModeCheckedChanged(null,null);
                }
                else
                {
                    if (rec.AddrIsRbtConf[0] == 0)
                        NetViewDis(rec.Addrs[0]);
                    else
                        NetViewDis(rec.RebootAddrs[0]);

                    NetModeCheckedChanged(null, null);

                    this.labelTIp2.Visible = (rec.AddrIsRbtConf[0] == 1);

                    // In mode 0 the second interface group is disabled and its boxes keep whatever
                    // they held.
                    tblnet2.Enabled = false;
                    myGroupBox2.Enabled = false;
                    labelCurV.Text = Resources.Dante_Switched;
                }
            }
        }

        void DanteGetNetInfoHandle(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == strCode.eSuccess_t)
            {
                
            }
            
        }



        void DanteGetLocalInfoHandle(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == strCode.eSuccess_t)
            {
                
            }
        }

      



        #region delegate
        /// <summary>
        /// msg_sub selects the handler; only the interface reply and the set-address reply have
        /// effects here.
        /// </summary>
        void DResHandle(object sender,NetEventArgs e)
        {
            eMSG_DANTE msg = (eMSG_DANTE)e.msg_sub;

            switch (msg)
            {
                case eMSG_DANTE.eMSG_DANTE_GET_INTERFACE:
                    DanteGetInterface(e);
                    break;
                case eMSG_DANTE.eMSG_DANTE_GET_LocalConfig://获取设备ip mask dns gw
                    DanteGetLocalInfoHandle(e);
                    break;              
                case eMSG_DANTE.eMSG_DANTE_GET_NetInfo://获取网口信息 
                    DanteGetNetInfoHandle(e);
                    break;
                case eMSG_DANTE.eMSG_DANTE_SET_LocalConfig:
                    DanteSetDevIpHandle(e);
                    break;
                case eMSG_DANTE.eMSG_DANTE_GET_DevIdentity:
                    break;
                case eMSG_DANTE.eMSG_DANTE_GET_DevName:
                    break;              
                case eMSG_DANTE.eMSG_DANTE_SET_DevName:
                    break;
                case eMSG_DANTE.eMSG_DANTE_GET_Ports:
                    break;
                case eMSG_DANTE.eMSG_DANTE_GET_ALL:
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region normalMothed
        //设置ip
        void DanteSetDevIpHandle(NetEventArgs e)
        {
            // Runs for any reply to eMSG_DANTE_SET_LocalConfig, success or not, re-enabling Apply
            // after btnApply_Click disabled it.
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Builds a static record for interface 0 from the four text boxes and sends it.
        /// </summary>
        void SetStaticIp1()
        {
            string strIp;
            IPAddress ip;
            DanteLocalAddr rec=new DanteLocalAddr();


            rec.Index = 0;
            rec.Dynamic = 0;

            strIp = ipTextBox_IP.text;
            // IPAddress.Parse throws FormatException on text that is not an address, so such an
            // entry stops this method before anything is sent.
            ip = IPAddress.Parse(strIp);
            rec.DevIp = DantePresenters.NetStringToByte(ipTextBox_IP.text);
            rec.DevMask = DantePresenters.NetStringToByte(ipTextBox_Mask.text);
            rec.DevGw = DantePresenters.NetStringToByte(ipTextBox_Gw.text); ;
            rec.DevDns = DantePresenters.NetStringToByte(ipTextBox_Dns.text);

            DantePresenters.DanteSetDevIP(rec);
        }

        void SetStaticIp2()
        {
            string strIp;
            IPAddress ip;
            DanteLocalAddr rec = new DanteLocalAddr();

            // Index 1 targets the second interface; Dynamic 0 marks the record as static.
            rec.Index = 1;
            rec.Dynamic = 0;
            strIp = ipTextBox_IP2.text;
            ip = IPAddress.Parse(strIp);
            rec.DevIp = DantePresenters.NetStringToByte(ipTextBox_IP2.text);
            rec.DevMask = DantePresenters.NetStringToByte(ipTextBox_Mask2.text);
            rec.DevGw = DantePresenters.NetStringToByte(ipTextBox_Gw2.text); ;
            rec.DevDns = DantePresenters.NetStringToByte(ipTextBox_Dns2.text);

            DantePresenters.DanteSetDevIP(rec);
        }

        #endregion

        #region 

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Automatic sends only the index and Dynamic = 1; static reads all four boxes through
            // SetStaticIp1.
            if (autoRbtn.Checked)
            {
                DantePresenters.DanteSetDevIP(new DanteLocalAddr { Index = 0, Dynamic = 1 });
            }
            else
            {
                SetStaticIp1();
            }

            // The second interface is sent only in dual-interface mode.
            if (dMode == 1)
            {
                if (autoRbtn2.Checked)
                {
                    DantePresenters.DanteSetDevIP(new DanteLocalAddr { Index = 1, Dynamic = 1 });
                }
                else
                {
                    SetStaticIp2();
                }
            }

            // Stays disabled until DanteSetDevIpHandle receives the set reply.
            btnApply.Enabled = false;
        }

        private void btnReboot_Click(object sender, EventArgs e)
        {
            // Sends a DanteSysReset with Mode 0 through DantePresenters.
            DantePresenters.DanteReset(new DanteSysReset { Mode = 0 });
        }

        #endregion
    }
}
