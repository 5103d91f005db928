/*
 * Represents one audio device built from a devinfo record. Its name, serial number, IP, mask and
 * software version are read from that record each time they are asked for. On construction it
 * looks for a local network interface in the device's subnet, keeping it in SelectedIp for LogIn.
 * It also maps the device's channel counts and feature flags to a configured model, which then
 * sets ModuleType. Process turns incoming reply packets into the matching public events, while
 * Preset and Users carry the preset and user features. ConnectStatus is judged against
 * DevManager's current device.
 */
using System;
using System.Text;
using System.Net;
using System.Collections;

using Tiger.bas.Core;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Configuration;
using static Tiger.bas.Core.SubDevice;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.Helper;

using CoreMessageType = Tiger.bas.Core.Protocal.EInfoType;

namespace Tiger.bas.Manager
{
    /// <summary>
    /// 逻辑设备类,
    /// </summary>
    public class LogicDevice
    {
        //保留
        private devinfo _devInfo;
        public int Dsp1Ratio;
        public int Dsp2Ratio;
        /// <summary>
        /// Assigning a different record stores it and then reruns InitModuleInfo when the new
        /// record passes the check below, so that ModuleInfo and ModuleType follow the new hardware
        /// description.
        /// </summary>
        public devinfo DevInfo { 
            get {return _devInfo ;}
            set
            {
                if (_devInfo != value) 
                {
                    _devInfo=value;
                    //该设备名单中得不到设备列表信息，所以过滤掉。
                    if (value != null && _devInfo != null && _devInfo.MainCtrlInfo.Equals(value.MainCtrlInfo))
                    {
                        InitModuleInfo();
                    }
                }
            
            } 
        }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName
        {
            // Name, serial number, IP and version are read through _devInfo on every call. They
            // therefore change as soon as _devInfo is replaced, including the refresh in Process
            // after a network-config reply.
            get {
                return _devInfo.MainCtrlInfo.MainCtrlAlias;
            }
        }

        /// <summary>
        /// 设备匣e
        /// </summary>
        public string DeviceSerialNo
        {
            get
            {
                return _devInfo.MainCtrlInfo.SerialNo;
            }
        }

        /// <summary>
        /// 设备IP
        /// </summary>
        public IPAddress Ip
        {
            get
            {
                  return _devInfo.ip;
            }

        }

        /// <summary>
        /// 设备选择的网络接口
        /// </summary>
        public IPAddress SelectedIp { get;set;}

        /// <summary>
        /// 设备掩码
        /// </summary>
        public IPAddress Mask
        {
            get
            {
                // The mask arrives as a fixed ASCII byte field padded with NULs. Stripping the
                // NULs yields text such as 255.255.255.0. A field of only NULs gives null, and
                // text that is not an address makes IPAddress.Parse throw.
                string strMask = Encoding.ASCII.GetString(_devInfo.MainCtrlInfo.netcfginfo.ncNetMask).Replace("\0", "");
                if (strMask == "") return null;
                return IPAddress.Parse(strMask);
            }
        }

        /// <summary>
        /// 设备软件版本号
        /// </summary>
        public string Version
        {
            get { return _devInfo.MainCtrlInfo.MCSoftVer; }
        }

        /// <summary>
        /// 设置序列号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public event EventHandler<NetEventArgs> GetSerialed;
        public event EventHandler<NetEventArgs> SetSerialed;
        /// <summary>
        /// 许可证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public event EventHandler<NetEventArgs> GetLicenced;
        public event EventHandler<NetEventArgs> SetLicenced;
        /// <summary>
        /// 读取网络配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public event EventHandler<NetEventArgs> GetNetCfged;
        public event EventHandler<NetEventArgs> SetNetCfged;
        /// <summary>
        /// 设置IP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public event EventHandler<NetEventArgs> SetIPed;
        /// <summary>
        /// 设设备名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public event EventHandler<NetEventArgs> SetAliased;
        //更新事件
        public event EventHandler<NetEventArgs> UpdateImageing;
        public event EventHandler<NetEventArgs> UpdateImaged;
        public static event EventHandler<NetEventArgs> UpdateFileInvalid;

        /// <summary>
        /// PresetInfoParam sets this from the low four bits of a download reply's tag and compares
        /// it before raising TopoRecovered.
        /// </summary>
        public int CurrSceneNum { get; set; }
        /// <summary>
        /// 设备连接状态
        /// True,设备已连接
        /// False,设备未连接
        /// </summary>
        public bool ConnectStatus
        {
            get
            {
                // True only while a device is current and DevManager's address equals this
                // device's IP. Any two LogicDevice objects with the same IP both report connected.
                if (DevManager.CurrentDevice != null && DevManager.Ip.Equals(this.Ip))
                    return true;
                else
                    return false;
            }
        }
        public bool IsConnect 
        {
            get {
                // Reflects the status the device reported in its record, which is separate from
                // ConnectStatus.
                return _devInfo.DevStatus == MainCtrlStatus_e.MAINCTRL_STATUS_ON;
            }
            set { }
        }

        /// <summary>
        /// 设备是否在本接口可操作网段内。
        /// </summary>
        public bool IsInSubNet { get;private set; }

        private VersionModuleInfo _moduleInfo;

        /// <summary>
        /// 设备版本配置
        /// </summary>
        public VersionModuleInfo ModuleInfo
        {
            get { return _moduleInfo; }
            // Every assignment, including both assignments in InitModuleInfo, reruns
            // UpdateModuleInfo so that ModuleType stays in step with ModuleInfo.
            set
            {
                _moduleInfo = value;
                UpdateModuleInfo();
            }
        }

        /// <summary>
        /// 设备型号
        /// </summary>
        public int ModuleType { get; set; }
        
        /// <summary>
        /// Chains to the parameterless constructor first so that Preset and Users exist. It then
        /// stores the record before the subnet check and the model lookup, because both read Ip,
        /// Mask and the record.
        /// </summary>
        public LogicDevice(devinfo _devInfo):this()
        {
            this._devInfo = _devInfo;
            CheckIsInSubNet();
            InitModuleInfo();
        }

        //预置信息
        public PresetInfoParam Preset;
        public UserParam Users;
        public tagUserInfo CurrentUser;
        public LogicDevice() 
        {
            Preset = new PresetInfoParam();
            Users = new UserParam();
        }

        /// <summary>
        /// 判断設備是否在本接口可操作网段内
        /// </summary>
        private void CheckIsInSubNet() 
        {
            ArrayList arData;
            arData = new ArrayList(0);
            SelectedIp=IPAddress.Parse("0.0.0.0");
            
            if (UDP.DectectNetInterface(ref arData))
            {
                string ipstr;
                // Detected interfaces come back as a flat list of triples (address, mask,
                // interface name), so the loop steps by three; six entries describe two
                // interfaces. The first interface for which NetHelper.CompIPSameNat returns 0
                // wins. A null Mask skips every interface.
                for (int i = 0; i < arData.Count; i += 3)
                {
                    string ipv4 = ((IPAddress)arData[i]).ToString();
                    string mask = ((IPAddress)arData[i + 1]).ToString();
                    string interface_nouse = arData[i + 2].ToString();
                    ipstr = Ip.ToString();
                    //比较网络接口的网段IP是否和设备在一个网段内。
                    if (Mask != null && NetHelper.CompIPSameNat(ipstr, Mask.ToString(), ipv4, mask) == 0)
                    {
                        SelectedIp = IPAddress.Parse(ipv4);
                        IsInSubNet = true;
                        return;
                    }
                }
            }
        }
       
        /// <summary>
        /// 初始化主机类型
        /// </summary>
        private void InitModuleInfo() 
        {
            // The model is chosen by matching input and output channel counts (AudioProc[0] and
            // [1]), digital channel counts (DanteChannNum[0] and [1]) and every feature flag
            // against each configured version. All fourteen values must agree.
            AudDev devinfo = _devInfo.MainCtrlInfo;
            //设备模式信息
            int index= Configuration.BasicConfig.ModuleConfig.VersionCfgs.FindIndex(m => 
                { 

                    return m.InChnnNum == devinfo.AudioProc[0]
                    && m.OutChnnNum == devinfo.AudioProc[1]
                    && m.InDigitChnNum == devinfo.DanteChannNum[0]
                    && m.OutDigitChnNum == devinfo.DanteChannNum[1]
                    && m.IsHaveAEC == devinfo.DevMode.IsHaveAEC
                    && m.IsHaveAFC == devinfo.DevMode.IsHaveAFC
                    && m.IsHaveANS == devinfo.DevMode.IsHaveANS
                    && m.IsHaveAutoMixer == devinfo.DevMode.IsHaveAutoMixer
                    && m.IsHaveUSB == devinfo.DevMode.IsHaveUSB
                    && m.IsHaveTEL == devinfo.DevMode.IsHaveTEL
                    && m.IsHaveDante == devinfo.DevMode.IsHaveDante
                    && m.IsHaveDuck == devinfo.DevMode.IsHaveDuck
                    && m.IsHaveSPL == devinfo.DevMode.IsHaveSPL
                    && m.IsHaveDoubleDsp == devinfo.DevMode.IsHaveDoubleDsp;
                });
            // With no exact match, a model is built from the device's own values. It is named
            // after the first configured version plus an asterisk and borrows that version's
            // topology key and name. This path needs VersionCfgs to hold at least one entry, or
            // indexing [0] throws.
            if (index != -1)
            {
                ModuleInfo = Configuration.BasicConfig.ModuleConfig.VersionCfgs[index];              
            }
            else
            {
                //config版本无此设备信息，动态生成
                ModuleInfo = new VersionModuleInfo
                {
                    VersionName = Configuration.BasicConfig.ModuleConfig.VersionCfgs[0].VersionName + "*",                    
                    InChnnNum = devinfo.AudioProc[0],
                    OutChnnNum = devinfo.AudioProc[1],
                    IsHaveAEC = devinfo.DevMode.IsHaveAEC,
                    IsHaveAFC = devinfo.DevMode.IsHaveAFC,
                    IsHaveANS = devinfo.DevMode.IsHaveANS,
                    IsHaveAutoMixer = devinfo.DevMode.IsHaveAutoMixer,
                    IsHaveSPL = devinfo.DevMode.IsHaveSPL,
                    IsHaveDuck = devinfo.DevMode.IsHaveDuck,
                    IsHaveUSB = devinfo.DevMode.IsHaveUSB,
                    IsHaveTEL = devinfo.DevMode.IsHaveTEL,
                    IsHaveDante = devinfo.DevMode.IsHaveDante,
                    IsHaveDoubleDsp = devinfo.DevMode.IsHaveDoubleDsp,
                    InDigitChnNum = (uint)devinfo.DanteChannNum[0],
                    OutDigitChnNum= (uint)devinfo.DanteChannNum[1],
                    TopoKey = Configuration.BasicConfig.ModuleConfig.VersionCfgs[0].TopoKey,
                    TopoName= Configuration.BasicConfig.ModuleConfig.VersionCfgs[0].TopoName
                };
            }
 
        }
        /// <summary>
        /// ModuleType is the index of a configured version that Equals reports equal to ModuleInfo.
        /// Failing that, it is the first version with the same input and output channel counts, and
        /// -1 when neither exists. For example, a synthesized 8-in/8-out model that equals no entry
        /// takes the index of the first 8-in/8-out entry.
        /// </summary>
        private void UpdateModuleInfo()
        { 
            //设备型号获取主机各类型基本信息
            ModuleType = Configuration.BasicConfig.ModuleConfig.VersionCfgs.FindIndex(mc => mc.Equals(ModuleInfo));
            if (ModuleType == -1)
            {
                //version.inf里面无相符合的机器，配了key相同的机器.
                ModuleType = Configuration.BasicConfig.ModuleConfig.VersionCfgs.FindIndex(mc => mc.InChnnNum == ModuleInfo.InChnnNum && mc.OutChnnNum == ModuleInfo.OutChnnNum);
            }
        }

        internal void LogIn(string name ,string psw)
        {
            //连接前设置本经连接的网络接口IP，
            UDP.UdpSetLocalIP(SelectedIp);
            Protocal.LoginOnDev(Ip, name , psw);
        }

        internal void LogOff()
        {
            Protocal.LoginOffDev(Ip);
        }

        /// <summary>
        /// 消息处理
        /// </summary>
        /// <param name="packData"></param>
        internal void Process(CorePackData packData) 
        {
            // Each reply becomes an event with this device as the sender. Request message types
            // and unknown types are consumed without raising anything.
            NetEventArgs netArgs = new NetEventArgs(packData);
            netArgs.Obj = packData.ObjData;
            switch (packData.MessageType)
            {

                case CoreMessageType.MsgSetSerialRes://设置序列号
                    EventHelper.RaiseNetEvent(SetSerialed, this, netArgs);
                    break;
                case CoreMessageType.MsgGetSerialReq:
                    break;
                case CoreMessageType.MsgGetSerialRes:
                    EventHelper.RaiseNetEvent(GetSerialed, this, netArgs);
                    break;

                case CoreMessageType.MsgSetIpReq:
                    break;
                case CoreMessageType.MsgSetIpRes:
                    EventHelper.RaiseNetEvent(SetIPed, this, netArgs);
                    break;

                case CoreMessageType.MsgSetAliasReq:
                    break;
                case CoreMessageType.MsgSetAliasRes:
                    EventHelper.RaiseNetEvent(SetAliased, this, netArgs);
                    break;

                // For a licence-set reply, handlers receive the packet's SubType in Obj instead of
                // its object data.
                case CoreMessageType.MsgSetLicenceRes:
                    netArgs.Obj = packData.SubType;
                    EventHelper.RaiseNetEvent(SetLicenced, this, netArgs);
                    break;
                case CoreMessageType.MsgGetLicenceRes:
                    EventHelper.RaiseNetEvent(GetLicenced, this, netArgs);
                    break;

                case CoreMessageType.MsgGetNetcfgRes:
                    EventHelper.RaiseNetEvent(GetNetCfged, this, netArgs);
                    break;

                // The device record is re-read before SetNetCfged is raised, so handlers see the
                // new network settings. It is written straight into _devInfo, bypassing the
                // DevInfo setter, so ModuleInfo is not recomputed.
                case CoreMessageType.MsgSetNetcfgRes:
                    SubDevice.GetDevInfo(Ip, out _devInfo);
                    EventHelper.RaiseNetEvent(SetNetCfged, this, netArgs);
                    break;

                // Progress packets always raise UpdateImageing. An Interrupt, Failure or DataErr
                // result first also raises the static UpdateFileInvalid, which reaches subscribers
                // attached through any instance.
                case CoreMessageType.MsgPcImageUpRes:
                    //升级中
                    if (netArgs.Result == StrCode.Interrupt
                        || netArgs.Result == StrCode.Failure
                        || netArgs.Result == StrCode.DataErr)
                    {
                        EventHelper.RaiseNetEvent(UpdateFileInvalid, this, netArgs);
                    }
                    EventHelper.RaiseNetEvent(UpdateImageing, this, netArgs);
                    break;
                // The final update reply raises UpdateImaged only on Success; any other result
                // produces no event.
                case CoreMessageType.MsgDevUpdateRes:
                    //升级结束
                    if (packData.Result == StrCode.Success)
                    {
                        EventHelper.RaiseNetEvent(UpdateImaged, this, netArgs);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hands the topology to DevManager's current vertex, whichever device this instance
        /// represents.
        /// </summary>
        public void AnalysisTop(topoGraph_t topo) 
        {
            DevManager.CurrentVertex.AnalysisTop(topo);
        }
    }
}
