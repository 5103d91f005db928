/*
 * Keeps the list of devices found on the network and the one device that is logged in, and turns
 * each incoming protocol packet into a static event. The protocol layer fills a queue. A
 * background thread drains that queue and posts each packet to the UI form with BeginInvoke, so
 * Process and every event it raises run on the UI thread, in queue order. Process switches on the
 * message type and updates shared state: the current and last device, the 16-entry GPIO table, and
 * the reconnect flag and timer. The current device's events are re-raised through the
 * subscriptions made in the CurrentDevice setter. The preset, user and voice events are wired in
 * the login handler and unwired in the logoff handler. Instance and then Start(form) must run
 * before any request, and the per-device requests need a logged-in CurrentDevice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Timers;
using System.Windows;
using Tiger.bas.Configuration;
using System.Net;
using System.Windows.Forms;
using System.Linq;

namespace Tiger.bas
{
	public class DevManager
	{
		/// <summary>
		/// Cache of the GPIO channel settings, indexed by channel number. MSG_GET_GPIO_RES rewrites
		/// all 16 entries, MSG_SET_GPIOCHN_RES updates one entry, and MSG_REP_GPIO_RES reads the
		/// first 8.
		/// </summary>
		public static GPIOparam[] GPIOparamList = new GPIOparam[16];
        /// <summary>
        /// Retry timer for reconnect mode. The private constructor gives it a 3000 ms interval and
        /// the RecTimer_Elapsed handler. Process seeds it with the lost device's IP and starts it
        /// on an OffExc logout, and stops it on the next successful login.
        /// </summary>
        public static MyTimer RecTimer = new MyTimer();
        /// <summary>
        /// Set on an OffExc logout and cleared by the next successful login. While it is true,
        /// every MSG_GET_DEV_RES triggers an automatic login to LastDevice.
        /// </summary>
        public static bool IsReconnect = false;    //是否掉线重连状态

        public static bool bLoadTopo { get; set; }
		/// <summary>
		/// Multicast group and port used by SearchDevice and ModNetConfig, so these two calls work
		/// before any device is logged in.
		/// </summary>
		private const string MultIP = "230.0.0.11";
		private const int MultPort = 5061;

        /// <summary>
        /// Refresh replaces this list with a new object instead of clearing it, so code that holds
        /// the old list keeps seeing the old entries.
        /// </summary>
        public static List<LogicDevice> AvableDevices = new List<LogicDevice>();//全局在线设备队列
		/// <summary>
		/// Null means no device is logged in. ConnState, IP and currentPresetInfo all key off this
		/// field.
		/// </summary>
		private static LogicDevice currentDevice;
		/// <summary>
		/// Set by SetCurrentDeviceOffLine just before the current device is cleared. The reconnect
		/// path uses it to find the device again by IP and to read the user it was logged in with.
		/// </summary>
		private static LogicDevice lastDevice;
		public static int LocalDspVer = 0;
		private static IPAddress changingIp;
		/// <summary>
		/// These three fields hold the exact instances that DevManager_DeviceLogin subscribed to.
		/// DevManager_DeviceLogoff can then unsubscribe from the same objects, even after
		/// CurrentDevice has changed or become null.
		/// </summary>
		private static PresetInfoParam presetInfo;
		private static UserParam user;
		private static VoiceParam voice;

        public static event EventHandler<NetEventArgs> GetGpioed;
        public static event EventHandler<NetEventArgs> SetGpioChnned;
        public static event EventHandler<NetEventArgs> GpioLevelUpdated;

        private static SubDevice.tagLiveStatus currentLiveInfo;
        public static SubDevice.tagLiveStatus CurrentLiveInfo
        {
            get { return currentLiveInfo; }
            set { currentLiveInfo = value; }
        }

		/// <summary>
		/// The private setter is reached only through SetCurrentDevice and SetCurrentDeviceOffLine.
		/// It moves every forwarding subscription from the old device to the new one, so at most
		/// one device's events reach the static events. Assigning the same device again
		/// unsubscribes and then resubscribes it, which leaves one copy of each handler.
		/// </summary>
		public static LogicDevice CurrentDevice
		{
			get
			{
				return currentDevice;
			}
			private set
			{
				// The handlers are detached before the field changes, so that a device that is no
				// longer current can no longer raise DevManager events.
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
        /// Builds the topology file path under the application folder. For example, TopoName
        /// "room1" gives BaseDirectory\flowchart\room1.dat, and a null or empty TopoName gives
        /// BaseDirectory\flowchart\default.dat.
        /// </summary>
        public static string DefaultTopoPath
        {
            get
            {
                string topoPathName = "";
                if (BasicConfig.ModuleConfig.ModuleInfo.TopoName == null || BasicConfig.ModuleConfig.ModuleInfo.TopoName == "")
                {
                    topoPathName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flowchart\\default.dat");
                }
                else
                {
                    topoPathName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flowchart\\" + BasicConfig.ModuleConfig.ModuleInfo.TopoName + ".dat");
                }
                return topoPathName;
            }
        }


		public static IPAddress IP
		{
			get
			{
				if (currentDevice == null)
					return IPAddress.Parse("127.0.0.1");
				return currentDevice.IP;
			}
		}

		public static bool ConnState
		{
			get
			{
				return currentDevice != null;
			}
		}

        public static event EventHandler SearchEvent;

        /// <summary>
        /// Asks SubDevice for the devices known under the given topology key and rebuilds
        /// AvableDevices with new LogicDevice objects. Because the objects are new, CurrentDevice
        /// is never one of them by reference afterwards; lookups must compare by IP. SearchEvent is
        /// then raised.
        /// </summary>
        public static void Refresh(uint topokye)
        {
            ArrayList baseInfo = new ArrayList();
            SubDevice.GetDevInfoList(ref baseInfo, topokye);

			AvableDevices = new List<LogicDevice>();
            foreach (SubDevice.devinfo info in baseInfo)
            {
                AvableDevices.Add(new LogicDevice(info));
            }
            if (SearchEvent != null)
            {
                // The event is raised with a null sender and null args, so handlers must not read
                // either.
                SearchEvent.Invoke(null, null);
            }
        }

        /// <summary>
        /// Sends to the multicast group instead of to CurrentDevice, so network settings can be
        /// changed on a device that is not logged in.
        /// </summary>
        public static void ModNetConfig(Protocal.eInfoType msgType, Object data)
        {
            Protocal.SendDataMutilCast(new IPEndPoint(IPAddress.Parse(MultIP), MultPort), msgType, data);
        }

        /// <summary>
        /// Offline entries are purged from the SubDevice table first, and then the multicast search
        /// is sent. Replies arrive later as MSG_GET_DEV_RES.
        /// </summary>
        public static void SearchDevice()
        {
            SubDevice.DeleteAllOffLineDevFromList();
            Protocal.SearchDevInfo(new IPEndPoint(IPAddress.Parse(MultIP), MultPort));
        }

        /// <summary>
        /// Logs off any current device first, so only one session exists. The login reply arrives
        /// asynchronously as MSG_LOGIN_RES, and only then does CurrentDevice change.
        /// </summary>
        public static void LoginOn(LogicDevice logicDevice, String name, String psw)
        {
            LoginOff();
            logicDevice.LogIn(name, psw);
        }

        /// <summary>
        /// Only sends the logoff. CurrentDevice stays set until an MSG_LOGOUT_RES with an Off
        /// result clears it in Process.
        /// </summary>
        public static void LoginOff()
        {
            if (currentDevice != null)
            {
                CurrentDevice.LogOff();
            }
        }

        /// <summary>
        /// Forwarders like this one re-raise an event of the current device as a static DevManager
        /// event and keep the device as sender. The CurrentDevice setter attaches them only while
        /// that device is current.
        /// </summary>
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

        /// <summary>
        /// This request and the others below that use currentDevice.IP need a logged-in device;
        /// they dereference currentDevice without a check. Their replies come back through the
        /// device events forwarded above.
        /// </summary>
        public static void GetSerial()
        {
            Protocal.GetSerialInfo(currentDevice.IP);
        }

        public static void SetSerialInfo(Protocal.SerialInfo serialInfo)
        {
            Protocal.SetSerialInfo(currentDevice.IP, serialInfo);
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
            Protocal.GetNetCfgInfo(currentDevice.IP);
        }

        /// <summary>
        /// The requested address is kept in changingIp after the request is sent.
        /// </summary>
        public static void SetNetConfig(Protocal.NetCfgInfo config)
        {
            Protocal.SetNetCfgInfo(currentDevice.IP, config);
            changingIp = config.IP;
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
            Protocal.GetLicenceInfo(currentDevice.IP);
        }

        public static void SetLicenceInfo(String license)
        {
            Protocal.SetLicenceInfo(currentDevice.IP, license);
        }

        static void OnSetLicenced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(SetLicenced, sender, e);
        }

        static void OnGetLicenced(object sender, NetEventArgs e)
        {
            EventHelper.RaiseNetEvent(GetLicenced, sender, e);
        }

        /// <summary>
        /// A synchronous lookup in the SubDevice table by the current device's IP. It returns that
        /// call's success flag and sends nothing on the network.
        /// </summary>
        public static bool GetDevInfo(out SubDevice.devinfo devInfo)
        {
            return SubDevice.GetDevInfo(currentDevice.IP, out devInfo);
        }


        /// <summary>
        /// The return value comes only from Protocal.UpgradeDev. How the upgrade ends is reported
        /// later by MSG_DEV_UPDATE_RES as UpdateDev or UpdateFaied.
        /// </summary>
        public static bool UpgradeDev(String filePath)
        {
            return Protocal.UpgradeDev(currentDevice.IP, filePath);
        }

        /// <summary>
        /// Picks the first entry in AvableDevices whose IP matches and stores the login's user info
        /// on it before making it current. If no entry matches, nothing changes and CurrentDevice
        /// keeps its previous value. ob must hold a SubDevice.tagUserInfo, or the cast throws.
        /// </summary>
        internal static void SetCurrentDevice(IPAddress ip, Object ob)
        {
            if (AvableDevices.Where(p => p.IP.Equals(ip)).ToList().Count > 0)
            {
                LogicDevice device = AvableDevices.Where(p => p.IP.Equals(ip)).ToList()[0];
                device.CurrentUser = (SubDevice.tagUserInfo)ob;
                CurrentDevice = device;
            }
        }

        /// <summary>
        /// Acts only when ip is the current device's. The device is saved as lastDevice before
        /// being cleared, so the reconnect path can log back in with its stored user.
        /// </summary>
        internal static void SetCurrentDeviceOffLine(IPAddress ip)
        {
            if (CurrentDevice != null && ip.Equals(CurrentDevice.IP))
            {
                lastDevice = currentDevice;
                CurrentDevice = null;
            }
        }

		/// <summary>
		/// The static events raised from Process, and the forwarders below, use the current device
		/// at raise time as sender, which may be null.
		/// </summary>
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

		public static event EventHandler<NetEventArgs> USBFileListGetted;

		public static event EventHandler<NetEventArgs> USBPlayStatusGetted;

		public static event EventHandler<NetEventArgs> USBPlayListGetted;

		public static event EventHandler<NetEventArgs> USBWriteRes;

		public static event EventHandler<NetEventArgs> TelEvent;

		public static event EventHandler<NetEventArgs> DanteEvent;
        
        //掉线重连
        public static void Reconnection(IPAddress rec_ip)
        {
            // Sends a device-info request to the lost IP on each timer tick. The MSG_GET_DEV_RES
            // reply then drives the re-login in Process while IsReconnect is true.
            GetSpecialDevInfo(rec_ip);
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke from NetDataProc. Each packet is wrapped in
        /// one NetEventArgs that is passed to whichever event its message type selects.
        /// </summary>
        public static void Process(Protocal.CorePackData packData)
        {
            NetEventArgs netEvent = new NetEventArgs(packData);
            switch (packData.messageType)
            {
                case Protocal.eInfoType.MSG_LOGIN_RES:
					// Raised before CurrentDevice is updated, so on a fresh login the sender is
					// the previously current device, often null.
					EventHelper.RaiseNetEvent(DeviceLogining, currentDevice, netEvent);
                    if (packData.result == Protocal.strCode.Success)
                    {
                        if (IsReconnect)
                        {
                            // Leaves reconnect mode before the device is made current. Stopping
                            // the timer ends the 3-second device-info requests.
                            IsReconnect = false;
							EventHelper.RaiseNetEvent(DeviceRecSucc, currentDevice, netEvent);
                            RecTimer.Stop();   
                        }
                        // CurrentDevice must be set before DeviceLogined. DevManager_DeviceLogin,
                        // attached in Start, reads the new device's preset, user and voice
                        // objects.
                        SetCurrentDevice(packData.IP, packData.objData);
						EventHelper.RaiseNetEvent(DeviceLogined, currentDevice, netEvent);
                        Protocal.GetDevGpioLevel(currentDevice.IP);
                        Protocal.GetDevGpioLevel(currentDevice.IP);
                        //读取topo
                        Protocal.DownloadTopoMat(currentDevice.IP, 0xff, 0xff,"");
                    }
                    else if (packData.result == Protocal.strCode.TimeOut)
                    {
						EventHelper.RaiseNetEvent(DeviceLoginTimeOut, currentDevice, netEvent);
                    }
                    break;
                // Logout replies are handled only for the current device's IP; logout replies from
                // other devices are ignored.
                case Protocal.eInfoType.MSG_LOGOUT_RES:   //登出操作设备的下线要通知
                    if (CurrentDevice != null)
                    {
                        if (CurrentDevice.IP.Equals(packData.IP))
                        {
                            // For these three results, the device is marked offline and
                            // CurrentDevice is cleared before DeviceLogoff is raised, so that
                            // event gets a null sender. For any other result, including OffExc,
                            // DeviceLogoff still fires, with the device still current.
                            if (packData.result == Protocal.strCode.OffSuccess
                                || packData.result == Protocal.strCode.OffDead
                                || packData.result == Protocal.strCode.OffForce)
                            {
                                SubDevice.SetDevOffLine(packData.IP);
                                SetCurrentDeviceOffLine(packData.IP);
                            }
							EventHelper.RaiseNetEvent(DeviceLogoff, currentDevice, netEvent);
                            //让panel出现再次重连提示窗口
                            if (packData.result == Protocal.strCode.OffExc)
                            {
                                SubDevice.SetDevOffLine(packData.IP);
                                SetCurrentDeviceOffLine(packData.IP);
                                IsReconnect = true;
                                RecTimer.SetNum(packData.IP);
                                RecTimer.Start();
								EventHelper.RaiseNetEvent(DeviceReconnect, currentDevice, netEvent);
                            }
                        }
                    }
                    break;
                case Protocal.eInfoType.MSG_GET_DEV_RES:
                    // In reconnect mode, each device list reply rebuilds AvableDevices for
                    // BasicConfig.TopoKey and looks up the lost device by IP text, since Refresh
                    // created new objects. If it is found, the code logs in with the stored user
                    // name and password, decoded with the system default encoding.
                    if (IsReconnect && LastDevice != null)
                    {
                        Refresh(BasicConfig.TopoKey);
                        LogicDevice lastdev = AvableDevices.Find(d => d.IP.ToString() == LastDevice.IP.ToString());
                        if (lastdev != null)
                        {
                            LoginOn(lastdev, System.Text.Encoding.Default.GetString(LastLoginUser.UserName), System.Text.Encoding.Default.GetString(LastLoginUser.Password));
                        }
                    }
					EventHelper.RaiseNetEvent(GetDeviceListed, CurrentDevice, netEvent);
                    break;
                case Protocal.eInfoType.MSG_MULTI_NET_CFG_RES:
					EventHelper.RaiseNetEvent(SetMultiNetCfged, CurrentDevice, netEvent);
                    break;
                case Protocal.eInfoType.MSG_DEV_UPDATE_RES:
                    if (packData.result == Protocal.strCode.Success)
                    {
						EventHelper.RaiseNetEvent(UpdateDev, CurrentDevice, netEvent);
                    }
                    else
                    {
						EventHelper.RaiseNetEvent(UpdateFaied, CurrentDevice, netEvent);
                    }
                    break;
                case Protocal.eInfoType.MSG_GET_PANELCFG_RES:
					EventHelper.RaiseNetEvent(GetPanelCtfed, CurrentDevice, netEvent);
                    break;
                case Protocal.eInfoType.MSG_SET_PANELCFG_RES:
					EventHelper.RaiseNetEvent(SetPanelCtfed, CurrentDevice, netEvent);
                    break;
				case Protocal.eInfoType.MSG_USB_PLAY_RES:
					// Copies the reply's acknowledge code into msg_tag for USBPlayStatusGetted
					// handlers.
					netEvent.msg_tag = (short)packData.NetMsg.msg_ack;
					EventHelper.RaiseNetEvent(USBPlayStatusGetted, CurrentDevice, netEvent);
					break;
				case Protocal.eInfoType.MSG_USB_LIST_RES:
					EventHelper.RaiseNetEvent(USBFileListGetted, CurrentDevice, netEvent);
					break;
				case Protocal.eInfoType.MSG_USB_READ_RES:
                    // The playlist is read in chunks: msg_num is the zero-based chunk index and
                    // msg_totalnum is the chunk count. With a total of 3, chunks 0 and 1 each
                    // request the next chunk, and chunk 2 is tagged with 8 and ends the chain.
                    if (packData.NetMsg.msg_num + 1 == packData.NetMsg.msg_totalnum)
                        netEvent.msg_tag = 8;
					EventHelper.RaiseNetEvent(USBPlayListGetted, currentDevice, netEvent);
                    if (packData.NetMsg.msg_num + 1 != packData.NetMsg.msg_totalnum&&CurrentDevice!=null)
                    {
                        // The next-chunk request names "/playlist.m3u" at the start of a 1023-byte
                        // path buffer; the rest of the buffer stays zero.
                        Protocal.USBFileItem item = new Protocal.USBFileItem();
                        item.type = 1;
                        item.path = new byte[1023];
                        byte[] bytes = System.Text.Encoding.Default.GetBytes("/playlist.m3u");
                        Array.Copy(bytes, item.path, bytes.Length);
                        Protocal.GetUSBPlayList(CurrentDevice.IP, item, (ushort)(packData.NetMsg.msg_num + 1), packData.NetMsg.msg_totalnum);
                    }
					break;
				case Protocal.eInfoType.MSG_USB_WRITE_RES:
					EventHelper.RaiseNetEvent(USBWriteRes, CurrentDevice, netEvent);
					break;

				case Protocal.eInfoType.MSG_TEL_RES:
					EventHelper.RaiseNetEvent(TelEvent, CurrentDevice, netEvent);
					break;
				case Protocal.eInfoType.MSG_DANTE_RES:
					EventHelper.RaiseNetEvent(DanteEvent, CurrentDevice, netEvent);
					break;
                case Protocal.eInfoType.MSG_GET_GPIO_RES:
                    // Reads the GPIO configuration already stored in the SubDevice table for IP.
                    // It then copies each of the 16 channels into GPIOparamList, so
                    // gpioInfo.GpioChan must hold at least 16 entries.
                    SubDevice.gpioinfo_t gpioInfo = new SubDevice.gpioinfo_t();
                    SubDevice.GetDevGpioInfoFromList(IP, ref gpioInfo);
                    for (int i = 0; i < 16; i++)
                    {
                        GPIOparamList[i].GPIODirect = gpioInfo.GpioChan[i].Direct;
                        GPIOparamList[i].onoff = (gpioInfo.GpioChan[i].On == 1) ? true : false;
                        GPIOparamList[i].ControlType = gpioInfo.GpioChan[i].Type;
                        if (gpioInfo.GpioChan[i].Direct == 0)//For Input
                        {
                            // Maps the trigger enum to 1 through 4: RISING_EDGE to 1, FALLING_EDGE
                            // to 2, RISING_SETSELECT to 3 and FALLING_SETSELECT to 4. Any other
                            // value leaves the old Trigger in place. The MSG_SET_GPIOCHN_RES
                            // branch instead stores the raw enum value.
                            SubDevice.gpioTrigType_e type = gpioInfo.GpioChan[i].Trigger;
                            switch(type)
                            {
                                case SubDevice.gpioTrigType_e.RISING_EDGE:
                                     GPIOparamList[i].Trigger = 1;
                                     break;
                                case SubDevice.gpioTrigType_e.FALLING_EDGE:
                                     GPIOparamList[i].Trigger = 2;
                                     break;
                                case SubDevice.gpioTrigType_e.RISING_SETSELECT:
                                     GPIOparamList[i].Trigger = 3;
                                     break;
                                case SubDevice.gpioTrigType_e.FALLING_SETSELECT:
                                     GPIOparamList[i].Trigger = 4;
                                     break;
                            }
                             // The same Type field is read as an input action here and as an
                             // output action in the Direct == 1 branch.
                             SubDevice.gpioInputType_e inType = (SubDevice.gpioInputType_e)gpioInfo.GpioChan[i].Type;
                            switch(inType)
                            {
                                 case SubDevice.gpioInputType_e.GI_NONE:
                                      break;
                                 case SubDevice.gpioInputType_e.GI_MIX:
                                      // Buff carries the action's parameters as raw bytes.
                                      // DataPack.ToStruct overlays the struct that matches Type on
                                      // those bytes.
                                      SubDevice.GiMix_t sMix = (SubDevice.GiMix_t)DataPack.ToStruct(gpioInfo.GpioChan[i].Buff, typeof(SubDevice.GiMix_t));
                                      GPIOparamList[i].setMix.InputChannel = sMix.InputChn;
                                      GPIOparamList[i].setMix.OutputChannel = sMix.OutputChn;
                                      break;
                                 case SubDevice.gpioInputType_e.GI_MUTE:
                                      SubDevice.GiMute_t sMute = (SubDevice.GiMute_t)DataPack.ToStruct(gpioInfo.GpioChan[i].Buff, typeof(SubDevice.GiMute_t));
                                      GPIOparamList[i].setMute.Direct = sMute.Tpye;
                                      GPIOparamList[i].setMute.Channel = sMute.Channel;
                                      break;
                                 case SubDevice.gpioInputType_e.GI_SCENE:
                                      SubDevice.GpioScene_t scene = (SubDevice.GpioScene_t)DataPack.ToStruct(gpioInfo.GpioChan[i].Buff, typeof(SubDevice.GpioScene_t));
                                      GPIOparamList[i].gScene.Scene = scene.Preset;
                                      break;
                                 case SubDevice.gpioInputType_e.GI_UARTCMD:
                                      SubDevice.UartCmd_t cmd = (SubDevice.UartCmd_t)DataPack.ToStruct(gpioInfo.GpioChan[i].Buff, typeof(SubDevice.UartCmd_t));
                                      GPIOparamList[i].setCmd.Cmd = cmd.Cmd;
                                      break;
                                 case SubDevice.gpioInputType_e.GI_VOLUME:
                                      SubDevice.GiVolume_t giVol = (SubDevice.GiVolume_t)DataPack.ToStruct(gpioInfo.GpioChan[i].Buff, typeof(SubDevice.GiVolume_t));
                                      GPIOparamList[i].setLevel.Direct = giVol.Tpye;
                                      GPIOparamList[i].setLevel.Channel = giVol.Channel;
                                      GPIOparamList[i].setLevel.Step = giVol.Step;
                                      GPIOparamList[i].setLevel.CtrlType = giVol.Up;
                                      break;
                            }
                          
                         }
                        
                       
                         // For outputs, OutLevel is always copied. GO_NONE, GO_SYSMUTE and
                         // GO_SYSFAILURE carry no parameters, so nothing more is read for them.
                         if (gpioInfo.GpioChan[i].Direct == 1)//For Output
                        {
                            GPIOparamList[i].OutLevel = gpioInfo.GpioChan[i].OutLevel;
                            SubDevice.gpioOutputType_e outType = (SubDevice.gpioOutputType_e)gpioInfo.GpioChan[i].Type;
                            switch (outType)
                            {
                                 case SubDevice.gpioOutputType_e.GO_NONE:
                                      break;
                                 case SubDevice.gpioOutputType_e.GO_SYSMUTE:
                                      break;
                                 case SubDevice.gpioOutputType_e.GO_SYSFAILURE:
                                      break;
                                 case SubDevice.gpioOutputType_e.GO_METLIMIT:
                                      SubDevice.GoMeterLimit_t limit = (SubDevice.GoMeterLimit_t)DataPack.ToStruct(gpioInfo.GpioChan[i].Buff, typeof(SubDevice.GoMeterLimit_t));
                                      GPIOparamList[i].disLevel.Direct = limit.MeterTpye;
                                      GPIOparamList[i].disLevel.Channel = limit.Channel;
                                      GPIOparamList[i].disLevel.Limit = limit.Limit;
                                      break;
                                 case SubDevice.gpioOutputType_e.GO_MUTE:
                                      SubDevice.GOMute_t outMute = (SubDevice.GOMute_t)DataPack.ToStruct(gpioInfo.GpioChan[i].Buff, typeof(SubDevice.GOMute_t));
                                      GPIOparamList[i].disMute.Direct = outMute.Tpye;
                                      GPIOparamList[i].disMute.Channel = outMute.Channel;
                                      break;
                                 case SubDevice.gpioOutputType_e.GO_SCENE:
                                      SubDevice.GpioScene_t outScene = (SubDevice.GpioScene_t)DataPack.ToStruct(gpioInfo.GpioChan[i].Buff, typeof(SubDevice.GpioScene_t));
                                      GPIOparamList[i].gScene.Scene = outScene.Preset;
                                      break;
                            }
                        }
                    }
                    // GetGpioed and the other two GPIO events are raised with a null sender.
                    // Handlers read the refreshed GPIOparamList, not the sender.
                    EventHelper.RaiseNetEvent(GetGpioed, null, netEvent);
                    break;
                case Protocal.eInfoType.MSG_SET_GPIOCHN_RES:
                    // Updates the cache only for a successful reply whose channel index is within
                    // the 16 entries. The cast in the second test runs only when the first test
                    // passes. SetGpioChnned fires in every case, so the UI also hears about
                    // failures.
                    if (packData.result == Protocal.strCode.Success
                        && ((SubDevice.gpiochan_t)packData.objData).Index < GPIOparamList.Length)
                    {
                        SubDevice.gpiochan_t gpioChan = new SubDevice.gpiochan_t();
                        gpioChan = (SubDevice.gpiochan_t)packData.objData;
                        uint index = gpioChan.Index;
                        GPIOparamList[index].GPIODirect = gpioChan.Direct;
                        GPIOparamList[index].onoff = (gpioChan.On == 1) ? true : false;
                        GPIOparamList[index].ControlType = gpioChan.Type;
                        if (gpioChan.Direct == 0)//For Input
                        {
                            // The trigger is stored as the raw enum value cast to uint, without
                            // the 1 to 4 mapping used for MSG_GET_GPIO_RES.
                            GPIOparamList[index].Trigger = (uint)gpioChan.Trigger;
                            SubDevice.gpioInputType_e inType = (SubDevice.gpioInputType_e)gpioChan.Type;
                            switch (inType)
                            {
                                case SubDevice.gpioInputType_e.GI_NONE:
                                    break;
                                case SubDevice.gpioInputType_e.GI_MIX:
                                    SubDevice.GiMix_t sMix = (SubDevice.GiMix_t)DataPack.ToStruct(gpioChan.Buff, typeof(SubDevice.GiMix_t));
                                    GPIOparamList[index].setMix.InputChannel = sMix.InputChn;
                                    GPIOparamList[index].setMix.OutputChannel = sMix.OutputChn;
                                    break;
                                case SubDevice.gpioInputType_e.GI_MUTE:
                                    SubDevice.GiMute_t sMute = (SubDevice.GiMute_t)DataPack.ToStruct(gpioChan.Buff, typeof(SubDevice.GiMute_t));
                                    GPIOparamList[index].setMute.Direct = sMute.Tpye;
                                    GPIOparamList[index].setMute.Channel = sMute.Channel;
                                    break;
                                case SubDevice.gpioInputType_e.GI_SCENE:
                                    SubDevice.GpioScene_t scene = (SubDevice.GpioScene_t)DataPack.ToStruct(gpioChan.Buff, typeof(SubDevice.GpioScene_t));
                                    GPIOparamList[index].gScene.Scene = scene.Preset;
                                    break;
                                case SubDevice.gpioInputType_e.GI_UARTCMD:
                                    SubDevice.UartCmd_t cmd = (SubDevice.UartCmd_t)DataPack.ToStruct(gpioChan.Buff, typeof(SubDevice.UartCmd_t));
                                    GPIOparamList[index].setCmd.Cmd = cmd.Cmd;
                                    break;
                                case SubDevice.gpioInputType_e.GI_VOLUME:
                                    SubDevice.GiVolume_t giVol = (SubDevice.GiVolume_t)DataPack.ToStruct(gpioChan.Buff, typeof(SubDevice.GiVolume_t));
                                    GPIOparamList[index].setLevel.Direct = giVol.Tpye;
                                    GPIOparamList[index].setLevel.Channel = giVol.Channel;
                                    GPIOparamList[index].setLevel.Step = giVol.Step;
                                    GPIOparamList[index].setLevel.CtrlType = giVol.Up;
                                    break;
                            }
                        }

                        if (gpioChan.Direct == 1)//For Output
                        {
                            GPIOparamList[index].OutLevel = gpioChan.OutLevel;
                            SubDevice.gpioOutputType_e outType = (SubDevice.gpioOutputType_e)gpioChan.Type;
                            switch (outType)
                            {
                                case SubDevice.gpioOutputType_e.GO_NONE:
                                    break;
                                case SubDevice.gpioOutputType_e.GO_SYSMUTE:
                                    break;
                                case SubDevice.gpioOutputType_e.GO_SYSFAILURE:
                                    break;
                                case SubDevice.gpioOutputType_e.GO_METLIMIT:
                                    SubDevice.GoMeterLimit_t limit = (SubDevice.GoMeterLimit_t)DataPack.ToStruct(gpioChan.Buff, typeof(SubDevice.GoMeterLimit_t));
                                    GPIOparamList[index].disLevel.Direct = limit.MeterTpye;
                                    GPIOparamList[index].disLevel.Channel = limit.Channel;
                                    GPIOparamList[index].disLevel.Limit = limit.Limit;
                                    break;
                                case SubDevice.gpioOutputType_e.GO_MUTE:
                                    SubDevice.GOMute_t outMute = (SubDevice.GOMute_t)DataPack.ToStruct(gpioChan.Buff, typeof(SubDevice.GOMute_t));
                                    GPIOparamList[index].disMute.Direct = outMute.Tpye;
                                    GPIOparamList[index].disMute.Channel = outMute.Channel;
                                    break;
                                case SubDevice.gpioOutputType_e.GO_SCENE:
                                    SubDevice.GpioScene_t outScene = (SubDevice.GpioScene_t)DataPack.ToStruct(gpioChan.Buff, typeof(SubDevice.GpioScene_t));
                                    GPIOparamList[index].gScene.Scene = outScene.Preset;
                                    break;
                            }
                        }
                    }
                    EventHelper.RaiseNetEvent(SetGpioChnned, null, netEvent);
                    break;
                case Protocal.eInfoType.MSG_REP_GPIO_RES:
                    // Builds one byte per channel for the first 8 channels. A disabled channel
                    // gives 0. An enabled output gives the reported level plus 2, and an enabled
                    // input gives the reported level unchanged. For example, a reported level of 1
                    // becomes 3 on an enabled output, 1 on an enabled input, and 0 on a disabled
                    // channel.
                    List<byte> data = new List<byte>();
                    Protocal.tagNetMsg msg = (Protocal.tagNetMsg)netEvent.obj;
                    for (int i = 0; i < 8; i++)
                    {
                        if (GPIOparamList[i].onoff == false)
                        {
                            data.Add((byte)0);
                        }
                        else 
                        {
                            if (GPIOparamList[i].GPIODirect == 1)
                            { 
                                data.Add((byte)((msg.msg_data[i]) + 2));
                            }
                            else
                            {
                                data.Add(msg.msg_data[i]);
                            }
                        }         
                    }
                    // netEvent.obj is replaced, so GpioLevelUpdated handlers receive a List<byte>,
                    // not the tagNetMsg.
                    netEvent.obj = data;
                    EventHelper.RaiseNetEvent(GpioLevelUpdated,null,netEvent);
                    break;
				case Protocal.eInfoType.MSG_GET_PRESET_RES:
				case Protocal.eInfoType.MSG_SET_PRESET_NAME_RES:
				case Protocal.eInfoType.MSG_PC_TOPO_LOAD_RES:
				case Protocal.eInfoType.MSG_PC_TOPO_SAVE_RES:
				case Protocal.eInfoType.MSG_PC_TOPO_UP_RES:
				case Protocal.eInfoType.MSG_PC_TOPO_DOWN_RES:
				case Protocal.eInfoType.MSG_DSP_TOPO_RES:
				case Protocal.eInfoType.MSG_PC_TOPO_Recover_RES:
				case Protocal.eInfoType.MSG_PC_TOPO_RecoverAll_RES:
					// Preset and topology replies go to the current device's preset handler, whose
					// events return through the presetInfo_ forwarders. They are dropped when
					// nobody is logged in.
					if (currentPresetInfo != null)
						currentPresetInfo.Process(packData);
					break;
				case Protocal.eInfoType.MSG_SET_USER_RES:
				case Protocal.eInfoType.MSG_GET_USER_RES:
					// CurrentDevice is tested first because the UserParam getter dereferences
					// CurrentDevice without a check; the same holds for VoiceParam below.
					if (CurrentDevice != null && UserParam != null)
						UserParam.Process(packData);
					break;
				case Protocal.eInfoType.MSG_SET_TRACE_RES:
				case Protocal.eInfoType.MSG_GET_TRACE_RES:
					if (CurrentDevice != null && VoiceParam != null)
						VoiceParam.Process(packData);
					break;
				case Protocal.eInfoType.MSG_SET_VERTEX_RES:
                case Protocal.eInfoType.MSG_LEVEL_REPORT_RES:
                case Protocal.eInfoType.MSG_SYSMUTE_GET_RES:
                case Protocal.eInfoType.MSG_SYSMUTE_SET_RES:
					// Vertex, level and system-mute replies go to the collection created in Start,
					// whether or not a device is logged in.
					if (CurrentVertex != null)
						CurrentVertex.Process(packData);
					break;
				default:
					// Any other message goes to the current device, and only if it came from that
					// device's IP. Packets from other devices are dropped.
					if (currentDevice != null)
					{
						if (currentDevice.IP.Equals(packData.IP))
						{
							currentDevice.Process(packData);
						}
					}
					break;
			}
		}

        /// <summary>
        /// Attached to DeviceLogined in Start. It requests the GPIO configuration and levels, then
        /// attaches forwarders to the new device's preset, user and voice objects, and keeps them
        /// in fields for the logoff handler. User and voice are wired only when the preset object
        /// exists.
        /// </summary>
        private static void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            GetGpioInfo();
            GetGpioLevel();
            if (currentPresetInfo != null)
            {
                presetInfo = currentPresetInfo;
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

        /// <summary>
        /// Attached to DeviceLogoff in Start. It detaches the forwarders from the instances saved
        /// at login and clears the fields, so a second call finds them null and does nothing.
        /// </summary>
        private static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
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

        /// <summary>
        /// Attached to TopoDownLoaded. After a topology download, it reloads the user list through
        /// the user field set by DevManager_DeviceLogin.
        /// </summary>
        private static void DevManager_TopoDownloaded(object sender, NetEventArgs e)
        {
            user.GetAllUser();
        }

        public static void SetChnn(SubDevice.gpiochan_t gpioChan)
        {
            Protocal.SetDevGpioChnnInfo(IP, gpioChan);
        }

        public static void GetGpioInfo()
        {
            Protocal.GetDevGpioInfo(IP);
        }

         public static void GetGpioLevel()
         {
             Protocal.GetDevGpioLevel(IP);
         }

        /// <summary>
        /// These preset and topology events are fed by the presetInfo_ forwarders, which are
        /// attached only between login and logoff.
        /// </summary>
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
            // ParamModified is cleared before TopoSaved is raised, so handlers already see the
            // parameters as saved.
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

		/// <summary>
		/// Null when nobody is logged in. Process and DevManager_DeviceLogin both check for that
		/// before using it.
		/// </summary>
		public static PresetInfoParam currentPresetInfo
		{
			get
			{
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
		/// Unlike currentPresetInfo, this getter dereferences CurrentDevice without a check, so it
		/// throws when no device is logged in. Callers test CurrentDevice first.
		/// </summary>
		public static UserParam UserParam
		{
			get
			{
				return CurrentDevice.Users;
			}
		}

        /// <summary>
        /// Returns an empty tagUserInfo when no device has gone offline yet. The setter requires
        /// lastDevice to be non-null.
        /// </summary>
        public static SubDevice.tagUserInfo LastLoginUser
        {
            get
            {
                if (lastDevice != null)
                    return lastDevice.CurrentUser;
                return new SubDevice.tagUserInfo();
            }
            set
            {
                lastDevice.CurrentUser = value;
            }
        }

		/// <summary>
		/// The setter writes through to CurrentDevice and then raises CurrentUserChanged with a
		/// null sender. Both accessors need a logged-in device.
		/// </summary>
		public static SubDevice.tagUserInfo CurrentUser
		{
			get
			{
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

		public static VoiceParam VoiceParam
		{
			get
			{
				return CurrentDevice.Voice;
			}
		}
		/// <summary>
		/// Created and initialised in Start. Until then it is null and Process drops vertex
		/// replies.
		/// </summary>
		private static VertexCollection vertexCollection;
		public static VertexCollection CurrentVertex
		{
			get
			{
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

		/// <summary>
		/// Lazily created by Instance. The private constructor configures RecTimer.
		/// </summary>
		private static DevManager instance;
		private Thread ProcThread;
		/// <summary>
		/// Checked once per pass of the NetDataProc loop, that is, only after the thread wakes from
		/// Monitor.Wait.
		/// </summary>
		private bool ThreadEnd = false;

		/// <summary>
		/// Attaches the internal login, logoff and topology handlers and builds the vertex
		/// collection. It then starts UDP on LocalIP and hands the queue and lock object to the
		/// protocol layer. It returns false at the first step that fails; handlers attached earlier
		/// stay attached. Each call adds the handlers again.
		/// </summary>
		public bool Start(IPAddress LocalIP, Queue<Protocal.CorePackData> InterFaceList, object locker)
		{
            DeviceLogined += DevManager_DeviceLogin;
            DeviceLogoff += DevManager_DeviceLogoff;

			TopoDownLoaded += DevManager_TopoDownloaded;
			vertexCollection = new VertexCollection();
			vertexCollection.Init();
			if (!UDP.UdpInit(LocalIP)) return false;
			if (!Protocal.ProtocalInit(InterFaceList, locker)) return false;
			return true;
		}

		/// <summary>
		/// Sets the stop flag, then shuts down UDP and the protocol layer, and returns false at the
		/// first step that fails. The processing thread sees the flag only after its next wake-up.
		/// </summary>
		public bool Stop()
		{
			ThreadEnd = true;

			if (!UDP.UdpEnd()) return false;
			if (!Protocal.ProtocalEnd()) return false;
			return true;
		}

		/// <summary>
		/// Lazily creates the single instance whose constructor sets up RecTimer.
		/// </summary>
		public static DevManager Instance
		{
			get
			{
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
            // Each tick calls Reconnection with the IP stored by SetNum. Process starts and stops
            // the timer around reconnect mode.
            RecTimer.Interval = 3000;
            RecTimer.Enabled = true;
            RecTimer.Elapsed += new ElapsedEventHandler(RecTimer_Elapsed);
        }

		public void Start(System.Windows.Forms.Form UIThreadForm)
		{
			form = UIThreadForm;
			ThreadEnd = false;
			Start(IPAddress.Parse("0.0.0.0"), MsgList, locker);
            ProcThread = new Thread(NetDataProc);
			ProcThread.Name = "NetMsgThread ";
			ProcThread.IsBackground = true;
			ProcThread.Start();
		}

        void RecTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The sender is this timer, and GetNum must return the IPAddress that Process stored
            // with SetNum; otherwise the cast fails.
            Reconnection((IPAddress)(sender as MyTimer).GetNum());
        }

		/// <summary>
		/// Lets Process be posted to the UI thread through Control.BeginInvoke.
		/// </summary>
		delegate void NetDataProcDelegate(Protocal.CorePackData codeData);

		/// <summary>
		/// Filled by the protocol layer, which receives it in Start, and drained by NetDataProc
		/// under a lock on the queue itself.
		/// </summary>
		private Queue<Protocal.CorePackData> MsgList = new Queue<Protocal.CorePackData>();
		private object locker = new object();
		/// <summary>
		/// Loops until ThreadEnd. Each pass waits for a pulse on locker and then empties the whole
		/// queue, posting each packet to the form's thread. A packet is dequeued but never
		/// processed when it is null, when the form is disposed or has no handle, or when the
		/// runtime is shutting down.
		/// </summary>
		private void NetDataProc()
		{
			NetDataProcDelegate deleC = new NetDataProcDelegate(Process);
			while (!ThreadEnd)
			{
				lock (locker)
				{
					// Monitor.Wait releases locker and blocks until it is pulsed. A pulse sent
					// while the loop is draining is not remembered, so packets queued then stay
					// until the next pulse.
					Monitor.Wait(locker);
				}
				lock (MsgList)
				{
					while (MsgList.Count > 0)
					{
						Protocal.CorePackData item = MsgList.Dequeue();
						if (item != null && !form.IsDisposed && !Environment.HasShutdownStarted && form.Created && form.IsHandleCreated)
						{
							// BeginInvoke returns at once, and Process later runs on the UI thread
							// in the order the packets were posted.
							form.BeginInvoke(deleC, item);
						}
					}
				}
			}
		}

		System.Windows.Forms.Form form = null;

        public static int IsValidIp(string sip, string smask, string sgateway)
        {
            return Protocal.IsValidIp(sip, smask, sgateway);
        }
	}
}
