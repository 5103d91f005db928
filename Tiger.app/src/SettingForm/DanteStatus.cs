/*
 * Shows the status of a Dante device in a borderless form: manufacturer and version details, OEM
 * model and versions, and the address and link state of one or two network ports. The constructor
 * fills the captions from resources, blanks the value labels, subscribes DResHandle to
 * DevManager.DanteEvent, and then asks DantePresenters for manufacturer, interface and version
 * data. Each response comes back through DResHandle, which routes it by message subtype to a
 * handler. That handler checks the result code, casts the payload and writes the labels and port
 * images. The form keeps no state of its own beyond its controls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;
using Tiger.app.Presenters;

namespace Tiger.app.SettingForm
{
    public partial class DanteStatus : Form
    {

        /// <summary>
        /// Signature shared by the per-response handlers below, each taking only the NetEventArgs;
        /// RaiseDanteResEvent invokes a delegate of this type.
        /// </summary>
        public delegate void DanteResHandle(NetEventArgs danteResArgs);
        /// <summary>
        /// Order matters: the handler is subscribed before the three requests are sent, so a
        /// response raised through DanteEvent after a request goes out finds DResHandle already
        /// attached.
        /// </summary>
        public DanteStatus()
        {
            InitializeComponent();
            //初始化ui
            UiInit();

            //绑定事件
            RegistEvent();

            //数据绑定
            DantePresenters.DanteGetManu();
            DantePresenters.DanteGetIntefaces();
            DantePresenters.DanteGetVersions();
        }


        //初始化 ui
        private void UiInit()
        {
            //Label控件
            labelFVersion.Text = Properties.Resources.Dante_F_Version;
            labelFVersion2.Text = Properties.Resources.Dante_F_Version;
            labelIpAddr.Text = Properties.Resources.Dante_Ip_addr;
            labelMacAddr.Text = Properties.Resources.Dante_Mac;

            labelIpAddr2.Text = Properties.Resources.Dante_Ip_addr;
            labelMacAddr2.Text = Properties.Resources.Dante_Mac;
            labelManu.Text = Properties.Resources.Dante_Manufacturer;
            labelModel.Text = Properties.Resources.Dante_Model;
            labelPType.Text = Properties.Resources.Dante_P_Type;
            labelSVersion.Text = Properties.Resources.Dante_S_Version;
            labelPVersion.Text = Properties.Resources.Dante_P_Version;
            labelSVersion2.Text = Properties.Resources.Dante_S_Version;
            //分组框控件
            DanteInterfaces.Text = Properties.Resources.Dante_Interfaces;
            DanteDInfo.Text = Properties.Resources.Dante_Dev_Info;
            DanteInfo.Text = Properties.Resources.Dante_Info;

            //其他
            labelFVersionV.Text = "";
            // Value labels start empty so the designer's sample texts do not appear; each stays
            // empty until a matching response arrives with a success result.
            labelFVersion2V.Text = "";
            labelIpAddrV.Text = "";
            labelMacAddrV.Text = "";

            labelIpAddr2V.Text = "";
            labelMacAddr2V.Text = "";
            labelManuV.Text = "";
            labelModelV.Text = "";
            labelPTypeV.Text = "";
            labelSVersionV.Text = "";
            labelPVersionV.Text = "";
            labelSVersion2V.Text = "";

            labelP.Text = Properties.Resources.Dante_P;
            labelS.Text = Properties.Resources.Dante_S;
        }
        /// <summary>
        /// Runs the handler synchronously on the caller's thread; a null handler makes the call a
        /// no-op rather than throwing.
        /// </summary>
        public static void RaiseDanteResEvent(DanteResHandle hander, NetEventArgs e)
        {
            if (hander != null)
            {
                hander.Invoke(e);
            }
        }

        //绑定事件
        private void RegistEvent()
        {
            // Every Dante response that DevManager raises lands in DResHandle, which picks the
            // handler by message subtype.
            DevManager.DanteEvent += new EventHandler<NetEventArgs>(DResHandle);
        }

        /// <summary>
        /// On success this only casts the payload to Dantelocal; a non-success result leaves
        /// everything unchanged.
        /// </summary>
        private void DanteGetInfoHandle(NetEventArgs danteResArgs)  //获取Local相关信息
        {
            if (danteResArgs.Result == StrCode.Sc_SUCCESS)
            {
                Dantelocal localinfo = (Dantelocal)danteResArgs.Obj;



               
            }

        }

        private void DanteGetDInfoHandle(NetEventArgs danteResArgs)  //获取设备相关信息
        {
            if (danteResArgs.Result == StrCode.Sc_SUCCESS)
            {
                DanteDevice devinfo = (DanteDevice)danteResArgs.Obj;
           
            }
        }
        private string VersionToString(DanteVersion ver)
        {
            return ver.Major  + "." + ver.Minor  + "." + ver.Bugfix ;
        }
        /// <summary>
        /// Fills the device-info group. Names arrive as byte arrays and are decoded as UTF-8.
        /// Versions go through VersionToString, and the software and firmware versions also get
        /// their build numbers appended. A non-success result leaves the labels as they were, which
        /// is empty on first load.
        /// </summary>
        private void DanteManfGetHandle(NetEventArgs danteResArgs)  //获取制造商信息
        {
            if (danteResArgs.Result == StrCode.Sc_SUCCESS)
            {
                DanteManfVersionsStatus info = (DanteManfVersionsStatus)danteResArgs.Obj;

                labelManuV.Text = Encoding.UTF8.GetString(info.ManufacturerName);
                labelPVersionV.Text = VersionToString(info.ModelVesion);

                labelSVersionV.Text = VersionToString(info.SwVesion) + "." + info.SwBulid.BuildNumber;
                labelFVersionV.Text = VersionToString(info.FwVesion) + "." + info.FwBulid.BuildNumber;
                labelPTypeV.Text = Encoding.UTF8.GetString(info.ModelName);
             
            }

        }
        /// <summary>
        /// Entry 0 of Addrs feeds the P panel and entry 1 the S panel. The image rule, also used by
        /// DanteGetIfs: a port that is not up gets the not-connected image; a port that is up at
        /// LinkSpeed 100 gets the 100M image; a port up at any other speed, such as 1000 or 10,
        /// gets the 1G image.
        /// </summary>
        private void DanteGetInterface(NetEventArgs danteResArgs)  //获取网口状态
        {
            if (danteResArgs.Result == StrCode.Sc_SUCCESS)
            {
                DantelocalNet info = (DantelocalNet)danteResArgs.Obj;

                labelIpAddrV.Text = DantePresenters.StringConvert(info.Addrs[0].DevIp);
                labelMacAddrV.Text = DantePresenters.MacStringConvert(info.Addrs[0].DevMac);

                if (info.Addrs[0].IsUp == 1)
                {
                    if (info.Addrs[0].LinkSpeed == 100)
                    {
                        pictureBoxP.Image = Properties.Resources.Dante_Net_100M;
                    }
                    else
                    {
                        pictureBoxP.Image = Properties.Resources.Dante_Net_1G;
                    }
                }
                else
                {
                    pictureBoxP.Image = Properties.Resources.Dante_Net_NC;
                }


                // Only Mode 1 reads Addrs[1], so a response must carry two entries in that case;
                // any other Mode reads just Addrs[0] and hides the S panel.
                if (info.Mode == 1)    //判断是否双网冗余
                {
                    tblip2.Visible = true;
                    labelIpAddr2V.Text = DantePresenters.StringConvert(info.Addrs[1].DevIp);
                    labelMacAddr2V.Text = DantePresenters.MacStringConvert(info.Addrs[1].DevMac);

                    // Positions are set again here because an earlier response with another Mode
                    // may have moved panelP down; these values match the designer layout.
                    panelP.Location = new System.Drawing.Point(21, 12);
                    panelS.Location = new System.Drawing.Point(21, 80);

                    panelS.Visible = true;

                    if (info.Addrs[1].IsUp == 1)
                    {
                        if (info.Addrs[1].LinkSpeed == 100)
                        {
                            pictureBoxS.Image = Properties.Resources.Dante_Net_100M;
                        }
                        else
                        {
                            pictureBoxS.Image = Properties.Resources.Dante_Net_1G;
                        }
                    }
                    else
                    {
                        pictureBoxS.Image = Properties.Resources.Dante_Net_NC;
                    }
                }
                else
                {
                    panelS.Visible = false;
                    // Centres the lone panel in the 147-pixel group box: 40 plus half of its
                    // 67-pixel height is about 73, roughly half of 147.
                    panelP.Location = new System.Drawing.Point(21, 40);

                }
            }

        }
        /// <summary>
        /// Routed from DtDevGetLocalRes; it checks the result but updates no control.
        /// </summary>
        private void DanteGetLocal(NetEventArgs danteResArgs)  //获取监控网口状态
        {
            if (danteResArgs.Result == StrCode.Sc_SUCCESS)
            {
            }
        }
        private void DanteVersionsHandle(NetEventArgs danteResArgs)  //获取OEM版本信息
        {
            if (danteResArgs.Result == StrCode.Sc_SUCCESS)
            {
                DanteOfeVersion info = (DanteOfeVersion)danteResArgs.Obj;

                labelModelV.Text = Encoding.UTF8.GetString(info.ModelName);

                labelFVersion2V.Text = VersionToString(info.FwVersion) + "." + info.FwBulid.BuildNumber;
                labelSVersion2V.Text = VersionToString(info.SwVersion) + "." + info.SwBulid.BuildNumber;
                
            }

        }

        private void DResHandle(object sender, NetEventArgs e)
        {
            // Casting to EMsgDante does not throw for unknown values; any subtype outside the four
            // cases matches nothing and is ignored.
            switch ((EMsgDante)e.MsgSub)
            {
                case EMsgDante.DtDevGetLocalRes:
                    DanteGetLocal(e);
                    break;
                case EMsgDante.DtInterfaceStatusRes:
                    DanteGetInterface(e);
                    break;
                case EMsgDante.DtManfVersionsStatusRes:   
                    DanteManfGetHandle(e);
                    break;
                case EMsgDante.DtVersionsStatusRes:  
                    DanteVersionsHandle(e);
                    break;
            }

        }
      
        /// <summary>
        /// Applies the same image rule as DanteGetInterface but from link statistics: Flags 1 on
        /// port 0 of interface 0 marks P as up, and the same on interface 1 marks S as up. It reads
        /// Interf[1] whatever the redundancy mode, so the payload must hold two interfaces.
        /// </summary>
        private void DanteGetIfs(NetEventArgs e)  //获取网卡链路
        {
            if (e.Result == StrCode.Sc_SUCCESS)
            {
                DanteIfstats info = (DanteIfstats)e.Obj;

                if (info.Interf[0].Port[0].Flags == 1)  //P网卡
                {
                    if(info.Interf[0].Port[0].LinkSpeed == 100)
                    {
                        pictureBoxP.Image = Properties.Resources.Dante_Net_100M;
                    }
                    else
                    {
                        pictureBoxP.Image = Properties.Resources.Dante_Net_1G;
                    }                   
                }
                else
                {
                    pictureBoxP.Image = Properties.Resources.Dante_Net_NC;
                }

                if (info.Interf[1].Port[0].Flags == 1)  //S网卡
                {
                    if (info.Interf[1].Port[0].LinkSpeed == 100)
                    {
                        pictureBoxS.Image = Properties.Resources.Dante_Net_100M;
                    }
                    else
                    {
                        pictureBoxS.Image = Properties.Resources.Dante_Net_1G;
                    }
                }
                else
                {
                    pictureBoxS.Image = Properties.Resources.Dante_Net_NC;
                }

            }
        }
        /// <summary>
        /// Wired to Load in InitializeComponent; deleting this method requires removing that wiring
        /// too, or the designer code will not compile.
        /// </summary>
        private void DanteStatus_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Enter event of the DanteInfo group box in InitializeComponent, so the same
        /// rule about removing the wiring applies.
        /// </summary>
        private void DanteInfo_Enter(object sender, EventArgs e)
        {

        }

    }
}
