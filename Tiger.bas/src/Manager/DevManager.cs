/*
 * Static hub between the network layer and the UI for device handling. It sends search, login,
 * configuration and GPIO requests through Protocal and turns every reply into static events.
 * Replies reach a queue that Start hands to Protocal.ProtocalInit; a background thread drains that
 * queue and posts each item to the form given to Start, where Process switches on the message
 * type. A successful login makes the matching AvableDevices entry current, and that device's own
 * events are re-raised here. A logout with OffExc starts RecTimer, which asks the lost device for
 * its info every three seconds until a device-list reply leads to a new login. Preset, user, voice
 * and vertex replies go to their own objects, and GPIO replies update GpiOparamList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Timers;
using Tiger.bas.Configuration;
using Tiger.bas.Core;
using Tiger.bas.Helper;
using System.Net;
using System.Linq;
using static Tiger.bas.Core.Protocal;
using static Tiger.bas.Core.SubDevice;

namespace Tiger.bas.Manager
{
    /// <summary>
    /// 设备管理: search, login, the current device and the dispatch of every device reply.
    /// </summary>
    public class DevManager
    {
        /// <summary>
        /// Mirror of 16 GPIO channels. Its entries are written in place by MsgGetGpioRes and
        /// MsgSetGpiochnRes and read by MsgRepGpioRes; the array itself is never replaced.
        /// </summary>
        public static GpiOparam[] GpiOparamList = new GpiOparam[16];
        /// <summary>
        /// Reconnect timer. The private constructor sets its interval, leaves it disabled and
        /// attaches RecTimer_Elapsed, so none of that happens until Instance is first read.
        /// </summary>
        public static MyTimer RecTimer = new MyTimer();
        /// <summary>
        /// Set by a logout reply with OffExc and cleared by the next successful login.
        /// </summary>
        public static bool IsReconnect = false;    //是否掉线重连状态

        public static bool BLoadTopo { get; set; }

        /// <summary>
        /// Search (multicast) address and port. Setting TIGER_MULTICAST ("address" or
        /// "address:port"), default 230.0.0.11:5061. A unicast address sends the search to that
        /// one device.
        /// </summary>
        public static string MultIP = ReadMultIP("230.0.0.11");
        public static int MultPort = ReadMultPort(5061);

        /// <summary>
        /// Device unicast port (setting TIGER_DEVICE_PORT, default 5061); kept in UDP.
        /// </summary>
        public static int DevicePort
        {
            get { return UDP.DevicePort; }
            set { UDP.DevicePort = value; }
        }

        /// <summary>
        /// 连接方式
        /// </summary>
        public enum ConnectType
        {
            NetType,
            OnLineType,
            SerialType,
            DanteType,
        }

        public static ConnectType CtType { get; set; }

        /// <summary>
        /// Address the USB-style packets go to over UDP (Dante link); null sends none.
        /// </summary>
        public static IPAddress CurrentIp { get; set; }

        public static byte SerHead = 0x0C;
        public static bool IsHandleRec;
        public static bool IsReq;

        public static EventHandler LinkEvent;

        public static Font GlobalFont = new Font(FontFamily.GenericSansSerif, 9F);

        /// <summary>
        /// Refresh replaces the whole list with new LogicDevice objects. SetCurrentDevice only
        /// finds devices in the current list, so references taken from an earlier list are not the
        /// ones a login makes current.
        /// </summary>
        public static List<LogicDevice> AvableDevices = new List<LogicDevice>();//全局在线设备队列
        private static LogicDevice currentDevice;
        /// <summary>
        /// The device that was current when it went offline. The reconnect path matches it by
        /// address and logs in again with its stored user.
        /// </summary>
        private static LogicDevice lastDevice;
        public static int LocalDspVer = 0;
        private static IPAddress changingIp;
        private static PresetInfoParam presetInfo;
        private static UserParam user;
        private static VoiceParam voice;
        /// <summary>
        /// One VoiceParam for the whole run. The VoiceParam property exposes it only while a device
        /// is current.
        /// </summary>
        private static VoiceParam voiceParam = new VoiceParam();

        public static event EventHandler<NetEventArgs> GetGpioed;
        public static event EventHandler<NetEventArgs> SetGpioChnned;
        public static event EventHandler<NetEventArgs> GpioLevelUpdated;

        private static string ReadMultIP(string defaultIp)
        {
            string value = Environment.GetEnvironmentVariable("TIGER_MULTICAST");
            if (string.IsNullOrEmpty(value))
                return defaultIp;
            int colon = value.LastIndexOf(':');
            return colon > 0 ? value.Substring(0, colon) : value;
        }

        private static int ReadMultPort(int defaultPort)
        {
            string value = Environment.GetEnvironmentVariable("TIGER_MULTICAST");
            int port;
            if (!string.IsNullOrEmpty(value) && value.LastIndexOf(':') > 0
                && int.TryParse(value.Substring(value.LastIndexOf(':') + 1), out port))
                return port;
            return defaultPort;
        }

        public static LogicDevice CurrentDevice
        {
            get
            {
                return currentDevice;
            }
            // Removes every handler from the old device before adding the same set to the new one.
            // A device that stops being current no longer feeds the static events, and setting the
            // same device again still leaves one subscription.
            private set
            {
                if (currentDevice != null)
                {
                    //device Serial
                    currentDevice.SetSerialed -= currentDevice_SetSerialed;
                    currentDevice.GetSerialed -= currentDevice_GetSerialed;
                    //device NetCfg
                    currentDevice.GetNetCfged -= OnGetNetCfged;
                    currentDevice.SetNetCfged -= OnSetNetCfged;
                    //device Licence
                    currentDevice.GetLicenced -= OnGetLicenced;
                    currentDevice.SetLicenced -= OnSetLicenced;
                    //set IP
                    currentDevice.SetIPed -= currentDevice_SetIPed;
                    //set Alias
                    currentDevice.SetAliased -= currentDevice_SetAliased;
                    //dev update
                    currentDevice.UpdateImageing -= currentDevice_UpdateImageing;
                    currentDevice.UpdateImaged -= currentDevice_UpdateImaged;
                }
                currentDevice = value;
                if (value != null)
                {
                    //device Serial
                    currentDevice.SetSerialed += currentDevice_SetSerialed;
                    currentDevice.GetSerialed += currentDevice_GetSerialed;
                    //device NetCfg
                    currentDevice.GetNetCfged += OnGetNetCfged;
                    currentDevice.SetNetCfged += OnSetNetCfged;
                    //device Licence
                    currentDevice.GetLicenced += OnGetLicenced;
                    currentDevice.SetLicenced += OnSetLicenced;
                    //set IP
                    currentDevice.SetIPed += currentDevice_SetIPed;
                    //set Alias
                    currentDevice.SetAliased += currentDevice_SetAliased;
                    //dev update
                    currentDevice.UpdateImageing += currentDevice_UpdateImageing;
                    currentDevice.UpdateImaged += currentDevice_UpdateImaged;
                }
            }
        }

        /// <summary>
        /// An empty or null topology name falls back to flowchart/default.dat under the application
        /// folder. Otherwise the path is flowchart/&lt;name&gt;.dat.
        /// </summary>
        public static string DefaultTopoPath
        {
            get
            {
                string topoName = BasicConfig.ModuleInfo.TopoName;
                if (topoName == null || topoName == "")
                {
                    topoName = "default";
                }
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flowchart", topoName + ".dat");
            }
        }

        public static IPAddress Ip
        {
            get
            {
                // With no current device the address is SubDevice.VirtualDevIP, so requests sent
                // through Ip still have a target.
                if (currentDevice == null)
                    return IPAddress.Parse(SubDevice.VirtualDevIP);
                return currentDevice.Ip;
            }
        }

        public static bool ConnState
        {
            get
            {
                // Connected means only that a device is current. The value turns false when
                // SetCurrentDeviceOffLine clears it.
                return currentDevice != null;
            }
        }

        public static event EventHandler SearchEvent;

        public static void Refresh(uint topokye)
        {
            // Rebuilds AvableDevices from SubDevice's records for the given topology key, then
            // raises SearchEvent with a null sender and null args. currentDevice still refers to
            // its old object, which is not in the new list.
            ArrayList baseInfo = new ArrayList();
            SubDevice.GetDevInfoList(ref baseInfo, topokye);

            AvableDevices = new List<LogicDevice>();
            foreach (devinfo info in baseInfo)
            {
                AvableDevices.Add(new LogicDevice(info));
            }
            if (SearchEvent != null)
            {
                SearchEvent.Invoke(null, null);
            }
        }

        public static void ModNetConfig(EInfoType msgType, Object data)
        {
            // Sent to the search address MultIP:MultPort, the same target SearchDevice uses,
            // rather than to the current device.
            Protocal.SendDataMutilCast(new IPEndPoint(IPAddress.Parse(MultIP), MultPort), msgType, data);
        }

        public static void SearchDevice()
        {
            // Offline entries are removed from SubDevice's list before the search goes out. MultIP
            // is parsed on every call, so a malformed TIGER_MULTICAST address throws
            // FormatException here.
            SubDevice.DeleteAllOffLineDevFromList();
            Protocal.SearchDevInfo(new IPEndPoint(IPAddress.Parse(MultIP), MultPort));
        }

        public static void LoginOn(LogicDevice logicDevice, String name, String psw)
        {
            // Logs off the current device first. logicDevice becomes current only when its
            // MsgLoginRes reply succeeds in Process.
            LoginOff();
            logicDevice.LogIn(name, psw);
        }

        public static void LoginOff()
        {
            // Only asks the device to log off. currentDevice is cleared later in Process, when a
            // matching logout reply reports OffSuccess, OffDead, OffForce or OffExc.
            if (currentDevice != null)
            {
                CurrentDevice.LogOff();
            }
        }

        /// <summary>
        /// Makes another device that is still logged in the current one, by handling its stored
        /// login reply again.
        /// </summary>
        public static void ToggleDev(CorePackData loginPack)
        {
            // Running the stored reply through Process again raises DeviceLogining and
            // DeviceLogined and repeats the GPIO and topology requests.
            Process(loginPack);
        }

        static void currentDevice_SetAliased(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetAliased, sender, e);
        }

        static void currentDevice_SetIPed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetIPed, sender, e);
        }

        static void currentDevice_UpdateImageing(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(UpdateImageing, sender, e);
        }

        static void currentDevice_UpdateImaged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(UpdateImaged, sender, e);
        }

        public static void GetSerial()
        {
            // This helper, and the serial, net-config, licence, device-info and upgrade helpers
            // below, read currentDevice.Ip and throw NullReferenceException when no device is
            // current. Replies come back through that device's events, which the CurrentDevice
            // setter forwards to the static events here.
            Protocal.GetSerialInfo(currentDevice.Ip);
        }

        public static void SetSerialInfo(SerialInfo serialInfo)
        {
            Protocal.SetSerialInfo(currentDevice.Ip, serialInfo);
        }

        static void currentDevice_SetSerialed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetSerialed, sender, e);
        }

        static void currentDevice_GetSerialed(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetSerialed, sender, e);
        }

        public static void GetNetConfig()
        {
            Protocal.GetNetCfgInfo(currentDevice.Ip);
        }

        public static void SetNetConfig(NetCfgInfo config)
        {
            Protocal.SetNetCfgInfo(currentDevice.Ip, config);
            // The requested address is stored after the request is sent.
            changingIp = config.Ip;
        }

        static void OnSetNetCfged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetNetCfged, sender, e);
        }

        static void OnGetNetCfged(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetNetCfged, sender, e);
        }

        public static void GetLicenceInfo()
        {
            Protocal.GetLicenceInfo(currentDevice.Ip);
        }

        public static void SetLicenceInfo(String license)
        {
            Protocal.SetLicenceInfo(currentDevice.Ip, license);
        }

        static void OnSetLicenced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetLicenced, sender, e);
        }

        static void OnGetLicenced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetLicenced, sender, e);
        }

        public static bool GetDevInfo(out devinfo devInfo)
        {
            return SubDevice.GetDevInfo(currentDevice.Ip, out devInfo);
        }

        public static bool UpgradeDev(String filePath)
        {
            return Protocal.UpgradeDev(currentDevice.Ip, filePath);
        }

        internal static void SetCurrentDevice(IPAddress ip, Object ob)
        {
            // Nothing happens when ip is not in AvableDevices, for example after a Refresh that
            // dropped it; the current device then stays unchanged. ob is the login reply's data
            // and must be a tagUserInfo.
            if (AvableDevices.Where(p => p.Ip.Equals(ip)).ToList().Count > 0)
            {
                LogicDevice device = AvableDevices.Where(p => p.Ip.Equals(ip)).ToList()[0];
                device.CurrentUser = (tagUserInfo)ob;
                CurrentDevice = device;
            }
        }

        internal static void SetCurrentDeviceOffLine(IPAddress ip)
        {
            // Only the device matching ip is cleared. It is kept in lastDevice for the reconnect
            // path, and clearing CurrentDevice also detaches its handlers.
            if (CurrentDevice != null && ip.Equals(CurrentDevice.Ip))
            {
                lastDevice = currentDevice;
                CurrentDevice = null;
            }
        }

        public static event EventHandler<NetEventArgs> GetDeviceListed;

        public static event EventHandler<NetEventArgs> SetMultiNetCfged;

        public static event EventHandler<NetEventArgs> DeviceLogining;

        public static event EventHandler<NetEventArgs> DeviceReconnect;

        public static event EventHandler<NetEventArgs> DeviceRecSucc;

        public static event EventHandler<NetEventArgs> DeviceLogined;

        public static event EventHandler<NetEventArgs> DeviceLogoff;

        public static event EventHandler<NetEventArgs> DeviceLoginTimeOut;

        public static event EventHandler<NetEventArgs> GetSerialed;

        public static event EventHandler<NetEventArgs> SetSerialed;

        public static event EventHandler<NetEventArgs> GetNetCfged;

        public static event EventHandler<NetEventArgs> SetNetCfged;

        public static event EventHandler<NetEventArgs> GetLicenced;

        public static event EventHandler<NetEventArgs> SetLicenced;

        public static event EventHandler<NetEventArgs> SetIPed;

        public static event EventHandler<NetEventArgs> SetAliased;

        public static event EventHandler<NetEventArgs> UpdateImageing;

        public static event EventHandler<NetEventArgs> UpdateImaged;

        public static event EventHandler<NetEventArgs> UpdateDev;

        public static event EventHandler<NetEventArgs> UpdateFaied;

        public static event EventHandler<NetEventArgs> GetPanelCtfed;

        public static event EventHandler<NetEventArgs> SetPanelCtfed;

        public static event EventHandler<NetEventArgs> UsbFileListGetted;

        public static event EventHandler<NetEventArgs> UsbPlayStatusGetted;

        public static event EventHandler<NetEventArgs> UsbPlayListGetted;

        public static event EventHandler<NetEventArgs> UsbWriteRes;

        public static event EventHandler<NetEventArgs> TelEvent;

        public static event EventHandler<NetEventArgs> DanteEvent;

        /// <summary>
        /// Replies of the USB-style framing over the Dante link (no receive path for it yet).
        /// </summary>
        public static event EventHandler<USBEventArgs> DanteMsg;

        // replies to MsgDspTopoManageReq, by action (EDSPTopoAction)
        public static event EventHandler<NetEventArgs> PresetNewGeted;

        public static event EventHandler<NetEventArgs> PresetNewAdded;

        public static event EventHandler<NetEventArgs> PresetNewDeleted;

        public static event EventHandler<NetEventArgs> PresetSetName;

        public static event EventHandler<NetEventArgs> PresetSetDef;

        //掉线重连
        public static void Reconnection(IPAddress rec_ip)
        {
            // Only asks rec_ip for its device info. The login itself happens when that
            // MsgGetDevRes reply reaches Process while IsReconnect is set.
            GetSpecialDevInfo(rec_ip);
        }

        public static void Process(CorePackData packData)
        {
            // One NetEventArgs is shared by all handlers of a reply. Some cases change its MsgTag
            // or Obj before raising.
            NetEventArgs netEvent = new NetEventArgs(packData);
            switch (packData.MessageType)
            {
                case EInfoType.MsgLoginRes:
                    // Raised for every login reply, before the result is checked, with the
                    // previous current device as sender.
                    EventHelper.RaiseNetEvent(DeviceLogining, currentDevice, netEvent);
                    if (packData.Result == StrCode.Success)
                    {
                        // A successful login during reconnection ends it: the flag is cleared and
                        // RecTimer stops before the device is made current.
                        if (IsReconnect)
                        {
                            IsReconnect = false;
                            EventHelper.RaiseNetEvent(DeviceRecSucc, currentDevice, netEvent);
                            RecTimer.Stop();
                        }
                        SetCurrentDevice(packData.Ip, packData.ObjData);
                        EventHelper.RaiseNetEvent(DeviceLogined, currentDevice, netEvent);
                        // currentDevice is dereferenced here, so SetCurrentDevice above must have
                        // found packData.Ip in AvableDevices.
                        Protocal.GetDevGpioLevel(currentDevice.Ip);
                        Protocal.GetDevGpioLevel(currentDevice.Ip);
                        //读取topo
                        Protocal.DownloadTopoMat(currentDevice.Ip, 0xff, 0xff, "");
                    }
                    else if (packData.Result == StrCode.TimeOut)
                    {
                        EventHelper.RaiseNetEvent(DeviceLoginTimeOut, currentDevice, netEvent);
                    }
                    break;
                case EInfoType.MsgLogoutRes:   //登出操作设备的下线要通知
                    if (CurrentDevice != null)
                    {
                        if (CurrentDevice.Ip.Equals(packData.Ip))
                        {
                            // OffSuccess, OffDead and OffForce clear the current device before
                            // DeviceLogoff is raised, so those handlers get a null sender. Any
                            // other result leaves the device current.
                            if (packData.Result == StrCode.OffSuccess
                                || packData.Result == StrCode.OffDead
                                || packData.Result == StrCode.OffForce)
                            {
                                SubDevice.SetDevOffLine(packData.Ip);
                                SetCurrentDeviceOffLine(packData.Ip);
                            }
                            EventHelper.RaiseNetEvent(DeviceLogoff, currentDevice, netEvent);
                            //让panel出现再次重连提示窗口
                            if (packData.Result == StrCode.OffExc)
                            {
                                // With OffExc, the device is cleared only after DeviceLogoff, so
                                // those handlers still see it. RecTimer then stores the lost
                                // address and starts, and DeviceReconnect is raised with a null
                                // sender.
                                SubDevice.SetDevOffLine(packData.Ip);
                                SetCurrentDeviceOffLine(packData.Ip);
                                IsReconnect = true;
                                RecTimer.SetNum(packData.Ip);
                                RecTimer.Start();
                                EventHelper.RaiseNetEvent(DeviceReconnect, currentDevice, netEvent);
                            }
                        }
                    }
                    break;
                case EInfoType.MsgGetDevRes:
                    // During reconnection, each device-list reply refreshes AvableDevices. If the
                    // last device is back, matched by address text, it is logged in again with the
                    // user stored on lastDevice.
                    if (IsReconnect && LastDevice != null)
                    {
                        Refresh(BasicConfig.ModuleInfo.TopoKey);
                        LogicDevice lastdev = AvableDevices.Find(d => d.Ip.ToString() == LastDevice.Ip.ToString());
                        if (lastdev != null)
                        {
                            // User name and password are byte arrays decoded with the system
                            // default encoding. Any trailing zero bytes become '\0' characters in
                            // the strings.
                            LoginOn(lastdev, System.Text.Encoding.Default.GetString(LastLoginUser.UserName), System.Text.Encoding.Default.GetString(LastLoginUser.Password));
                        }
                    }
                    EventHelper.RaiseNetEvent(GetDeviceListed, CurrentDevice, netEvent);
                    break;
                case EInfoType.MsgMultiNetCfgRes:
                    EventHelper.RaiseNetEvent(SetMultiNetCfged, CurrentDevice, netEvent);
                    break;
                case EInfoType.MsgDevUpdateRes:
                    // Any result other than Success raises UpdateFaied.
                    if (packData.Result == StrCode.Success)
                    {
                        EventHelper.RaiseNetEvent(UpdateDev, CurrentDevice, netEvent);
                    }
                    else
                    {
                        EventHelper.RaiseNetEvent(UpdateFaied, CurrentDevice, netEvent);
                    }
                    break;
                case EInfoType.MsgGetPanelcfgRes:
                    EventHelper.RaiseNetEvent(GetPanelCtfed, CurrentDevice, netEvent);
                    break;
                case EInfoType.MsgSetPanelcfgRes:
                    EventHelper.RaiseNetEvent(SetPanelCtfed, CurrentDevice, netEvent);
                    break;
                case EInfoType.MsgUsbPlayRes:
                    // The acknowledgement code from the raw message is copied into MsgTag so USB
                    // play listeners can read it without unpacking the message.
                    netEvent.MsgTag = (short)packData.NetMsg.MsgAck;
                    EventHelper.RaiseNetEvent(UsbPlayStatusGetted, CurrentDevice, netEvent);
                    break;
                case EInfoType.MsgUsbListRes:
                    EventHelper.RaiseNetEvent(UsbFileListGetted, CurrentDevice, netEvent);
                    break;
                // The playlist arrives in numbered chunks, with MsgNum counting from 0. The last
                // chunk is tagged with 8 so listeners know the list is complete. For example, with
                // MsgTotalnum 3, chunks 0 and 1 each request the next one, and chunk 2 gets the
                // tag and stops.
                case EInfoType.MsgUsbReadRes:
                    if (packData.NetMsg.MsgNum + 1 == packData.NetMsg.MsgTotalnum)
                        netEvent.MsgTag = 8;
                    EventHelper.RaiseNetEvent(UsbPlayListGetted, currentDevice, netEvent);
                    if (packData.NetMsg.MsgNum + 1 != packData.NetMsg.MsgTotalnum && CurrentDevice != null)
                    {
                        // The follow-up asks for chunk MsgNum + 1 of /playlist.m3u, with the path
                        // zero-padded to 1023 bytes. It is sent only while a device is current.
                        UsbFileItem item = new UsbFileItem();
                        item.type = 1;
                        item.path = new byte[1023];
                        byte[] bytes = System.Text.Encoding.Default.GetBytes("/playlist.m3u");
                        Array.Copy(bytes, item.path, bytes.Length);
                        Protocal.GetUsbPlayList(CurrentDevice.Ip, item, (ushort)(packData.NetMsg.MsgNum + 1), packData.NetMsg.MsgTotalnum);
                    }
                    break;
                case EInfoType.MsgUsbWriteRes:
                    EventHelper.RaiseNetEvent(UsbWriteRes, CurrentDevice, netEvent);
                    break;

                case EInfoType.MsgTelRes:
                    EventHelper.RaiseNetEvent(TelEvent, CurrentDevice, netEvent);
                    break;
                case EInfoType.MsgDanteRes:
                    EventHelper.RaiseNetEvent(DanteEvent, CurrentDevice, netEvent);
                    break;
                case EInfoType.MsgDspTopoManageRes:
                    // MsgSub carries the topology action. Only the four actions listed raise an
                    // event; any other value raises nothing.
                    switch ((EDSPTopoAction)packData.NetMsg.MsgSub)
                    {
                        case EDSPTopoAction.DSP_TOPO_GET:
                            EventHelper.RaiseNetEvent(PresetNewGeted, CurrentDevice, netEvent);
                            break;
                        case EDSPTopoAction.DSP_TOPO_ADD:
                            EventHelper.RaiseNetEvent(PresetNewAdded, CurrentDevice, netEvent);
                            break;
                        case EDSPTopoAction.DSP_TOPO_DELETE:
                            EventHelper.RaiseNetEvent(PresetNewDeleted, CurrentDevice, netEvent);
                            break;
                        case EDSPTopoAction.DSP_TOPO_SET_PRESET_NAME:
                            EventHelper.RaiseNetEvent(PresetSetName, CurrentDevice, netEvent);
                            break;
                    }
                    break;
                // Rebuilds all 16 GPIO channel mirrors from the device's cached GPIO info.
                // GpiOparamList has 16 entries and the loop indexes all of them, so GpioChan must
                // hold at least 16 entries.
                case EInfoType.MsgGetGpioRes:
                    gpioinfo_t gpioInfo = new gpioinfo_t();
                    // The channel data comes from SubDevice's cached GPIO info for Ip, not from
                    // the reply itself. With no device current, Ip is the virtual device address.
                    SubDevice.GetDevGpioInfoFromList(Ip, ref gpioInfo);
                    for (int i = 0; i < 16; i++)
                    {
                        GpiOparamList[i].GpioDirect = gpioInfo.GpioChan[i].Direct;
                        GpiOparamList[i].Onoff = (gpioInfo.GpioChan[i].On == 1) ? true : false;
                        GpiOparamList[i].ControlType = gpioInfo.GpioChan[i].Type;
                        // Direct 0 is input and 1 is output. For any other direction only the
                        // three fields above are updated.
                        if (gpioInfo.GpioChan[i].Direct == 0)//For Input
                        {
                            // The trigger enum maps to 1 to 4 in order: rising edge, falling edge,
                            // rising set-select, falling set-select. Any other trigger leaves the
                            // previous Trigger in place.
                            gpioTrigType_e type = gpioInfo.GpioChan[i].Trigger;
                            switch (type)
                            {
                                case gpioTrigType_e.RISING_EDGE:
                                    GpiOparamList[i].Trigger = 1;
                                    break;
                                case gpioTrigType_e.FALLING_EDGE:
                                    GpiOparamList[i].Trigger = 2;
                                    break;
                                case gpioTrigType_e.RISING_SETSELECT:
                                    GpiOparamList[i].Trigger = 3;
                                    break;
                                case gpioTrigType_e.FALLING_SETSELECT:
                                    GpiOparamList[i].Trigger = 4;
                                    break;
                            }
                            SetGpioInput(ref GpiOparamList[i], gpioInfo.GpioChan[i]);
                        }

                        if (gpioInfo.GpioChan[i].Direct == 1)//For Output
                        {
                            SetGpioOutput(ref GpiOparamList[i], gpioInfo.GpioChan[i]);
                        }
                    }
                    EventHelper.RaiseNetEvent(GetGpioed, null, netEvent);
                    break;
                case EInfoType.MsgSetGpiochnRes:
                    // The update is applied only on success and when the channel Index is 0 to 15.
                    // SetGpioChnned is raised either way.
                    if (packData.Result == StrCode.Success
                        && ((gpiochan_t)packData.ObjData).Index < GpiOparamList.Length)
                    {
                        gpiochan_t gpioChan = (gpiochan_t)packData.ObjData;
                        uint index = gpioChan.Index;
                        GpiOparamList[index].GpioDirect = gpioChan.Direct;
                        GpiOparamList[index].Onoff = (gpioChan.On == 1) ? true : false;
                        GpiOparamList[index].ControlType = gpioChan.Type;
                        if (gpioChan.Direct == 0)//For Input
                        {
                            GpiOparamList[index].Trigger = (uint)gpioChan.Trigger;
                            SetGpioInput(ref GpiOparamList[index], gpioChan);
                        }

                        if (gpioChan.Direct == 1)//For Output
                        {
                            SetGpioOutput(ref GpiOparamList[index], gpioChan);
                        }
                    }
                    EventHelper.RaiseNetEvent(SetGpioChnned, null, netEvent);
                    break;
                case EInfoType.MsgRepGpioRes:
                    // Builds one level byte for each of the first 8 channels: 0 when the channel
                    // is off, the reported byte for an input, and the reported byte plus 2 for an
                    // output. For example an output reporting 1 gives 3, and an input reporting 1
                    // gives 1. msg_data must hold at least 8 bytes.
                    List<byte> data = new List<byte>();
                    TagNetMsg msg = (TagNetMsg)netEvent.Obj;
                    for (int i = 0; i < 8; i++)
                    {
                        if (GpiOparamList[i].Onoff == false)
                        {
                            data.Add(0);
                        }
                        else
                        {
                            if (GpiOparamList[i].GpioDirect == 1)
                            {
                                data.Add((byte)((msg.msg_data[i]) + 2));
                            }
                            else
                            {
                                data.Add(msg.msg_data[i]);
                            }
                        }
                    }
                    // The byte list replaces the raw message in Obj, so GpioLevelUpdated handlers
                    // receive a List<byte>.
                    netEvent.Obj = data;
                    EventHelper.RaiseNetEvent(GpioLevelUpdated, null, netEvent);
                    break;
                case EInfoType.MsgGetPresetRes:
                case EInfoType.MsgSetPresetNameRes:
                case EInfoType.MsgPcTopoLoadRes:
                case EInfoType.MsgPcTopoSaveRes:
                case EInfoType.MsgPcTopoUpRes:
                case EInfoType.MsgPcTopoDownRes:
                case EInfoType.MsgXmlDownRes:
                case EInfoType.MsgDspTopoRes:
                case EInfoType.MsgPcTopoRecoverRes:
                case EInfoType.MsgPcTopoRecoverAllRes:
                    // Preset and topology replies go to the current device's preset object; with
                    // no current device they are dropped.
                    if (CurrentPresetInfo != null)
                        CurrentPresetInfo.Process(packData);
                    break;
                case EInfoType.MsgSetUserRes:
                case EInfoType.MsgGetUserRes:
                    if (UserParam != null)
                        UserParam.Process(packData);
                    break;
                case EInfoType.MsgSetTraceRes:
                case EInfoType.MsgGetTraceRes:
                    if (VoiceParam != null)
                        VoiceParam.Process(packData);
                    break;
                case EInfoType.MsgSetVertexRes:
                case EInfoType.MsgLevelReportRes:
                case EInfoType.MsgSysmuteGetRes:
                case EInfoType.MsgSysmuteSetRes:
                    // CurrentVertex is created in Start and does not depend on the current device.
                    // Before Start these replies are dropped.
                    if (CurrentVertex != null)
                        CurrentVertex.Process(packData);
                    break;
                default:
                    // Remaining replies reach the current device only when they come from its
                    // address; replies from other devices are dropped.
                    if (currentDevice != null)
                    {
                        if (currentDevice.Ip.Equals(packData.Ip))
                        {
                            currentDevice.Process(packData);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Input action of one GPIO channel, decoded from Buff as the struct its Type selects.
        /// </summary>
        private static void SetGpioInput(ref GpiOparam param, gpiochan_t chan)
        {
            // chan.Type is read as an input type here and as an output type in SetGpioOutput. Buff
            // is converted to the struct matching that type and written into param in place.
            // GI_NONE or an unlisted type changes nothing.
            gpioInputType_e inType = (gpioInputType_e)chan.Type;
            switch (inType)
            {
                case gpioInputType_e.GI_NONE:
                    break;
                case gpioInputType_e.GI_MIX:
                    GiMix_t sMix = (GiMix_t)DataPack.ToStruct(chan.Buff, typeof(GiMix_t));
                    param.SetMix.InputChannel = sMix.InputChn;
                    param.SetMix.OutputChannel = sMix.OutputChn;
                    break;
                case gpioInputType_e.GI_MUTE:
                    GiMute_t sMute = (GiMute_t)DataPack.ToStruct(chan.Buff, typeof(GiMute_t));
                    param.SetMute.Direct = sMute.Tpye;
                    param.SetMute.Channel = sMute.Channel;
                    break;
                case gpioInputType_e.GI_SCENE:
                    GpioScene_t scene = (GpioScene_t)DataPack.ToStruct(chan.Buff, typeof(GpioScene_t));
                    param.GScene.Scene = scene.Preset;
                    break;
                case gpioInputType_e.GI_UARTCMD:
                    UartCmd_t cmd = (UartCmd_t)DataPack.ToStruct(chan.Buff, typeof(UartCmd_t));
                    param.SetCmd.Cmd = cmd.Cmd;
                    break;
                case gpioInputType_e.GI_VOLUME:
                    GiVolume_t giVol = (GiVolume_t)DataPack.ToStruct(chan.Buff, typeof(GiVolume_t));
                    param.SetLevel.Direct = giVol.Tpye;
                    param.SetLevel.Channel = giVol.Channel;
                    param.SetLevel.Step = giVol.Step;
                    param.SetLevel.CtrlType = giVol.Up;
                    break;
            }
        }

        /// <summary>
        /// Output level and action of one GPIO channel.
        /// </summary>
        private static void SetGpioOutput(ref GpiOparam param, gpiochan_t chan)
        {
            // OutLevel is copied for every output type. GO_NONE, GO_SYSMUTE and GO_SYSFAILURE read
            // nothing from Buff.
            param.OutLevel = chan.OutLevel;
            gpioOutputType_e outType = (gpioOutputType_e)chan.Type;
            switch (outType)
            {
                case gpioOutputType_e.GO_NONE:
                    break;
                case gpioOutputType_e.GO_SYSMUTE:
                    break;
                case gpioOutputType_e.GO_SYSFAILURE:
                    break;
                case gpioOutputType_e.GO_METLIMIT:
                    GoMeterLimit_t limit = (GoMeterLimit_t)DataPack.ToStruct(chan.Buff, typeof(GoMeterLimit_t));
                    param.DisLevel.Direct = limit.MeterTpye;
                    param.DisLevel.Channel = limit.Channel;
                    param.DisLevel.Limit = limit.Limit;
                    break;
                case gpioOutputType_e.GO_MUTE:
                    GOMute_t outMute = (GOMute_t)DataPack.ToStruct(chan.Buff, typeof(GOMute_t));
                    param.DisMute.Direct = outMute.Tpye;
                    param.DisMute.Channel = outMute.Channel;
                    break;
                case gpioOutputType_e.GO_SCENE:
                    GpioScene_t outScene = (GpioScene_t)DataPack.ToStruct(chan.Buff, typeof(GpioScene_t));
                    param.GScene.Scene = outScene.Preset;
                    break;
            }
        }

        private static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            // Attached to DeviceLogined in Start. Asks for GPIO configuration and levels, then
            // subscribes to the device's preset, user and voice events so they are re-raised as
            // static events.
            GetGpioInfo();
            GetGpioLevel();
            if (CurrentPresetInfo != null)
            {
                // The objects are stored so that DevManager_DeviceLogoff can later detach from
                // these same instances.
                presetInfo = CurrentPresetInfo;
                presetInfo.PresetGeted += presetInfo_PresetGeted;
                presetInfo.PresetNameSeted += presetInfo_PresetNameSeted;
                presetInfo.TopoSaved += presetInfo_TopoSaved;
                presetInfo.TopoLoaded += presetInfo_TopoLoaded;
                presetInfo.TopoUpLoaded += presetInfo_TopoUpLoaded;
                presetInfo.TopoUpLoading += presetInfo_TopoUpLoading;
                presetInfo.TopoDownLoaded += presetInfo_TopoDownLoaded;
                presetInfo.TopoDownLoading += presetInfo_TopoDownLoading;
                presetInfo.TopoRecovered += presetInfo_TopoRecovered;
                presetInfo.TopoRecoveredAll += presetInfo_TopoRecoveredAll;
                presetInfo.TopoAnalysised += presetInfo_TopoAnalysised;

                // user and voice are set only inside this branch, so they stay null when the
                // device has no preset object.
                user = UserParam;
                user.GetUsered += user_GetUsered;
                user.SetUsered += user_SetUsered;

                voice = VoiceParam;
                voice.GetAutoTraced += voice_GetAutoTraced;
                voice.SetAutoTraced += voice_SetAutoTraced;
            }
        }

        static void presetInfo_TopoAnalysised(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoAnalysised, sender, e);
        }

        private static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Attached to DeviceLogoff. It detaches from the stored objects, not the current ones,
            // so the right handlers are removed even after the current device has changed or been
            // cleared.
            if (presetInfo != null)
            {
                presetInfo.PresetGeted -= presetInfo_PresetGeted;
                presetInfo.PresetNameSeted -= presetInfo_PresetNameSeted;
                presetInfo.TopoSaved -= presetInfo_TopoSaved;
                presetInfo.TopoLoaded -= presetInfo_TopoLoaded;
                presetInfo.TopoUpLoaded -= presetInfo_TopoUpLoaded;
                presetInfo.TopoUpLoading -= presetInfo_TopoUpLoading;
                presetInfo.TopoDownLoaded -= presetInfo_TopoDownLoaded;
                presetInfo.TopoDownLoading -= presetInfo_TopoDownLoading;
                presetInfo.TopoRecovered -= presetInfo_TopoRecovered;
                presetInfo.TopoRecoveredAll -= presetInfo_TopoRecoveredAll;
                presetInfo.TopoAnalysised -= presetInfo_TopoAnalysised;
            }
            presetInfo = null;

            if (user != null)
            {
                user.GetUsered -= user_GetUsered;
                user.SetUsered -= user_SetUsered;
            }
            user = null;

            if (voice != null)
            {
                voice.GetAutoTraced -= voice_GetAutoTraced;
                voice.SetAutoTraced -= voice_SetAutoTraced;
            }
            voice = null;
        }

        private static void DevManager_TopoDownloaded(object sender, NetEventArgs e)
        {
            // Attached to TopoDownLoaded in Start; reloads every user after a topology download.
            // It needs user, which only DevManager_DeviceLogin sets.
            user.GetAllUser();
        }

        public static void SetChnn(gpiochan_t gpioChan)
        {
            // The GPIO requests here go to Ip, so they reach the virtual device address when no
            // device is current.
            Protocal.SetDevGpioChnnInfo(Ip, gpioChan);
        }

        public static void GetGpioInfo()
        {
            Protocal.GetDevGpioInfo(Ip);
        }

        public static void GetGpioLevel()
        {
            Protocal.GetDevGpioLevel(Ip);
        }

        public static event EventHandler<NetEventArgs> PresetGeted;

        public static event EventHandler<NetEventArgs> PresetNameSeted;

        public static event EventHandler<NetEventArgs> TopoSaved;

        public static event EventHandler<NetEventArgs> TopoLoaded;

        public static event EventHandler<NetEventArgs> TopoUpLoaded;

        public static event EventHandler<NetEventArgs> TopoUpLoading;

        public static event EventHandler<NetEventArgs> TopoDownLoaded;

        public static event EventHandler<NetEventArgs> TopoAnalysised;

        public static event EventHandler<NetEventArgs> TopoDownLoading;

        public static event EventHandler<NetEventArgs> TopoRecovered;

        public static event EventHandler<NetEventArgs> TopoRecoveredAll;

        static void presetInfo_TopoUpLoading(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoUpLoading, sender, e);
        }

        static void presetInfo_TopoRecoveredAll(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoRecoveredAll, sender, e);
        }

        static void presetInfo_TopoRecovered(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoRecovered, sender, e);
        }

        static void presetInfo_TopoDownLoading(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoDownLoading, sender, e);
        }

        static void presetInfo_PresetGeted(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(PresetGeted, sender, e);
        }

        static void presetInfo_PresetNameSeted(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(PresetNameSeted, sender, e);
        }

        static void presetInfo_TopoSaved(object sender, NetEventArgs e)
        {
            // The global modified flag is cleared before listeners run, so they see the topology
            // as saved.
            ParmControl.ParamModified = false;
            EventHelper.RaiseNetEvent(TopoSaved, sender, e);
        }

        static void presetInfo_TopoLoaded(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoLoaded, sender, e);
        }

        static void presetInfo_TopoUpLoaded(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoUpLoaded, sender, e);
        }

        static void presetInfo_TopoDownLoaded(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(TopoDownLoaded, sender, e);
        }

        public static PresetInfoParam CurrentPresetInfo
        {
            get
            {
                // The current device's preset object; null without a current device, which makes
                // Process drop preset replies.
                if (CurrentDevice != null)
                    return CurrentDevice.Preset;
                return null;
            }
        }
        public static event EventHandler<NetEventArgs> GetUsered;
        public static event EventHandler<NetEventArgs> SetUsered;
        public static event EventHandler<EventArgs> CurrentUserChanged;

        static void user_SetUsered(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetUsered, sender, e);
        }

        static void user_GetUsered(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetUsered, sender, e);
        }

        /// <summary>
        /// The current device's user list; null without a current device.
        /// </summary>
        public static UserParam UserParam
        {
            get
            {
                return CurrentDevice != null ? CurrentDevice.Users : null;
            }
        }

        public static tagUserInfo LastLoginUser
        {
            get
            {
                // With no last device this returns a new empty tagUserInfo. The setter needs
                // lastDevice to be set.
                if (lastDevice != null)
                    return lastDevice.CurrentUser;
                return new tagUserInfo();
            }
            set
            {
                lastDevice.CurrentUser = value;
            }
        }

        public static tagUserInfo CurrentUser
        {
            get
            {
                // Both accessors need a current device. Setting a user raises CurrentUserChanged
                // with a null sender.
                return CurrentDevice.CurrentUser;
            }
            set
            {
                CurrentDevice.CurrentUser = value;
                if (CurrentUserChanged != null)
                {
                    CurrentUserChanged(null, EventArgs.Empty);
                }
            }
        }
        public static event EventHandler<NetEventArgs> GetAutoTraced;
        public static event EventHandler<NetEventArgs> SetAutoTraced;

        static void voice_SetAutoTraced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetAutoTraced, sender, e);
        }

        static void voice_GetAutoTraced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetAutoTraced, sender, e);
        }

        /// <summary>
        /// Voice tracking of the current device (it always talks to DevManager.Ip); null without a
        /// current device.
        /// </summary>
        public static VoiceParam VoiceParam
        {
            get
            {
                // The same shared instance is returned for every device.
                return CurrentDevice != null ? voiceParam : null;
            }
        }
        private static VertexCollection vertexCollection;
        public static VertexCollection CurrentVertex
        {
            get
            {
                // Null until Start creates it.
                return vertexCollection;
            }
        }

        /// <summary>
        /// 发送设备信息请求
        /// </summary>
        /// <param name="targetIP">目标设备IP</param>
        /// <returns>成功</returns>
        public static bool GetSpecialDevInfo(IPAddress targetIP)
        {
            return Protocal.GetSpecialDevInfo(targetIP);
        }

        /// <summary>
        /// 恢复TOPO到DSP
        /// </summary>
        public static bool RecoverTopo(IPAddress targetIP, uint Topokey, uint desTopo, uint desPreset)
        {
            return Protocal.RecoverTopo(targetIP, Topokey, desTopo, desPreset);
        }

        /// <summary>
        /// 恢复所有TOPO
        /// </summary>
        public static bool RecoverAllTopo(IPAddress targetIP)
        {
            return Protocal.RecoverAllTopo(targetIP);
        }

        private static DevManager instance;
        private Thread ProcThread;
        private bool ThreadEnd = false;

        public bool Start(IPAddress LocalIP, Queue<CorePackData> InterFaceList, object locker)
        {
            // Adds the login, logoff and topology-download handlers, creates the vertex
            // collection, then opens UDP on LocalIP and starts Protocal with the shared queue and
            // lock. Each call adds the handlers again. A false from UDP stops before Protocal
            // starts.
            DeviceLogined += DevManager_DeviceLogin;
            DeviceLogoff += DevManager_DeviceLogoff;

            TopoDownLoaded += DevManager_TopoDownloaded;
            vertexCollection = new VertexCollection(true);
            vertexCollection.Init();
            if (!UDP.UdpInit(LocalIP)) return false;
            if (!Protocal.ProtocalInit(InterFaceList, locker)) return false;
            return true;
        }

        public bool Stop()
        {
            // The processing loop checks this flag only between passes. A thread waiting in
            // Monitor.Wait sees it only after the next Pulse on locker. UDP is closed before
            // Protocal.
            ThreadEnd = true;

            if (!UDP.UdpEnd()) return false;
            if (!Protocal.ProtocalEnd()) return false;
            return true;
        }

        public static DevManager Instance
        {
            get
            {
                // Created on first read without locking. The constructor also sets up RecTimer.
                if (instance == null)
                {
                    instance = new DevManager();
                }
                return instance;
            }
        }

        public static LogicDevice LastDevice
        {
            get
            {
                return lastDevice;
            }
            set
            {
                lastDevice = value;
            }
        }

        private DevManager()
        {
            // 3000 ms between reconnect attempts. The timer stays off until a logout reply with
            // OffExc starts it.
            RecTimer.Interval = 3000;
            RecTimer.Enabled = false;
            RecTimer.Elapsed += new ElapsedEventHandler(RecTimer_Elapsed);
        }

        public void Start(System.Windows.Forms.Form UIThreadForm)
        {
            // form is the thread every reply runs on, through BeginInvoke. UDP is bound to all
            // local addresses, and the background thread that drains MsgList starts after Start
            // returns.
            form = UIThreadForm;
            ThreadEnd = false;
            Start(IPAddress.Any, MsgList, locker);
            ProcThread = new Thread(NetDataProc);
            ProcThread.Name = "NetMsgThread ";
            ProcThread.IsBackground = true;
            ProcThread.Start();
        }

        /// <summary>
        /// sender is the MyTimer itself. GetNum returns whatever SetNum stored, an IPAddress set
        /// before Start.
        /// </summary>
        void RecTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Reconnection((IPAddress)(sender as MyTimer).GetNum());
        }

        delegate void NetDataProcDelegate(CorePackData codeData);

        private Queue<CorePackData> MsgList = new Queue<CorePackData>();
        private object locker = new object();
        /// <summary>
        /// Waits for a signal on locker, then drains the whole queue while holding a lock on
        /// MsgList. Items are dropped when the form is disposed, not yet created or has no handle,
        /// or when the process is shutting down; null items are skipped.
        /// </summary>
        private void NetDataProc()
        {
            NetDataProcDelegate deleC = new NetDataProcDelegate(Process);
            while (!ThreadEnd)
            {
                lock (locker)
                {
                    // a Pulse sent while this thread was draining is not kept: wait only on an empty queue
                    if (MsgList.Count == 0)
                        Monitor.Wait(locker);
                }
                lock (MsgList)
                {
                    while (MsgList.Count > 0)
                    {
                        CorePackData item = MsgList.Dequeue();
                        if (item != null && !form.IsDisposed && !Environment.HasShutdownStarted && form.Created && form.IsHandleCreated)
                        {
                            // BeginInvoke does not wait, so replies run on the UI thread in queue
                            // order while this thread returns to waiting.
                            form.BeginInvoke(deleC, item);
                        }
                    }
                }
            }
        }

        System.Windows.Forms.Form form = null;

        public static int IsValidIp(string sip, string smask, string sgateway)
        {
            // Returns NetHelper's validation code unchanged.
            return NetHelper.IsValidIp(sip, smask, sgateway);
        }
    }
}
