/*
 * Shows the status of a Dante device in a borderless form: a manufacturer and version group, a
 * second version group, and interface panels P and S, each with an IP address, a MAC and a link
 * icon. The constructor builds the controls, replaces placeholder captions with resource strings,
 * blanks the value labels, attaches DResHandle to DevManager.DanteEvent and then sends three
 * requests through DantePresenters. Each reply comes back on that event. DResHandle casts
 * e.msg_sub to eMSG_DANTE and passes the arguments to one handler per message code. A handler acts
 * only when Result is SUCCESS: it casts e.obj to that message's payload type and writes label
 * text, icons and panel layout, while other results leave the form unchanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Tiger.bas.Protocal;
using Tiger.bas;
using Tiger.gui;
using Tiger.bas.ToolKit;

namespace Tiger.app
{
    public partial class DanteStatus : Form
    {
        /// <summary>
        /// Signature shared by the per-message reply handlers below: each takes the NetEventArgs
        /// whose Result holds a strCode and whose obj holds the decoded payload. RaiseDanteResEvent
        /// calls a handler of this type.
        /// </summary>
        public delegate void DanteResHandle(NetEventArgs danteResArgs);
        public DanteStatus()
        {
            // InitializeComponent must run first, because UiInit writes to labels that exist only
            // once it has created them.
            InitializeComponent();
            UiInit();
            // The handler is attached before the three requests go out, so a reply raised after a
            // request is sent already finds DResHandle registered.
            RegistEvent();

            // Each request is answered through DevManager.DanteEvent. DResHandle tells the replies
            // apart by message code, so the form does not depend on the order in which these calls
            // complete.
            DantePresenters.DanteGetManu();
            DantePresenters.DanteGetIntefaces();
            DantePresenters.DanteGetVersions();

        }

        private void UiInit()
        {
            // The designer leaves placeholder captions in the labels and group boxes. These lines
            // replace them with resource strings, and the same resource serves the matching
            // captions in both version groups and both interface panels.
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
            DanteInterfaces.Text = Properties.Resources.Dante_Interfaces;
            DanteDInfo.Text = Properties.Resources.Dante_Dev_Info;
            DanteInfo.Text = Properties.Resources.Dante_Info;

            //Label设置初始值
            labelFVersionV.Text = "";
            // Values start blank so the form shows nothing until the matching reply fills them in.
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
        /// Invokes hander with e only when it is non-null; with null, nothing happens and no
        /// exception is raised.
        /// </summary>
        public static void RaiseDanteResEvent(DanteResHandle hander,NetEventArgs e)
        {
            if (hander!=null)
            {
                hander(e);
            }
        }
        private void RegistEvent()
        {
            // Every Dante reply raised on this event passes through DResHandle, which then filters
            // by message code.
            DevManager.DanteEvent += DResHandle;
        }

        private void DanteGetInfoHandle(NetEventArgs danteResArgs)
        {
            switch (danteResArgs.Result)
            {
                case strCode.SUCCESS:
                    Dantelocal local = (Dantelocal)danteResArgs.obj;
                    break;
                case strCode.CODE_ERRPARMETER:
                    break;
                case strCode.CODE_ERROPCODE:
                    break;
                case strCode.CODE_UNKERRO:
                    break;
            }


        }
        private void DanteGetDInfoHandle(NetEventArgs danteResArgs)
        {
            switch (danteResArgs.Result)
            {
                case strCode.SUCCESS:
                    DanteDevice device = (DanteDevice)danteResArgs.obj;
                    break ;
                case strCode.CODE_ERRPARMETER:
                    break;
                case strCode.CODE_ERROPCODE:
                    break;
                case strCode.CODE_UNKERRO:
                    break;
            }
        }

        private string VersionToString( DanteVersion ver)
        {
            return ver.major.ToString() + "." + ver.minor.ToString() + "." + ver.bugfix.ToString();
        }
        private void DanteManfGetHandle(NetEventArgs danteResArgs)
        {
            switch (danteResArgs.Result)
            {
                case strCode.SUCCESS:
                    // The cast assumes this message always carries a DanteManfVersionsStatus in
                    // obj; any other type throws InvalidCastException here.
                    DanteManfVersionsStatus manf = (DanteManfVersionsStatus)danteResArgs.obj;
                    //改变UI
                    labelManuV.Text = Encoding.UTF8.GetString(manf.ManufacturerName);
                    labelPVersionV.Text = VersionToString(manf.ModelVesion);
                    labelSVersionV.Text = VersionToString(manf.SwVesion)+ "." + manf.SwBulid.BuildNumber;
                    labelFVersionV.Text = VersionToString(manf.FwVesion) + "." + manf.FwBulid.BuildNumber;
                    labelPTypeV.Text = Encoding.UTF8.GetString(manf.ModelName);


                    break;
                // Error results leave every label as it was, which stays blank if no successful
                // reply came earlier.
                case strCode.CODE_ERRPARMETER:
                    break;
                case strCode.CODE_ERROPCODE:
                    break;
                case strCode.CODE_UNKERRO:
                    break;
            }


        }

        private void DanteGetInterface(NetEventArgs danteResArgs)
        {
            switch (danteResArgs.Result)
            {
                case strCode.SUCCESS:
                    DantelocalNet localnet = (DantelocalNet)danteResArgs.obj;
                    //Label赋值
                    labelIpAddrV.Text = DantePresenters.StringConvert(localnet.Addrs[0].DevIp);
                    labelMacAddrV.Text = DantePresenters.MacStringConvert(localnet.Addrs[0].DevMac);
                    //图标修改
                    if (localnet.Addrs[0].IsUp == 1)
                    {
                        //让图片亮起来
                        if (localnet.Addrs[0].LinkSpeed ==100 )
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
           

                    //Label设置显示
                    if(localnet.Mode == 1)
                    {
                        tblip2.Visible = true;
                        labelIpAddr2V.Text = DantePresenters.StringConvert(localnet.Addrs[1].DevIp);
                        labelMacAddr2V.Text = DantePresenters.MacStringConvert(localnet.Addrs[1].DevMac);
                        panelP.Location = new Point(21, 12);
                        panelS.Location = new Point(21, 80);
                        panelS.Visible = true;
                        //图标修改
                        if (localnet.Addrs[1].IsUp == 1)
                        {
                            //让图片亮起来
                            if (localnet.Addrs[1].LinkSpeed == 100)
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
                        // With panel S hidden, panel P moves to y 40, which centres its 67-pixel
                        // height in the 147-pixel group box: (147 - 67) / 2 = 40.
                        panelS.Visible = false;
                        panelP.Location = new Point(21, 40);
                    }
                    break;
                case strCode.CODE_ERRPARMETER:
                    break;
                case strCode.CODE_ERROPCODE:
                    break;
                case strCode.CODE_UNKERRO:
                    break;
            }


        }
        private void DanteGetLocal(NetEventArgs danteResArgs)
        {
            switch (danteResArgs.Result)
            {
                case strCode.SUCCESS:
              

                    break;
                case strCode.CODE_ERRPARMETER:
                    break;
                case strCode.CODE_ERROPCODE:
                    break;
                case strCode.CODE_UNKERRO:
                    break;
            }


        }



        private void DanteVersionsHandle(NetEventArgs danteResArgs)
        {
            switch (danteResArgs.Result)
            {
                case strCode.SUCCESS:
                    DanteOfeVersion ofevers = (DanteOfeVersion)danteResArgs.obj;
                    //改变UI
                    labelModelV.Text = Encoding.UTF8.GetString(ofevers.ModelName);
                    labelFVersion2V.Text = VersionToString(ofevers.FwVersion) + "." + ofevers.FwBulid.BuildNumber;
                    labelSVersion2V.Text = VersionToString(ofevers.SwVersion) + "." + ofevers.SwBulid.BuildNumber;
              


                    break;
                case strCode.CODE_ERRPARMETER:
                    break;
                case strCode.CODE_ERROPCODE:
                    break;
                case strCode.CODE_UNKERRO:
                    break;
            }


        }

        /// <summary>
        /// Dante 消息响应操作区
        /// </summary>
        private void DResHandle(object sender, NetEventArgs e)
        {

            // msg_sub selects the handler. Codes not listed fall through to default and are
            // ignored, so replies to other Dante messages leave this form unchanged.
            eMSG_DANTE msg = (eMSG_DANTE)e.msg_sub;
            switch (msg)
            {
                case eMSG_DANTE.MSG_DANTE_LOCAL_STATUS_GET_RES_OPCODE:
                    DanteGetLocal(e);
                    break;
                case eMSG_DANTE.MSG_DANTE_NETWORK_STATE_GET_RES_OPCODE:
                    DanteGetInterface(e);
                    break;
                case eMSG_DANTE.MSG_DANTE_MANUVERSIONS_GET_RES_OPCODE:
                    DanteManfGetHandle(e);
                    break;
                case eMSG_DANTE.MSG_DANTE_OFE_VERSION_GET_RES_OPCODE:
                    DanteVersionsHandle(e);
                    break;
                default:
                    break;
            }


        }


        private void DanteGetIfs(NetEventArgs e)
        {
            switch (e.Result)
            {
                case strCode.SUCCESS:
                    DanteIfstats ifs = (DanteIfstats)e.obj;
                    //改变UI
                    //1端口状态改变
               
                    if (ifs.Interf[0].Port[0].Flags == 1)
                    {

                        //让图片亮起来
                        if (ifs.Interf[0].Port[0].LinkSpeed == 100)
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
                    //2端口状态改变

                    if (ifs.Interf[1].Port[0].Flags == 1)
                    {

                        //让图片亮起来
                        if (ifs.Interf[1].Port[0].LinkSpeed == 100)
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


                    break;
                case strCode.CODE_ERRPARMETER:
                    break;
                case strCode.CODE_ERROPCODE:
                    break;
                case strCode.CODE_UNKERRO:
                    break;
            }
        }

        private void DanteStatus_Load(object sender, EventArgs e)
        {
            
        }

        private void DanteInfo_Enter(object sender, EventArgs e)
        {
        }
    }
}
