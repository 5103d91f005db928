/*
 * Represents one discovered device built from its SubDevice.devinfo record, and exposes its name,
 * serial number, addresses, firmware version and matched module configuration. The devinfo
 * constructor first looks for a local interface on the device's subnet to set SelectedIP and
 * IsInSubNet. It then matches the reported channel counts and feature flags against BasicConfig's
 * version list to set ModuleInfo, which in turn sets ModuleType. LogIn and LogOff send requests
 * through Protocal, and Process turns the device's response packets into the events declared here.
 * Preset, Users and Voice are created empty by the parameterless constructor.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using Tiger.bas.Configuration;
using System.Collections;

namespace Tiger.bas
{
    /*主控批次SubDevice中SubDevice，内容为逻辑信息 和硬件无紧密的关系。
     * 必须由SubDevice.devinfo 实例化
     * 用于存储 静态不变信息，以及存储如场景名称，频率曲线采样点数，静静态变量的值，用静态信息为每次动态信息作为引用。
     */
    public class LogicDevice
    {
        SubDevice.devinfo devInfo;
        public SubDevice.devinfo DevInfo
        {
            get { return devInfo; }
            // Only a reference different from the current one is stored; SelectedIP and IsInSubNet
            // are not recomputed here.
            set 
            {
                if (this.devInfo != value)
                {
                    devInfo = value;
                    if (null != value && null != devInfo && devInfo.MainCtrlInfo.Equals(value.MainCtrlInfo))
                    {
                        InitModuleInfo();
                    }
                }
            }
        }
        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get { return this.devInfo.MainCtrlInfo.MainCtrlAlias; } }
        /// <summary>
        /// 设备序列号
        /// </summary>
        public string DeviceSerialNo { get { return this.devInfo.MainCtrlInfo.SerialNo; } }
        /// <summary>
        /// 设备IP
        /// </summary>

        public IPAddress IP { get { return this.devInfo.ip; } }
        /// <summary>
        /// 所选IP 可能单网卡多IP
        /// </summary>
        public IPAddress SelectedIP { get; set; }
        /// <summary>
        /// 设备子网掩码
        /// </summary>
        public IPAddress Mask
        {
            get
            {
                string s = System.Text.Encoding.ASCII.GetString(devInfo.MainCtrlInfo.netcfginfo.ncNetMask).Replace("\0", "");
                if (s == "") return null;
                return IPAddress.Parse(s);
            }
        }
        /// <summary>
        /// 设备固件版本
        /// </summary>
        public string Version { get { return this.devInfo.MainCtrlInfo.MCSoftVer; } }
        public int CurrSceneNum { get; set; }

        /// <summary>
        /// 设备是否连通
        /// </summary>
        public bool ConnectStatus
        {
            get {
                // True only while the manager has a current device whose IP equals this device's
                // IP.
                return DevManager.CurrentDevice != null && DevManager.IP.Equals(IP);
            }
        }

        /// <summary>
        /// Set only by CheckIsInSubNet, and only when a matching local interface is found.
        /// </summary>
        public bool IsInSubNet { get; private set; }

        private VersionModuleInfo moduleInfo;
        public VersionModuleInfo ModuleInfo { 
            get{return moduleInfo;}
            // Assigning ModuleInfo always recomputes ModuleType from it.
            set { moduleInfo = value;
            UpdateModuleInfo();
            }
        }
        public int ModuleType { get; set; }

        /// <summary>
        /// The chained this() runs first and creates Preset, Users and Voice. devInfo must be
        /// stored before CheckIsInSubNet and InitModuleInfo, because both read it.
        /// </summary>
        public LogicDevice(SubDevice.devinfo _devInfo):this(){
            devInfo = _devInfo;
            CheckIsInSubNet();
            InitModuleInfo();
        }
        /// <summary>
        /// Leaves devInfo unset, so DeviceName, IP, Mask and Version cannot be read until DevInfo
        /// is assigned.
        /// </summary>
        public LogicDevice()
        {
            Preset = new PresetInfoParam();
            Users = new UserParam();
            Voice = new VoiceParam();
        }

        public int DSP1Ratio;
        public int DSP2Ratio;
        public PresetInfoParam Preset;
        public UserParam Users;
        public SubDevice.tagUserInfo CurrentUser;

        public VoiceParam Voice;


        private void CheckIsInSubNet()
        {
            // DectectNetInterface fills this list with flat triples: local IPAddress, subnet mask
            // and MAC. That is why the loop below steps by 3.
            ArrayList mac = new ArrayList(0);
            SelectedIP = IPAddress.Parse("0.0.0.0");
            if (UDP.DectectNetInterface(ref mac))
            {
                for (int i = 0; i < mac.Count; i += 3)
                {
                    string ip = ((IPAddress)mac[i]).ToString();
                    string submask = ((IPAddress)mac[i + 1]).ToString();
                    string macaddress = mac[i + 2].ToString();
                    // A result of 0 from CompIPSameNat counts as the same subnet, and the first
                    // interface that qualifies wins.
                    if (null != Mask && Protocal.CompIPSameNat(IP.ToString(), Mask.ToString(), ip, submask) == 0)
                    {
                        // When the device was seen through a specific source, the interface's MAC
                        // must also equal the MAC recorded for that source in UDP.multiNetIpList.
                        // This keeps a second adapter on the same subnet from being chosen.
                        if (devInfo.sourceIndex != 0)
                         {
                             var mm = UDP.multiNetIpList.FirstOrDefault(m => m.sourceIndex == devInfo.sourceIndex);
                             if (null == mm || mm.mac != macaddress) { continue; }
                         }
                         SelectedIP = IPAddress.Parse(ip);
                         IsInSubNet = true;
                         return;
                    }
                }
            }
        }

        private void InitModuleInfo()
        {
            var dev = devInfo.MainCtrlInfo;
            // Finds the first version config whose input and output channel counts (AudioProc[0]
            // and AudioProc[1]) and every listed feature flag equal the device's.
            int type = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(m => m.InChnnNum == dev.AudioProc[0] && m.OutChnnNum == dev.AudioProc[1] && m.IsHaveAEC == dev.DevMode.IsHaveAEC
                        && m.IsHaveAFC == dev.DevMode.IsHaveAFC && m.IsHaveANS == dev.DevMode.IsHaveANS && m.IsHaveAutoMixer == dev.DevMode.IsHaveAutoMixer
                        && m.IsHaveUSB == dev.DevMode.IsHaveUSB && m.IsHaveTEL == dev.DevMode.IsHaveTEL && m.IsHaveDante == dev.DevMode.IsHaveDante
                        && m.IsHaveDuck == dev.DevMode.IsHaveDuck && m.IsHaveSPL == dev.DevMode.IsHaveSPL);
            if (type != -1)
            {
                ModuleInfo = BasicConfig.ModuleConfig.VersionCfgs[type];
            }
            else
            {
                // With no exact match, builds an ad hoc entry from the device's own counts and
                // flags. It is named after the first config with "*" appended and reuses that
                // config's TopoName, so VersionCfgs must not be empty.
                ModuleInfo = new VersionModuleInfo() { VersionName = BasicConfig.ModuleConfig.VersionCfgs[0].VersionName + "*", InChnnNum = dev.AudioProc[0], OutChnnNum = dev.AudioProc[1], IsHaveAEC = dev.DevMode.IsHaveAEC, IsHaveAFC = dev.DevMode.IsHaveAFC, IsHaveANS = dev.DevMode.IsHaveANS, IsHaveAutoMixer = dev.DevMode.IsHaveAutoMixer, IsHaveSPL = dev.DevMode.IsHaveSPL, IsHaveDuck = dev.DevMode.IsHaveDuck, IsHaveUSB = dev.DevMode.IsHaveUSB, IsHaveTEL = dev.DevMode.IsHaveTEL, IsHaveDante = dev.DevMode.IsHaveDante, TopoName = BasicConfig.ModuleConfig.VersionCfgs[0].TopoName };
            }
        }

        private void UpdateModuleInfo()
        {
            // ModuleType is the index in VersionCfgs of an entry equal to ModuleInfo. When there
            // is none, it falls back to the first entry with the same input and output channel
            // counts, and stays -1 if that also fails.
            ModuleType = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(mc => mc.Equals(ModuleInfo));
            if (ModuleType == -1)
            {
                ModuleType = BasicConfig.ModuleConfig.VersionCfgs.FindIndex(mc => mc.InChnnNum == ModuleInfo.InChnnNum && mc.OutChnnNum == ModuleInfo.OutChnnNum);
            }
        }

        internal void LogIn(string name, string psw)
        {
            // Passes SelectedIP to the UDP layer before the login is sent, so the request is tied
            // to the interface chosen for this device's subnet.
            UDP.UdpSetLocalIP(SelectedIP);
          Protocal.LoginOnDev(IP, name, psw);
        }

        internal void LogOff()
        {
            Protocal.LoginOffDev(IP);
        }

        #region
        public event EventHandler<NetEventArgs> GetSerialed;
        public event EventHandler<NetEventArgs> SetSerialed;
        public event EventHandler<NetEventArgs> GetLicenced;
        public event EventHandler<NetEventArgs> SetLicenced;

        public event EventHandler<NetEventArgs> GetNetCfged;
        public event EventHandler<NetEventArgs> SetNetCfged;

        public event EventHandler<NetEventArgs> SetIPed;
        /// <summary>
        /// 设备别名修改反馈
        /// </summary>
        public event EventHandler<NetEventArgs> SetAliased;
        #endregion
        /// <summary>
        /// 设备更新镜像中
        /// </summary>
        public event EventHandler<NetEventArgs> UpdateImageing;
        /// <summary>
        /// 设备更新镜像完成
        /// </summary>
        public event EventHandler<NetEventArgs> UpdateImaged;
        /// <summary>
        /// 设备更新镜像文件写入出错
        /// </summary>
        public static event EventHandler<NetEventArgs> UpdateFileInvalid;

        /// <summary>
        /// Wraps the packet in NetEventArgs and raises the event that matches its message type; any
        /// other message type is ignored.
        /// </summary>
        internal void Process(Protocal.CorePackData packData)
        {
            NetEventArgs args = new NetEventArgs(packData);
            args.obj = packData.objData;
            switch (packData.messageType)
            {
                case Protocal.eInfoType.MSG_GET_SERIAL_RES://查询读取序列号
                    EventHelper.RaiseNetEvent<NetEventArgs>(this.GetSerialed, this, args);
                    break;
                case Protocal.eInfoType.MSG_SET_SERIAL_RES://修改序列号
                    EventHelper.RaiseNetEvent<NetEventArgs>(this.SetSerialed, this, args);
                    break;
                case Protocal.eInfoType.MSG_SET_ALIAS_RES:
                    EventHelper.RaiseNetEvent<NetEventArgs>(this.SetAliased, this, args);
                    break;
                case Protocal.eInfoType.MSG_SET_IP_RES:
                    EventHelper.RaiseNetEvent<NetEventArgs>(this.SetIPed, this, args);
                    break;
                case Protocal.eInfoType.MSG_SET_LICENCE_RES://修改授权
                    // For licence-set replies, handlers receive the packet's subType in obj
                    // instead of its payload.
                    args.obj = packData.subType;
                    EventHelper.RaiseNetEvent<NetEventArgs>(this.SetLicenced, this, args);
                    break;
                case Protocal.eInfoType.MSG_GET_LICENCE_RES://查询读取授权
                    EventHelper.RaiseNetEvent<NetEventArgs>(this.GetLicenced, this, args);
                    break;
                case Protocal.eInfoType.MSG_SET_NETCFG_RES://修改mau网络配置
                    // Refetches devInfo by IP before raising SetNetCfged, so handlers read the new
                    // network settings. Writing the field directly bypasses the DevInfo setter, so
                    // ModuleInfo is not recomputed.
                    SubDevice.GetDevInfo(IP, out devInfo);//配置成功继续获取
                    EventHelper.RaiseNetEvent<NetEventArgs>(this.SetNetCfged, this, args);
                    break;
                case Protocal.eInfoType.MSG_GET_NETCFG_RES://查询读取mau网络配置
                    EventHelper.RaiseNetEvent<NetEventArgs>(this.GetNetCfged, this, args);
                    break;
                case Protocal.eInfoType.MSG_PC_IMAGE_UP_RES:
                    // Interrupt, Failure and DataErr also raise the static UpdateFileInvalid,
                    // which reaches subscribers of every instance. UpdateImageing is raised
                    // afterwards for every result, failures included.
                    if (args.Result == Protocal.strCode.Interrupt
                        || args.Result == Protocal.strCode.Failure
                        || args.Result == Protocal.strCode.DataErr)
                    {
                        EventHelper.RaiseNetEvent<NetEventArgs>(UpdateFileInvalid, this, args);
                    }
                    Console.WriteLine("args.Result===" + args.Result);
                    EventHelper.RaiseNetEvent<NetEventArgs>(this.UpdateImageing, this, args);
                    break;
                case Protocal.eInfoType.MSG_DEV_UPDATE_RES:
                    // UpdateImaged fires only on Success; any other result of this message is
                    // dropped.
                    if (packData.result == Protocal.strCode.Success)
                    {
                        EventHelper.RaiseNetEvent<NetEventArgs>(this.UpdateImaged, this, args);
                    }
                    break;


                default:
                    break;
            }
        }

        public void AnalysisTop(Topo_S.topoGraph_t topo)
        {
            // Forwards to DevManager.CurrentVertex, whichever device that belongs to, not to state
            // held by this instance.
            DevManager.CurrentVertex.AnalysisTop(topo);
        }
    }
}
