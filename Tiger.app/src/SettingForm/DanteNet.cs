/*
 * Shows and edits the network settings of a device's Dante ports: a switched or redundant mode
 * choice and, for each of two ports, automatic or static addressing with IP, mask, gateway and
 * DNS. The constructor asks DantePresenters for the interface status and subscribes to
 * DevManager.DanteEvent. DResHandle routes the reply to DanteGetInterface, which stores it in
 * _curNetconf, _dMode and _isDynamic and fills the controls. Every address edit or mode click
 * re-runs TextChangedHandle, which enables Apply only when the ports in use are valid and differ
 * from the stored reply. Apply sends one DanteSetDevIp request per port, and the set-IP reply
 * re-enables the button.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Tiger.app.Presenters;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;

namespace Tiger.app.SettingForm
{
    public partial class DanteNet : Form
    {
        /// <summary>
        /// Last successful interface status reply, assigned only in DanteGetInterface; IsChangeConf
        /// compares the boxes against its Addrs entries.
        /// </summary>
        private DantelocalNet _curNetconf;
        /// <summary>
        /// Mode from the last reply: 1 means both ports are validated, compared and sent; any other
        /// value uses port 0 only.
        /// </summary>
        private uint _dMode;

        /// <summary>
        /// InitializeComponent must run before UiInit writes to the controls. Both ports start as
        /// dynamic until a reply says otherwise, and InfoGet runs last so DResHandle is already
        /// subscribed when the reply comes.
        /// </summary>
        public DanteNet()
        {
            InitializeComponent();
            FormClosing += FormClosedHandle;
            _isDynamic[0] = true;
            _isDynamic[1] = true;
            UiInit();
            RegistEvent();
            InfoGet();
        }

        /// <summary>
        /// DanteEvent is reached through the DevManager type, so it is static; without this removal
        /// it would keep calling handlers of a closed form and keep the form alive.
        /// </summary>
        private void FormClosedHandle(object sender, FormClosingEventArgs e)
        {
            UnRegistEvent();
        }



        private void InfoGet()
        {
            DantePresenters.DanteGetIntefaces();
        }

        /// <summary>
        /// The drop-down items go in at index 0 (switched) and 1 (redundant), the same numbering
        /// NetSelectdChanged uses for the mode.
        /// </summary>
        private void UiInit()
        {
            groupBoxAddr.Text = Properties.Resources.Dante_Addr;
            btnReboot.Text = Properties.Resources.Dante_Reboot;
            reduBox.Text = Properties.Resources.Dante_Red;
            labelCur.Text = Properties.Resources.Dante_Cur;
            labelNew.Text = Properties.Resources.Dante_New;
            autoRbtn.Text = Properties.Resources.Dante_Addr_Conf1;
            staticRbtn.Text = Properties.Resources.Dante_Addr_Conf2;
            autoRbtn2.Text = Properties.Resources.Dante_Addr_Conf1;
            staticRbtn2.Text = Properties.Resources.Dante_Addr_Conf2;
            lblIp.Text = Properties.Resources.Dante_Ip_addr;
            lblGateway.Text = Properties.Resources.NetCfgForm_GateWay;
            lblMask.Text = Properties.Resources.NetCfgForm_Mask;
            myThemeLabel2.Text = Properties.Resources.Dante_Ip_addr;
            myThemeLabel3.Text = Properties.Resources.NetCfgForm_GateWay;
            myThemeLabel4.Text = Properties.Resources.NetCfgForm_Mask;
            btnApply.Text = Properties.Resources.GPIOForm_btnApply;
            RadioButtonS.Text = Properties.Resources.Dante_Switched;
            RadioButtonR.Text = Properties.Resources.Dante_Redu;
            labelTip.Text = Properties.Resources.Dante_ChangeTip;
            labelTIp2.Text = Properties.Resources.Dante_ChangeTip;
            cmbDefaultMic.Items.Add(Properties.Resources.Dante_Switched);
            cmbDefaultMic.Items.Add(Properties.Resources.Dante_Redu);
            labelCurV.Text = "";
            cmbDefaultMic.SelectedIndex = 0;
        }

        private void RegistEvent()
        {
            DevManager.DanteEvent += DResHandle;
            // Both Click and CheckedChanged are used: the Click handlers clear the boxes on any
            // user click, even on the button already checked, while CheckedChanged also runs when
            // code sets Checked, as NetViewDis does.
            autoRbtn.Click += NetModeChanged;
            staticRbtn.Click += NetModeChanged;
            autoRbtn2.Click+= Net2ModeChanged;
            staticRbtn2.Click+= Net2ModeChanged;
            autoRbtn.CheckedChanged += NetModeCheckedChanged;
            autoRbtn2.CheckedChanged += Net2ModeCheckedChanged;
            RadioButtonS.CheckedChanged +=NetSelectdChanged;
            ipTextBox_IP.IpTextChanged += TextChangedHandle;
            ipTextBox_Gw.IpTextChanged += TextChangedHandle;
            ipTextBox_Dns.IpTextChanged += TextChangedHandle;
            ipTextBox_Mask.IpTextChanged += TextChangedHandle;
            ipTextBox_IP2.IpTextChanged += TextChangedHandle;
            ipTextBox_Gw2.IpTextChanged += TextChangedHandle;
            ipTextBox_Dns2.IpTextChanged += TextChangedHandle;
            ipTextBox_Mask2.IpTextChanged += TextChangedHandle;
            // Apply stays disabled until an edit passes TextChangedHandle.
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Auto mode clears port 2's boxes; the address table is editable only while static is
        /// checked.
        /// </summary>
        private void Net2ModeCheckedChanged(object sender, EventArgs e)
        {
            if (autoRbtn2.Checked)
            {
                TextBoxClear(2);
            }
            tblnet2.Enabled = staticRbtn2.Checked;
        }

        private void NetModeCheckedChanged(object sender, EventArgs e)
        {
           if (autoRbtn.Checked)
           {
               TextBoxClear(1);
           }
            tblnet1.Enabled = staticRbtn.Checked;
        }

        private void UnRegistEvent()
        {
            DevManager.DanteEvent -= DResHandle;
            autoRbtn.CheckedChanged -= NetModeChanged;
            autoRbtn2.CheckedChanged -= Net2ModeChanged;
            RadioButtonS.CheckedChanged -= NetSelectdChanged;
            ipTextBox_IP.IpTextChanged -= TextChangedHandle;
            ipTextBox_Gw.IpTextChanged -= TextChangedHandle;
            ipTextBox_Dns.IpTextChanged -= TextChangedHandle;
            ipTextBox_Mask.IpTextChanged -= TextChangedHandle;
            ipTextBox_IP2.IpTextChanged -= TextChangedHandle;
            ipTextBox_Gw2.IpTextChanged -= TextChangedHandle;
            ipTextBox_Dns2.IpTextChanged -= TextChangedHandle;
            ipTextBox_Mask2.IpTextChanged -= TextChangedHandle;
        }

        private void ControlLayout(int mode)
        {
            switch (mode)
            {
                    case 0:
                    break;
            }
        }

        /// <summary>
        /// Example: _dMode 0 with port 0 stored as static, and the user types a valid new gateway,
        /// so IsValid(0) and IsChangeConf(0) are both true and Apply is enabled. In mode 1 both
        /// ports must be valid and at least one changed. IsChangeConf runs only after IsValid
        /// passes.
        /// </summary>
        private void TextChangedHandle(object sender, EventArgs e)
        {
            
            Console.WriteLine("ddddddddddddddddddd=====" + IsValid(1));
            if ((_dMode == 0 && IsValid(0)&&IsChangeConf(0)) || (_dMode == 1 && IsValid(0) && IsValid(1)&& (IsChangeConf(0)||IsChangeConf(1))))
            {
                btnApply.Enabled = true;
            }
            else
            {
                btnApply.Enabled = false;
            }
        }

        /// <summary>
        /// With a stored static port, any box differing from the stored address, or a switch to
        /// auto, counts as a change. With a stored dynamic port, only a switch to static counts, so
        /// box contents alone never count. The comparison uses Addrs, even when DanteGetInterface
        /// displayed RebootAddrs.
        /// </summary>
        private bool IsChangeConf(int index)
        {
            if (index == 0)
            {
                if (_isDynamic[index] == false &&(ipTextBox_IP.text != DantePresenters.StringConvert(_curNetconf.Addrs[index].DevIp )||
                                                  ipTextBox_Mask.text != DantePresenters.StringConvert(_curNetconf.Addrs[index].DevMask)||
                                                  ipTextBox_Gw.text != DantePresenters.StringConvert(_curNetconf.Addrs[index].DevGw)||
                                                  ipTextBox_Dns.text != DantePresenters.StringConvert(_curNetconf.Addrs[index].DevDns)||
                                                  autoRbtn.Checked))
                {
                    return true;
                }
                if (_isDynamic[index] && !autoRbtn.Checked)
                {
                    return true;
                }
                return false;
            }
            else
            {
                if (_isDynamic[index] == false && (ipTextBox_IP2.text != DantePresenters.StringConvert(_curNetconf.Addrs[index].DevIp) ||
                                                  ipTextBox_Mask2.text != DantePresenters.StringConvert(_curNetconf.Addrs[index].DevMask) ||
                                                  ipTextBox_Gw2.text != DantePresenters.StringConvert(_curNetconf.Addrs[index].DevGw) ||
                                                  ipTextBox_Dns2.text != DantePresenters.StringConvert(_curNetconf.Addrs[index].DevDns)||
                                                              autoRbtn2.Checked))
                {
                    return true;
                }
                if (_isDynamic[index] && !autoRbtn2.Checked)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this is (all four boxes valid) || auto checked:
        /// auto mode needs no addresses.
        /// </summary>
        private bool IsValid(int i)
        {
            if (i == 0)
            {
                return ipTextBox_IP.IsTextValid && ipTextBox_Gw.IsTextValid && ipTextBox_Dns.IsTextValid &&
                       ipTextBox_Mask.IsTextValid || autoRbtn.Checked;
            }
            else
            {
                return ipTextBox_IP2.IsTextValid && ipTextBox_Gw2.IsTextValid && ipTextBox_Dns2.IsTextValid &&
                       ipTextBox_Mask2.IsTextValid || autoRbtn2.Checked;
            }

        }

        /// <summary>
        /// Runs on every click, so re-clicking the checked button still empties port 2's boxes.
        /// </summary>
        private void Net2ModeChanged(object sender, EventArgs e)
        {
            TextBoxClear(2);
            tblnet2.Enabled = staticRbtn2.Checked;
        }

       
        /// <summary>
        /// 1 clears port 1's boxes and 2 clears port 2's; any other value clears nothing. Either
        /// way Apply is re-evaluated.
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
            }
            TextChangedHandle(null,null);
        }

        private void NetModeChanged(object sender, EventArgs e)
        {
            TextBoxClear(1);
            tblnet1.Enabled = staticRbtn.Checked;
        }

        /// <summary>
        /// The mode is sent at once, without Apply. The handler is on RadioButtonS only, so one
        /// switch gives one call. It also runs when DanteGetInterface changes RadioButtonS.Checked
        /// from a reply.
        /// </summary>
        private void NetSelectdChanged(object sender, EventArgs e)
        {
            int mode = RadioButtonS.Checked ? 0 : 1;
            DantePresenters.DanteSetDevRedu(mode);
        }

        /// <summary>
        /// Dynamic 1 checks auto and any other value checks static; the boxes are filled either
        /// way, and the caller then runs NetModeCheckedChanged to clear them for auto.
        /// </summary>
        private void NetViewDis(DanteLocalAddr dLocaddr)
        {
            autoRbtn.Checked = dLocaddr.Dynamic==1? true:false;
            staticRbtn.Checked = dLocaddr.Dynamic == 1 ? false : true;
            ipTextBox_IP.text =DantePresenters.StringConvert(dLocaddr.DevIp);
            ipTextBox_Mask.text = DantePresenters.StringConvert(dLocaddr.DevMask);
            ipTextBox_Gw.text = DantePresenters.StringConvert(dLocaddr.DevGw);
            ipTextBox_Dns.text = DantePresenters.StringConvert(dLocaddr.DevDns);
        }

        private void NetViewDis2(DanteLocalAddr dLocaddr)
        {
            autoRbtn2.Checked = dLocaddr.Dynamic == 1 ? true : false;
            staticRbtn2.Checked = dLocaddr.Dynamic == 1 ? false : true;
            ipTextBox_IP2.text = DantePresenters.StringConvert(dLocaddr.DevIp);
            ipTextBox_Mask2.text = DantePresenters.StringConvert(dLocaddr.DevMask);
            ipTextBox_Gw2.text = DantePresenters.StringConvert(dLocaddr.DevGw);
            ipTextBox_Dns2.text = DantePresenters.StringConvert(dLocaddr.DevDns);
        }

        /// <summary>
        /// Replies whose Result is not OK change nothing.
        /// </summary>
        private void DanteGetInterface(NetEventArgs danteResArgs)
        {
            if (danteResArgs.Result == StrCode.OK)
            {
                var data = (DantelocalNet)danteResArgs.Obj;
                _curNetconf = data;
                _dMode = data.Mode;
                // Non-zero ModeIsRbtConf means a mode is pending for the next reboot: the radio
                // buttons show RebootMode and the change tip is shown.
                if (data.ModeIsRbtConf == 0)
                {
                    RadioButtonR.Checked = (data.Mode == 0 ? false : true);
                    RadioButtonS.Checked = data.Mode == 0 ? true : false;
                    labelTip.Visible = false;
                }
                else
                {
                    RadioButtonR.Checked = (data.RebootMode == 0 ? false : true);
                    RadioButtonS.Checked = data.RebootMode == 0 ? true : false;
                    labelTip.Visible = true;
                }

                // Taken from Addrs, not RebootAddrs, matching what IsChangeConf compares against.
                _isDynamic[0] = data.Addrs[0].Dynamic == 1;
                // Only in redundant mode is port 2's dynamic flag refreshed; otherwise it keeps
                // its earlier value.
                if (data.Mode == 1)
                {
                    _isDynamic[1] = data.Addrs[1].Dynamic == 1;
                    // The tip shows if either port has a reboot-pending address.
                    labelTIp2.Visible =data.AddrIsRbtConf[0] == 1|| data.AddrIsRbtConf[1]==1;
                    tblnet2.Enabled = true;
                    myGroupBox2.Enabled = true;
                    if (data.AddrIsRbtConf[0] == 0)
                    {
                        NetViewDis(data.Addrs[0]);
                    }
                    else
                    {
                        NetViewDis(data.RebootAddrs[0]);
                    }
                    // Called directly because setting Checked to its current value raises no
                    // event, yet the boxes must be cleared for auto and the table enabled state
                    // set.
                    NetModeCheckedChanged(null,null);
                    if (data.AddrIsRbtConf[1] == 0)
                    {
                        NetViewDis2(data.Addrs[1]);
                    }
                    else
                    {
                        NetViewDis2(data.RebootAddrs[1]);
                    }
                    Net2ModeCheckedChanged(null,null);
                }
                else
                {
                    if (data.AddrIsRbtConf[0] == 0)
                    {
                        NetViewDis(data.Addrs[0]);
                    }
                    else
                    {
                        NetViewDis(data.RebootAddrs[0]);
                    }
                    NetModeCheckedChanged(null, null);
                    labelTIp2.Visible = data.AddrIsRbtConf[0] == 1;
                    // Port 2 is locked in switched mode, and btnApply_Click does not send it.
                    tblnet2.Enabled = false;
                    myGroupBox2.Enabled = false;
                    labelCurV.Text = Properties.Resources.Dante_Switched;
                }
            }
        }

        private void DanteGetNetInfoHandle(NetEventArgs danteResArgs)
        {
        }

        private void DanteGetLocalInfoHandle(NetEventArgs danteResArgs)
        {
        }
       
       
        
      
        /// <summary>
        /// MsgSub is cast to EMsgDante; sub-messages not listed here are ignored.
        /// </summary>
        private void DResHandle(object sender, NetEventArgs e)
        {
            switch ((EMsgDante)e.MsgSub)
            {
                    case EMsgDante.DtNetGetDeviceRes:
                    DanteGetNetInfoHandle(e);
                    break;
                    case EMsgDante.DtDevGetLocalRes:
                    DanteGetLocalInfoHandle(e);
                    break;
                    case EMsgDante.DtInterfaceStatusRes:
                    DanteGetInterface(e);
                    break;

                case EMsgDante.DtDevSetDeviceIpRes:
                        DanteSetDevIpHandle(e);
                        break;
            }
        }

        /// <summary>
        /// Re-enables Apply on any set-IP reply, whatever its result.
        /// </summary>
        private void DanteSetDevIpHandle(NetEventArgs e)
        {
                btnApply.Enabled = true;
        }

        /// <summary>
        /// Sends port 0 as static with the four addresses converted by NetStringToByte.
        /// </summary>
        private void SetStaticIp1()
        {
            var addrSt = new DanteLocalAddr();
            addrSt.Index = 0;
            addrSt.Dynamic = 0;
            // IPAddress.Parse throws FormatException for text that is not an address, which stops
            // this method before DanteSetDevIp is called.
            IPAddress ip = IPAddress.Parse(ipTextBox_IP.text);
            addrSt.DevIp = DantePresenters.NetStringToByte(ipTextBox_IP.text);
            addrSt.DevMask = DantePresenters.NetStringToByte(ipTextBox_Mask.text);
            addrSt.DevGw = DantePresenters.NetStringToByte(ipTextBox_Gw.text);
            addrSt.DevDns = DantePresenters.NetStringToByte(ipTextBox_Dns.text);
            DantePresenters.DanteSetDevIp(addrSt);
        }

        /// <summary>
        /// Same as SetStaticIp1 but for port index 1 and the second set of boxes.
        /// </summary>
        private void SetStaticIp2()
        {
            var addrSt = new DanteLocalAddr();
            addrSt.Index = 1;
            addrSt.Dynamic = 0;
            IPAddress ip = IPAddress.Parse(ipTextBox_IP2.text);
            addrSt.DevIp = DantePresenters.NetStringToByte(ipTextBox_IP2.text);
            addrSt.DevMask = DantePresenters.NetStringToByte(ipTextBox_Mask2.text);
            addrSt.DevGw = DantePresenters.NetStringToByte(ipTextBox_Gw2.text);
            addrSt.DevDns = DantePresenters.NetStringToByte(ipTextBox_Dns2.text);
            DantePresenters.DanteSetDevIp(addrSt);
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (autoRbtn.Checked)
            {
                // A dynamic request sets only Index and Dynamic; the address fields stay at their
                // defaults.
                var addr = new DanteLocalAddr();
                addr.Index = 0;
                addr.Dynamic = 1;
                DantePresenters.DanteSetDevIp(addr);
            }
            else
            {
                SetStaticIp1();
            }

            // Port 1 is sent only in redundant mode. Port 0 is always sent.
            if (_dMode == 1)
            {
                if (autoRbtn2.Checked)
                {
                    var addr = new DanteLocalAddr();
                    addr.Index = 1;
                    addr.Dynamic = 1;
                    DantePresenters.DanteSetDevIp(addr);
                }
                else
                {
                    SetStaticIp2();
                }
            }
            // Stays disabled until DanteSetDevIpHandle receives a set-IP reply; with two requests,
            // the first reply re-enables it.
            btnApply.Enabled = false;
        }

        /// <summary>
        /// Sends a DanteSysReset with Mode 0 through DantePresenters.DanteReset.
        /// </summary>
        private void btnReboot_Click(object sender, EventArgs e)
        {
            var netAddr = new DanteSysReset();
            netAddr.Mode = 0;
            DantePresenters.DanteReset(netAddr);
        }
    }
}
