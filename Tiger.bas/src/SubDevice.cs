/*
 * Keeps a process-wide registry of discovered audio devices in the static DevList, and defines the
 * marshalled structures that device data arrives in. Lookups match entries by IP address, while a
 * device that is added again is matched by the MAC address of its first network card.
 * AddNetDevToList turns a received AudDev_t into a devinfo with its own keep-alive timer, and
 * AddLocalDevToList registers a fixed virtual device at 127.0.0.1. On the keep-alive path,
 * SetDevOnLine starts a device's timer, SetOnlinePlus clears its miss counter on each heartbeat,
 * and KeepAliveTimeOut counts misses until it calls SetDevOffLine and Protocal.LoginOffByTimerOut.
 * Most other accessors lock DevList, find one entry by IP and read or write a single field,
 * returning false or a default when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Net;
using System.Diagnostics;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Serialization;
using System.Timers;

namespace Tiger.bas
{
    /// <summary>
    /// The registry methods and the nested wire and registry types all hang off this class, so
    /// callers reach them as SubDevice.X without an instance.
    /// </summary>
    public class SubDevice
    {
        #region const define
        	//* GPIO输入类型 		*//
			public enum gpioInputType_e
			{
				/// <summary>
				/// Input type codes run from 0 to 6, and the output codes in gpioOutputType_e start
				/// at 0x80, so the two kinds never share a numeric value.
				/// </summary>
				GI_NONE = 0,		//* 未配置 						*//
				GI_SCENE = 1,		//* 场景							*//
				GI_MIX = 2,			//* 矩阵加减					*//
				GI_VOLUME = 3,		//* 音量加减						*//
				GI_MUTE = 4,			//* 单个通路静音				*//
				GI_SYSMUTE = 5,		//* 系统静音						*//
				GI_UARTCMD = 6,	//* 串口命令通路					*//
			};//* gpioInputType_t 
			//* GPIO输出类型 		*//
			public enum gpioOutputType_e
			{
				/// <summary>
				/// GO_NONE fixes the base and the later members count up from it, so GO_SCENE is
				/// 0x81 and GO_SYSFAILURE is 0x85.
				/// </summary>
				GO_NONE = 0x80,			//* 未配置 					*//
				GO_SCENE,				//* 场景							*//
				GO_METLIMIT, 		//* 电表阈值						*//
				GO_MUTE, 					//* 静音状态						*//
				GO_SYSMUTE,				//* 系统静音						*//
				GO_SYSFAILURE			//* 系统故障						*//
			};//* GpioOutputType_t 
			//* GPIO触发类型		*//
			public enum gpioTrigType_e
			{
				/// <summary>
				/// The first member is 1, so a zeroed gpiochan_t has a Trigger of 0 that matches no
				/// named member.
				/// </summary>
				RISING_EDGE = 1,				//* 上升沿触发		*//
				FALLING_EDGE,				//* 下降沿触发		*//
				RISING_SETSELECT,	 //* 上升沿设置选择	*//
				FALLING_SETSELECT		//* 下降沿设置选择	*//
			}; //* gpioTrigType_t 

        	// GPIO标准通道结构体
			public struct gpiochan_t
			{
				/// <summary>
				/// One marshalled GPIO channel: six 32-bit fields followed by Buff, which must be
				/// allocated with exactly 72 bytes before marshalling because ByValArray fixes its
				/// size.
				/// </summary>
				public uint Index;					//* 通道序号		*//	
				public uint On;							//* 通道使能		*//
				public uint Direct;					//* 通道方向		*//
				public gpioTrigType_e Trigger;		//* 触发类型		*//
				public uint OutLevel;				//* 输出电平		*//
				public uint Type;						//* 通道类型		*//
				[MarshalAs(UnmanagedType.ByValArray, SizeConst = 72)]
				public Byte[] Buff;			//* 输出参数		*//
			};//* gpiochan_t

			// GPIO信息集合
			public struct gpioinfo_t
			{
				/// <summary>
				/// MutexMask and GpioChan are fixed at 16 entries each, the same as
				/// MAX_PHYSICS_CHANNEL_COUNT and the default GpioNum, and both arrays need that
				/// length when marshalled.
				/// </summary>
				public uint InitStatus;										//* 上电初始状态		*//
				public uint OutStatus;										//* 当前输出状态		*//
				public uint LastStatus;										//* 上次输入状态		*//
				public uint NewStatus;										//* 此次输入状态		*//
				[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
				public uint[] MutexMask;									//* 互斥掩码			*//
				[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
				public gpiochan_t[] GpioChan;							//* GPIO通道			*//
			}//* gpioinfo_t 

			//* 指定通道结构体
			public struct GoMeterLimit_t
			{
				public Byte MeterTpye;	// 电表类型：0电表1；1电表2
				public Byte Channel;		//* 通道						*//	
				/// <summary>
				/// In 0.1 dB steps, a stored value of -200 stands for -20.0 dB.
				/// </summary>
				public short Limit;				//* 阈值，精度0.1dB，	*//
				public short Pindex;			// 检测言量的Index
				public short MeterChn;		// 电表检测的信号类型   0表示输入模拟信号
			};//* GoMeterLimit_t 

			//* 指定通道结构体
			public struct GiVolume_t
			{
				public Byte Tpye;			//* 通道类型				*//
				public Byte Channel;		//* 通道							*//	
				public Byte Up;				//* 增加或减小			*//
				public Byte Step;			//* 步进，分贝为单位	*//
				public short Pindex;			//* 音量的Index 	*//
				[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
				public Byte[] Reserve;		//*	预留					*//
			};//* GiVolume_t 

			//* 指定通道结构体
			public struct GiMute_t
			{
				public Byte Tpye;		//* 通道类型					*//
				public Byte Channel;	//* 通道							*//
				public short Pindex;		//*	静音的Index				*//
			};//* GiMute_t 

			//* GPIO静音结构体 */
			public struct GOMute_t
			{
				public Byte Tpye;		//* 通道类型					*//	
				public Byte Channel;	//* 通道							*//
				public short Pindex;			//*	静音的Index				*//
			};//* GOMute_t 

			//* GPIO场景结构体 */
			public struct GpioScene_t
			{
				public Byte Group;			//* 场景组			*//	
				public Byte Preset;			//* 场景组内预设		*//
				public Byte Reserve1;		//*	预留				*//
				public Byte Reserve2;		//*	预留				*//
			};//* GpioScene_t 

			//* GPIO输入通道输出结构体
			public struct GpioOut_t
			{				
				/// <summary>
				/// ChnOut_t is sequential and holds a single byte, so this 16-entry array marshals
				/// as 16 consecutive bytes, one output state per channel.
				/// </summary>
				[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
				public ChnOut_t[] ChnOut;	//*通道输出状态，用于GPIO指示灯显示	*//
			};

			[StructLayout(LayoutKind.Sequential)]
			public struct ChnOut_t
			{
				public Byte Out;	//*输出状态	*//
			};
			//* GPIO矩阵结构体 */
			public struct GiMix_t
			{
				public Byte InputChn;	//* 输入通道		*//	
				public Byte OutputChn;	//* 输出通道		*//
				public short Pindex;			//*	通路Index				*//
			}//* GiMix_t 

			public struct UartCmd_t
			{
				public int SerialNum;				// 要发送的串口号1、2、3
				public int Length;						// 命令的字节数
				[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
				public Byte[] Cmd;						// 命令字符串
				/// <summary>
				/// Allocates Cmd at the 64 bytes its MarshalAs demands and zeroes both counters; a
				/// default(UartCmd_t) would leave Cmd null.
				/// </summary>
				public UartCmd_t(int lenth)
				{
					SerialNum = 0;
					Length = 0;
					Cmd = new byte[64];// 命令字符串
				}
			};//* UartCmd_t 

        
        
        //* 每个设备支持的最大槽位数 *//
        public const int MAX_SLOT_NUMBER = 4;
        public const int MAX_DSPCARD_NUM = 4;
        public const int MAX_NETCARD_NUM = 2;
		public const int MAX_ETH_NAME = 12;
		public const int MAX_PHYSICS_CHANNEL_COUNT = 16;
		/// <summary>
		/// AddNetDevToList always allocates this many serial slots and reads this many entries from
		/// the received Serial array.
		/// </summary>
		public const int MAX_SERIAL_NUM = 3;

		public const int MAX_STR_LEN = 16;
		/// <summary>
		/// This is a static field rather than a const, so it can be changed at run time;
		/// KeepAliveTimeOut reads it again on every tick.
		/// </summary>
		public static int MAX_KEEP_ALIVE_TIME = 3;

		/*虚拟设备IP地址描述*/
		public const string VirtualDevIP = "127.0.0.1";		

		public int GpioIn;
		public int GpioLow;
		public int GpioNum = 16;
		public int GpioOut = 1;
		public int GpioHigh = 1;
        #endregion

       /// <summary>
       /// Shared device registry, locked on the list object itself. Entries are devinfo references,
       /// so any entry obtained through GetDevInfo or AddNetDevToList is the live one.
       /// </summary>
       public static List<devinfo> DevList = new List<devinfo>();

        /// <summary>
        /// 取得设备的topo文件路径
        /// </summary>
        /// <param name="targetIP">设备IP地址</param>
        /// <param name="FileDir">设备topo文件保存路径</param>
        /// <returns></returns>
        public static bool GetDevTopoSavePath(System.Net.IPAddress targetIP, out string FileDir)
        {
            // IPAddress.Equals compares both address family and bytes, and Find returns the first
            // entry with that IP.
            lock (DevList)
            {
                SubDevice.devinfo temp = DevList.Find(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址
                if (temp != null)
                {
                    FileDir = temp.TopoSavePath;
                    return true;
                }
            }           
            // FileDir is an out parameter and must be assigned on every path; null here means no
            // entry has that IP.
            FileDir = null;
            return false;
        }
        
        /// <summary>
        /// 设置设备的topo文件路径
        /// </summary>
        /// <param name="targetIP">设备IP地址</param>
        /// <param name="FileDir">Topo文件路径</param>
        /// <returns></returns>
        public static bool SetDevTopoSavePath(System.Net.IPAddress targetIP, string FileDir)
        {
            lock (DevList)
            {
                SubDevice.devinfo temp = DevList.Find(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址
                if (temp != null)
                {
                    // Stores the string reference as given, without checking the path.
                    temp.TopoSavePath = FileDir;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 修改设备表中某一设备状态为在线
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static bool SetDevOnLine(System.Net.IPAddress targetIP)
        {
            System.Net.IPAddress Address = targetIP;
            lock (DevList)
            {
                // Visits every entry instead of stopping at the first match. The entry with
                // targetIP is marked online, its miss counter is reset and its timer started, and
                // every other entry is marked offline, so afterwards only entries with targetIP
                // count as online for IsDevOnLine.
                foreach (SubDevice.devinfo t in DevList)
                {
                    if (t.ip.Equals(Address))
                    {
                        t.DevStatus = SubDevice.MainCtrlStatus_e.MAINCTRL_STATUS_ON;
                        // Resetting PARAM_UINT1 before starting the timer makes KeepAliveTimeOut
                        // count misses from zero.
                        t.OutTimer.SetParamObject((int)EvmenixTimer.tagParamIndex.PARAM_UINT1, (int)0);
                        t.OutTimer.Enabled = true;
                        t.OutTimer.Start();
                    }
                    else
                    {
                        t.DevStatus = SubDevice.MainCtrlStatus_e.MAINCTRL_STATUS_OFF;
                    }
                }
            }
            return false;
        }

        //*设置超时器增加,网管侧使用 */
        public static bool SetOnlinePlus(System.Net.IPAddress targetIP)
        {
            // Called on each heartbeat, this only clears the miss counter that KeepAliveTimeOut
            // increments; it leaves DevStatus and the timer's running state unchanged.
            lock (DevList)
            {
                SubDevice.devinfo temp = DevList.Find(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址
                if (temp != null)
                {
                    temp.OutTimer.SetParamObject((int)EvmenixTimer.tagParamIndex.PARAM_UINT1, (int)0);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 设置设备离线
        /// </summary>
        /// <param name="targetIP">设备IP地址</param>
        /// <returns></returns>
        public static bool SetDevOffLine(System.Net.IPAddress targetIP)
        {
            // The string comparison returns before the list is touched, so the virtual device
            // can't be taken offline here, and the result is false just as for a missing device.
            if (targetIP.ToString() == VirtualDevIP)
                return false;

            lock (DevList)
            {
                SubDevice.devinfo temp = DevList.Find(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址
                if (temp != null)
                {
                    temp.DevStatus = SubDevice.MainCtrlStatus_e.MAINCTRL_STATUS_OFF;

                    // Clearing the counter and stopping the timer leave it ready for SetDevOnLine
                    // to restart from zero.
                    temp.OutTimer.SetParamObject((int)EvmenixTimer.tagParamIndex.PARAM_UINT1, (int)0);
                    temp.OutTimer.Stop();
                    temp.OutTimer.Enabled = false;
                    return true;
                }
            }           
            return false;
        }

        public static bool IsDevOnLine(System.Net.IPAddress targetIP)
        {
            lock (DevList)
            {
                // Needs both a matching IP and status ON; an entry that exists but is offline
                // gives false, unlike IsDevValid.
                return DevList.Exists(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP) && (d.DevStatus == SubDevice.MainCtrlStatus_e.MAINCTRL_STATUS_ON); });   //寻找相应的IP地址                
            }            
        }

        public static SubDevice.tagUserInfo GetUserInfo(System.Net.IPAddress targetIP)
        {
            lock (DevList)
            {
                SubDevice.devinfo temp = DevList.Find(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址
                if (temp != null)
                {
                    // tagUserInfo is a struct, so the caller gets a copy of its fields, but
                    // UserName and Password are still the arrays held in the entry. With no match,
                    // the caller gets a default value with null arrays and UserType USER_INVALID
                    // (0).
                    return temp.UserInfo;
                }
            }
            return new SubDevice.tagUserInfo();
        }

        public static bool SetUserInfo(System.Net.IPAddress targetIP, ref tagUserInfo UserInfo)
        {
            lock (DevList)
            {
                SubDevice.devinfo temp = DevList.Find(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址
                if (temp != null)
                {
                    // The struct fields are copied into the entry, but the arrays inside remain
                    // shared with the caller's value.
                    temp.UserInfo = UserInfo;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 更新拓扑文件是用此方法取得key值
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static bool GetTopoKey(System.Net.IPAddress targetIP, out UInt32 key)
        {
            lock (DevList)
            {
                SubDevice.devinfo temp = DevList.Find(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址
                if (temp != null)
                {
                    // The key comes from the stored topomatStruct that SetDevTopomatStruct fills,
                    // not from MainCtrlInfo.topokey received in AudDev_t, and the two are separate
                    // fields. With no match key is 0, which only the return value tells apart from
                    // a stored key of 0.
                    key = temp.topomatStruct.Topokey;
                    return true;
                }
            }
            key = 0;
            return false;
        }


        /// <summary>
        /// 更新拓扑文件是用此方法取得DevInfo值
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static bool GetDevInfo(System.Net.IPAddress targetIP, out SubDevice.devinfo devInfo)
        {
            lock (DevList)
            {
                // devinfo is a class, so the out value is the list entry itself rather than a
                // copy, and edits made through it are seen by every other accessor.
                devInfo = DevList.Find(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址      
            }
            if (devInfo != null)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 更新拓扑文件是用此方法取得topomatStruct值
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static bool SetDevTopomatStruct(System.Net.IPAddress targetIP, ref Topo_S.topomatStruct_t topomatStruct)
        {
            lock (DevList)
            {
                SubDevice.devinfo temp = DevList.Find(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址
                if (temp != null)
                {
                    // Struct assignment replaces the entry's whole topomatStruct value.
                    temp.topomatStruct = topomatStruct;
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Runs on each Elapsed event of a device's OutTimer. PARAM_UINT1 counts ticks since the
        /// last reset by SetDevOnLine, SetOnlinePlus or SetDevOffLine, and ParamString holds the
        /// device IP set in AddNetDevToList. With MAX_KEEP_ALIVE_TIME at 3, three ticks raise the
        /// counter 0 to 1, 2 and 3. The fourth tick without a reset finds 3 &gt;= 3 and takes the
        /// device offline.
        /// </summary>
        private static void KeepAliveTimeOut(Object sender, EventArgs e)// Processing when Keep Alive Time is out.
        {
            EvmenixTimer SenderTimer = (EvmenixTimer)sender;
            int times = (int)SenderTimer.GetParamObject((int)EvmenixTimer.tagParamIndex.PARAM_UINT1);
            if ((int)times >= SubDevice.MAX_KEEP_ALIVE_TIME)
            {
                // Each log write runs on its own short-lived thread, so the timer callback does
                // not wait on LogHelper.WriteLog; the two writes bracket the offline handling.
                System.Threading.Thread thrd = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(Tiger.bas.LogHelper.WriteLog));
                thrd.Start(DateTime.Now.ToString("心跳超时1"));
                // SetDevOffLine clears the counter and stops this timer, so the branch runs once
                // per timeout. Protocal.LoginOffByTimerOut then receives the same IP.
                SubDevice.SetDevOffLine(SenderTimer.ParamString);
                Protocal.LoginOffByTimerOut(SenderTimer.ParamString);
                thrd = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(Tiger.bas.LogHelper.WriteLog));
                thrd.Start(DateTime.Now.ToString("心跳超时2"));
            }
            else
            {
                times++;
                SenderTimer.SetParamObject((int)EvmenixTimer.tagParamIndex.PARAM_UINT1, (int)times);
            }
        }
        /// <summary>
        /// True for any entry with targetIP, whether online or offline.
        /// </summary>
        public static bool IsDevValid(System.Net.IPAddress targetIP)
        {
            lock (DevList)
            {
                return DevList.Exists(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址                
            }
        }
        

        public static bool GetDevInfoList(ref ArrayList DevIPList, UInt32 topokey)
        {
            lock (DevList)
            {
                // !(a != b) equals a == b, so every entry whose MainCtrlInfo.topokey equals
                // topokey is appended. Matches are added to whatever DevIPList already holds, and
                // the method returns true even when nothing matched.
                DevIPList.AddRange(DevList.FindAll(delegate(SubDevice.devinfo d) { return !(d.MainCtrlInfo.topokey != topokey); }));
            }
            return true;
        }

        public static bool GetDevInfoList(ref ArrayList DevIPList, UInt32 topokey, int InChnnNum, int OutChnnNum)
        {
            lock (DevList)
            {
                // Keeps entries with the same topokey whose AudioProc[0] differs from InChnnNum
                // and whose AudioProc[1] differs from OutChnnNum. With both arguments 8, an entry
                // with AudioProc {8, 4} is left out because its first value matches, while {4, 4}
                // is added.
                DevIPList.AddRange(DevList.FindAll(delegate(SubDevice.devinfo d) { return (d.MainCtrlInfo.topokey == topokey) && (d.MainCtrlInfo.AudioProc[0] != InChnnNum) && (d.MainCtrlInfo.AudioProc[1] != OutChnnNum); }));
            }
            return true;
        }

        /// <summary>
        /// Registers the virtual device at VirtualDevIP with fixed values: version 1.0.0, AudioProc
        /// {8, 8}, one named card with an all-0xFF MAC, a second card slot left at defaults, no
        /// serial ports and no OutTimer. An existing entry with the same IP is replaced outright,
        /// so its user info, save path and status are not carried over. The new entry starts OFF,
        /// which is the enum's zero.
        /// </summary>
        public static void AddLocalDevToList(ref Topo_S.topomatStruct_t topomatStruct)
        {
            Encoding ascii = Encoding.ASCII;
            devinfo dev = new devinfo();

            dev.ip = System.Net.IPAddress.Parse(VirtualDevIP);
            dev.MainCtrlInfo.MCSoftVer = "1.0.0";
            dev.MainCtrlInfo.AudioProc = new ushort[2];
            dev.MainCtrlInfo.AudioProc[0] = 8;
            dev.MainCtrlInfo.AudioProc[1] = 8;
            dev.MainCtrlInfo.NetCardArray = new nc_info[MAX_NETCARD_NUM];
            dev.MainCtrlInfo.NetCardArray[0].ncStatus = 1;
            dev.MainCtrlInfo.NetCardArray[0].ncName = "Local net";
            dev.MainCtrlInfo.NetCardArray[0].ncIP = System.Net.IPAddress.Parse(VirtualDevIP);
            dev.MainCtrlInfo.NetCardArray[0].ncMac = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                dev.MainCtrlInfo.NetCardArray[0].ncMac[i] = 0xFF;
            }
            dev.MainCtrlInfo.MainCtrlSerials = null;
            dev.MainCtrlInfo.MainCtrlAlias = "Local Device";

            // Matches on IP here, whereas AddNetDevToList matches on the first card's MAC.
            int index = DevList.FindIndex(delegate(SubDevice.devinfo d) { return (dev.ip).Equals(d.ip); });   //寻找相应的IP地址
            if (index >= 0)//已经存在，修改信息
            {
                DevList[index] = dev;
            }
            else
            {
                DevList.Add(dev);
            }
            // devindex records the list position at insertion. Later removals shift positions
            // without updating it, so GetDeviceIndex gives the current position.
            dev.devindex = DevList.IndexOf(dev);
            // Set Dev Topomat struct
            SetDevTopomatStruct(System.Net.IPAddress.Parse(VirtualDevIP), ref topomatStruct);
        }

        /// <summary>
        /// 设备加入到设备列表
        /// </summary>
        /// <param name="dev_t">添加设备信息</param>
        /// <param name="ip">添加设备ip地址</param>
        /// <returns></returns>
        public static SubDevice.devinfo AddNetDevToList(AudDev_t dev_t, IPAddress ip)//没找到相同添加, 找到相同则返回相同的设备
        {
            // Builds a fresh devinfo from the marshalled AudDev_t, then merges it into DevList.
            // Any exception while building, such as an unparsable card IP or a Serial array with
            // fewer than MAX_SERIAL_NUM entries, is written to the console, and null is returned
            // with the list untouched. Otherwise the device is matched by its first card's MAC. A
            // match keeps its identity and session state and takes the new wire data; no match
            // appends a new entry that starts offline with a stopped timer.
            Encoding ascii = Encoding.ASCII;
            devinfo devinf = new devinfo();
            devinf.ip = ip;
            try
            {
                devinf.DevStatus = SubDevice.MainCtrlStatus_e.MAINCTRL_STATUS_OFF;
                devinf.MainCtrlInfo.AudioProc = dev_t.AudioProc;
                // The version bytes are ASCII padded with NULs. After trimming, Substring(1) drops
                // the first character and TranVersion trims whitespace. An empty version string
                // makes Substring(1) throw, which lands in the outer catch and returns null.
                devinf.MainCtrlInfo.MCSoftVer = ascii.GetString(dev_t.MCSoftVer).Trim('\0');
                devinf.MainCtrlInfo.MCSoftVer = TranVersion(devinf.MainCtrlInfo.MCSoftVer.Substring(1));
                devinf.MainCtrlInfo.topokey = dev_t.topokey;
                devinf.MainCtrlInfo.MainCtrlAlias = System.Text.Encoding.UTF8.GetString(dev_t.MCAlias).Trim('\0');
                devinf.MainCtrlInfo.SerialNo = System.Text.Encoding.UTF8.GetString(dev_t.SerialNo).Trim('\0');

                // The capability flags come from the first serial entry's BaudRate word, decoded
                // bit by bit in DevMode. Without serial data DevMode keeps its default, with every
                // flag false and Reserve null.
                if ((dev_t.Serial != null) && (dev_t.Serial.Length > 0))
                {
                    uint b = (uint)dev_t.Serial[0].BaudRate;
                    devinf.MainCtrlInfo.DevMode = new DevMode(b);
                }
                // Two passes compact the active cards. The first counts cards with a nonzero
                // ncStatus. The second copies each of them into the first slot of the new array
                // whose ncStatus is still 0. For cards {off, on}, n is 1 and card 1 lands in slot
                // 0.
                int n = 0;
                for (int i = 0; i < SubDevice.MAX_NETCARD_NUM; i++)// 计算网卡数量
                {
                    if (dev_t.NetCardArray[i].ncStatus == 0)
                        continue;
                    n++;
                }
                devinf.MainCtrlInfo.NetCardArray = new nc_info[n];
                for (int i = 0; i < MAX_NETCARD_NUM; i++)
                {
                    if (dev_t.NetCardArray[i].ncStatus == 0)
                        continue;
                    for (int j = 0; j < n; j++)
                    {
                        if (devinf.MainCtrlInfo.NetCardArray[j].ncStatus == 0)
                        {
                            // ncIP is dotted ASCII text padded with NULs, and IPAddress.Parse
                            // throws on anything else, which aborts the whole add. The MAC array
                            // reference is taken over from dev_t, not copied.
                            devinf.MainCtrlInfo.NetCardArray[j].ncIP = System.Net.IPAddress.Parse(ascii.GetString(dev_t.NetCardArray[i].ncIP).Trim('\0'));
                            devinf.MainCtrlInfo.NetCardArray[j].ncMac = dev_t.NetCardArray[i].ncMac;
                            devinf.MainCtrlInfo.NetCardArray[j].ncStatus = dev_t.NetCardArray[i].ncStatus;
                            devinf.MainCtrlInfo.NetCardArray[j].ncName = System.Text.Encoding.UTF8.GetString(dev_t.NetCardArray[i].ncName);
                            break;
                        }
                    }
                }
                try
                {
                    // OldOrNew becomes true when netcfginfo is taken over; the catch sets it to
                    // false and carries on instead of aborting.
                    devinf.MainCtrlInfo.netcfginfo = dev_t.netcfginfo;
                    devinf.OldOrNew = true;
                }
                catch (System.Exception e)
                {
                    devinf.OldOrNew = false;
                    System.Console.WriteLine(e.Message);
                }

                // Three slots are always allocated. With Serial null they keep default values, and
                // a non-null Serial with fewer than three entries throws and aborts the add.
                devinf.MainCtrlInfo.MainCtrlSerials = new SubDevice.Serial_t[SubDevice.MAX_SERIAL_NUM];
                for (int i = 0; i < SubDevice.MAX_SERIAL_NUM; i++)
                {
                    if (dev_t.Serial != null)
                        devinf.MainCtrlInfo.MainCtrlSerials[i] = dev_t.Serial[i];
                }

                // Each build creates a new timer with the miss counter at 0 and the device IP in
                // ParamString for KeepAliveTimeOut. The timer stays disabled until SetDevOnLine
                // starts it, and if the device already exists it is replaced by the stored timer
                // below.
                devinf.OutTimer = new EvmenixTimer(600, 4);
                devinf.OutTimer.Elapsed += new System.Timers.ElapsedEventHandler(KeepAliveTimeOut);
                devinf.OutTimer.Enabled = false;
                devinf.OutTimer.SetParamObject((int)EvmenixTimer.tagParamIndex.PARAM_UINT1, (int)0);
                devinf.OutTimer.ParamString = devinf.ip;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(" -AddtoDevList- " + e.Message);
                return null;
            }
            lock (DevList)
            {
                //NOTE:网卡1信息都是固定出厂的，全部是唯一的，所以根据Mac地址进行判断
                int index = DevList.FindIndex(delegate(SubDevice.devinfo d) { return devinf.MainCtrlInfo.NetCardArray.Length > 0 && d.MainCtrlInfo.NetCardArray != null && d.MainCtrlInfo.NetCardArray.Length > 0 && Tiger.bas.Protocal.CompByteArray(d.MainCtrlInfo.NetCardArray[0].ncMac, devinf.MainCtrlInfo.NetCardArray[0].ncMac); });   //寻找相应的IP地址
                if (index >= 0)//已经存在，修改信息
                {
                    // On a match, the entry keeps its devindex, status, topology, timer, save path
                    // and user info from before, and everything from AudDev_t, including the IP,
                    // is replaced. The reused timer's ParamString moves to the new IP, so a device
                    // found by MAC under a new address times out under that address.
                    devinf.devindex = DevList[index].devindex;
                    devinf.DevStatus = DevList[index].DevStatus;
                    devinf.topomatStruct = DevList[index].topomatStruct;
                    devinf.OutTimer = DevList[index].OutTimer;
                    if (devinf.OutTimer != null)
                    {
                        devinf.OutTimer.ParamString = devinf.ip;
                    }
                    devinf.TopoSavePath = DevList[index].TopoSavePath;
                    devinf.UserInfo = DevList[index].UserInfo;

                    DevList[index] = devinf;
                }
                else//不存在，则添加
                {
                    DevList.Add(devinf);                   
                }
                // devinfo does not override Equals, so IndexOf finds this exact reference: the
                // slot just written or appended.
                devinf.devindex = DevList.IndexOf(devinf);
            }
            // Returns the stored entry itself, so later changes made through it reach DevList.
            return devinf;
        }
        
        private static string TranVersion(string strVer)
        {
            // Only trims surrounding whitespace; the rest of the text passes through unchanged.
            strVer = strVer.Trim();//得到版本信息ver1.0.5-limiterff
            return strVer;
        }
        /// <summary>
        /// 设置设备的GPIO信息 到设备列表
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="gpioInfo"></param>
        /// <returns></returns>
        public static bool SetDevGpioInfoToList(System.Net.IPAddress targetIP, SubDevice.gpioinfo_t gpioInfo)
        {
            lock (DevList)
            {
                SubDevice.devinfo temp = DevList.Find(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址
                if (temp != null)
                {
                    // gpioinfo_t is a struct, so its top-level fields are copied, but the
                    // MutexMask and GpioChan arrays stay shared with the caller's value.
                    temp.GpioInfo = gpioInfo;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 取到设备的GPIO信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="gpioInfo"></param>
        /// <returns></returns>
        public static bool GetDevGpioInfoFromList(System.Net.IPAddress targetIP, ref SubDevice.gpioinfo_t gpioInfo)
        {
            lock (DevList)
            {
                SubDevice.devinfo temp = DevList.Find(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址
                if (temp != null)
                {
                    // gpioInfo is a ref parameter, not out, so with no match it keeps whatever the
                    // caller passed in.
                    gpioInfo = temp.GpioInfo;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 从设备列表中删除单个设备
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static bool DeleteDevFromList(System.Net.IPAddress targetIP)
        {
            lock (DevList)
            {
                // Timers are stopped before removal so dropped entries stop ticking. Every entry
                // with targetIP is removed, and the result is true if at least one was.
                foreach (SubDevice.devinfo d in DevList)
                {
                    if ((d.ip).Equals(targetIP) && (d.OutTimer != null))
                    {
                        d.OutTimer.Stop();
                        d.OutTimer.Enabled = false;
                    }
                }
                return DevList.RemoveAll(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); }) > 0 ? true : false;
            }            
        }

        /// <summary>
        /// 删除所有离线设备
        /// </summary>
        public static void DeleteAllOffLineDevFromList()
        {
            // Removes every offline entry except the virtual device, which AddLocalDevToList
            // creates with status OFF.
            System.Net.IPAddress Address= System.Net.IPAddress.Parse(VirtualDevIP);
            lock (DevList)
            {
                DevList.RemoveAll(delegate(SubDevice.devinfo d) { return (d.DevStatus == MainCtrlStatus_e.MAINCTRL_STATUS_OFF) && (!d.ip.Equals(Address)); });
            }
        }

        /// <summary>
        /// 从设备列表中删除所有设备
        /// </summary>
        /// <returns></returns>
        public static bool DeleteAllDevFromList()
        {
            lock (DevList)
            {
                // Stops every timer first so the cleared entries stop ticking, and always returns
                // true.
                foreach (SubDevice.devinfo d in DevList)
                {
                    if (d.OutTimer != null)
                    {
                        d.OutTimer.Stop();
                        d.OutTimer.Enabled = false;
                    }
                }
                DevList.Clear();
            }
            return true;
        }
        /// <summary>
        /// 取得设备在设备列表中的索引号
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static int GetDeviceIndex(System.Net.IPAddress targetIP)
        {
            // Returns -1 when no entry has targetIP; the value is the current position, which can
            // differ from the entry's stored devindex.
            return DevList.FindIndex(delegate(SubDevice.devinfo d) { return (d.ip).Equals(targetIP); });   //寻找相应的IP地址
        }

        /// <summary>
        /// Mutable registry entry, shared by reference between DevList and callers of GetDevInfo or
        /// AddNetDevToList. ip is the key that nearly every accessor searches on, while
        /// MainCtrlInfo.NetCardArray[0].ncMac is the key AddNetDevToList uses to recognise a
        /// returning device.
        /// </summary>
        public class devinfo
        {
            public int devindex;
            public string TopoSavePath;
            public MainCtrlStatus_e DevStatus;
            public tagUserInfo UserInfo;
            public gpioinfo_t GpioInfo;
            /// <summary>
            /// Null for the virtual device from AddLocalDevToList; the delete methods check for
            /// null before stopping it.
            /// </summary>
            public EvmenixTimer OutTimer ;
            public AudDev MainCtrlInfo;
            public int DspRatio1;
            public int DspRatio2;
            public Topo_S.topomatStruct_t topomatStruct;
            public bool OldOrNew; /*老一代为0,新2代为1*/
            public System.Net.IPAddress ip;
            public int sourceIndex;
        }
	
		//核DSP比值参数
		//输入通道核DSP比值参数
	
		public enum tagDspRatio
		{
			//起始值
			emStart = 2500,//换算总核个数；10000 / emStart = 4；   待定
			//开始 from DMS_Param.h DSP算法消耗比例参数
			emInvert    =   20,     //比如代表核的2.0%的使用率

			//输入通道模块
			emAGC		=	70,
			emGate		=	30,

			//输入通道模块
			em5BandPeq	=	100,
			em8BandPeq  =   130,
			emComp		=	50,
			emMixer	    =   130,
			//输出通道模块
			emGEN       =   230,
			emXOVER	    =   50,
			emDlay	    =	40,
			//系统功能模块
			emAFC		=	1900,
			emDucker	=	20,
			emANC       =   20,
			emExpand	=	80,
			emLimiter  	=	80,
			emGEQ		=	400,
			/// <summary>
			/// By the scale in the emInvert note, where 20 means 2.0%, emAEC at 4500 stands for
			/// 45.0% and emStart at 2500 for 25.0%.
			/// </summary>
			emAEC		=	4500,
			emANS   	=	1700
		};


		//* DSP 类型 */
		public enum DspStatus_e
		{
			/// <summary>
			/// DEAD is 0, and the other members count up to 3 for UPGRADE.
			/// </summary>
			DSP_STATUS_DEAD = 0,	//* DSP无效 */ DSP不在位 
			DSP_STATUS_ALIVE,		//* DSP在位 */
			DSP_STATUS_TOPO,		//* 拓扑生成中 */
			DSP_STATUS_UPGRADE		//* DSP升级中 */
		};

		//* 主控在线状态 */
		public enum MainCtrlStatus_e
		{
			/// <summary>
			/// OFF is 0, so a newly created devinfo starts offline without an explicit assignment.
			/// </summary>
			MAINCTRL_STATUS_OFF = 0,	//* DSP下线 */
			MAINCTRL_STATUS_ON			//* DSP在线 */
		};

		public enum eDatabitNum : int
		{
			/// <summary>
			/// Each value equals the literal number of data bits, from 5 to 8, and is cast to a
			/// byte for Serial_t.DataNum.
			/// </summary>
			DATA_NUM5 = 0x05,
			DATA_NUM6 = 0x06,
			DATA_NUM7 = 0x07,
			DATA_NUM8 = 0x08
		};

		public enum ePartyCheck : int
		{
			/// <summary>
			/// Cast to a byte for Serial_t.Parity.
			/// </summary>
			PARITY_NONE = 0x0,
			PARITY_ODD = 0x01, //奇
			PARITY_EVEN = 0x02  //偶
		};

		public enum eStopBit : int
		{
			/// <summary>
			/// Cast to a byte for Serial_t.Stop.
			/// </summary>
			STOP_BIT1 = 0x01,
			STOP_BIT2 = 0x02
		};

        //* 用户权限 */
        public enum eUserType : int
        {
            /// <summary>
            /// Numeric codes carried in UserInfo_t and tagUserInfo; 0 is what a default-initialised
            /// struct reads as.
            /// </summary>
            USER_INVALID = 0x00, //* 无效用户 											
            USER_ADMIN = 0x01,  //* 最高级管理员，没有限制条件（默认为最高级管理员）	
            USER_DESIGNER = 0x02, //* 中级管理员,对设备进行修改IP，DSP进行处理，重命名，编辑，备份/恢复设备参数等  
            USER_OPERATOR = 0x03, //* 初级用户,对设备设置增加删除设备，修改DSP进行处理，重命名等 */ 
            USER_VIEWER = 0x04, //* 观察用户，没有任何操作权限 	*//
            USER_DPPANEL = 0x05,//* 面板登陆  */ 
            USER_AUTOUSER = 0x06, //* 面板登录样式，默认用户 								 
            USER_RCPANEL = 0x07//* 遥控面板用户，没有任何操作权限 	*/
        };
        //*增加一个结构体 用户加入到DspInfo，此结构体用于表下线状态下调试参数用，只在调试界面使用*//
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct UserInfo_t
        {
            public eUserType UserType;				//* 用户类型 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN)]
            public Byte[] UserName;		//* 用户名称 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN)]
            public Byte[] Password;		//* 用户密码 */
            public string Name
            {
                get { return System.Text.Encoding.UTF8.GetString(UserName).Trim('\0'); }
                // Copies at most 15 UTF-8 bytes into a new 16-byte array, so the last byte stays
                // 0. The getter trims NULs only at the ends, so a NUL in the middle stays in the
                // string.
                set
                {
                    byte[] temp = System.Text.Encoding.UTF8.GetBytes(value);
                    UserName = new Byte[16];
                    int length = ((temp.Length > 15) ? 15 : (temp.Length));
                    Array.Copy(temp, 0, UserName, 0, length);
                }
            }
            public string pwd
            {
                get { return System.Text.Encoding.UTF8.GetString(Password).Trim('\0'); }
                set
                {
                    byte[] temp = System.Text.Encoding.UTF8.GetBytes(value);
                    Password = new Byte[16];
                    int length = ((temp.Length > 15) ? 15 : (temp.Length));
                    Array.Copy(temp, 0, Password, 0, length);
                }
            }
            /// <summary>
            /// Assigning this = new UserInfo_t() first gives every field a value, which lets the
            /// constructor go on to call the Name and pwd setters.
            /// </summary>
            public UserInfo_t(eUserType Type, string name, string _pwd)
            {
                this = new UserInfo_t();
                this.UserType = Type;
                Name = name;
                pwd = _pwd;
            }
        };

        public enum UserSet_e:int
        {
            ADD_USER = 0,
            MOD_USER = 1,
            DEL_USER = 2
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct UserSet_t
        {
            public UserSet_e Type;	//0表示增加用户，1表示修改用户，2表示删除用户*/
            public UserInfo_t NewUser;
            public UserInfo_t OldUser;		//修改用户，必须指定玩家修改信息和原始信息 */
            /// <summary>
            /// Both users are copied by value, but their UserName and Password arrays stay shared
            /// with the arguments.
            /// </summary>
            public UserSet_t(UserSet_e type, UserInfo_t newUser, UserInfo_t oldUser)
            {
                Type = type;
                NewUser = newUser;
                OldUser = oldUser;
            }
        };

        #region authenticaion
        /// <summary>
        /// User info saved in program
        /// </summary>
        /// 
        public struct LoginUserInfo
        {
            /// <summary>
            /// XmlSerializer writes each field as an attribute of the element, so Pwd is serialised
            /// as the string held here.
            /// </summary>
            [XmlAttribute("UserType")]
            public eUserType UserType;				//* 用户类型 */
            [XmlAttribute("IsRem")]
            public bool IsRem;
            [XmlAttribute("Name")]
            public string Name;					//* 用户名称 */
            [XmlAttribute("Pwd")]
            public string Pwd;					//* 用户密码 */
            public LoginUserInfo(eUserType Type, string name, string _pwd, bool isRem)
            {
                this = new LoginUserInfo();
                this.UserType = Type;
                Name = name;
                this.Pwd = _pwd;
                IsRem = isRem;
            }
        }

        /// <summary>
        /// 机芯保存的用户信息，16个字节
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct tagUserInfo
        {
            public eUserType UserType;				//* 用户类型 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN)]
            public Byte[] UserName;		//* 用户名称 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN)]
            public Byte[] Password;		//* 用户密码 */
            public UInt32 ClientAddr;			//* 客户端地址 */
            public Byte IsOnLine;				//* 用户是否在线 */
            public Byte Flag;					//* 预留 */
            /// <summary>
            /// Copies up to 16 bytes of each array, one more than the setters allow, so a 16-byte
            /// name fills the field with no trailing zero. Name and Pwd must be non-null because
            /// their Length is read.
            /// </summary>
            public tagUserInfo(eUserType Type, Byte[] Name, Byte[] Pwd, UInt32 Addr)
            {
                UserName = new Byte[16];
                Password = new Byte[16];
                UserType = Type;
                Array.ConstrainedCopy(Name, 0, UserName, 0, Name.Length > 16 ? 16 : Name.Length);
                Array.ConstrainedCopy(Pwd, 0, Password, 0, Pwd.Length > 16 ? 16 : Pwd.Length);
                ClientAddr = Addr;
                IsOnLine = 0;
                Flag = 0;

            }
            public string Name
            {
                // Replace removes every NUL, including any in the middle, whereas UserInfo_t only
                // trims the ends.
                get { return System.Text.Encoding.UTF8.GetString(UserName).Replace("\0", ""); }
                set
                {
                    byte[] temp = System.Text.Encoding.UTF8.GetBytes(value);
                    UserName = new Byte[16];
                    // At most 15 bytes of temp are copied, so the 16-byte field always ends in a
                    // zero. UTF-8 text longer than 15 bytes can be cut in the middle of a character.
                    int length = ((temp.Length > 15) ? 15 : (temp.Length));
                    Array.Copy(temp, 0, UserName, 0, length);
                }
            }
            public string pwd
            {
                get { return System.Text.Encoding.UTF8.GetString(Password).Replace("\0", ""); }
                set
                {
                    byte[] temp = System.Text.Encoding.UTF8.GetBytes(value);
                    Password = new Byte[16];
                    int length = ((temp.Length > 15) ? 15 : (temp.Length));
                    Array.Copy(temp, 0, Password, 0, length);
                }
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AllUser
        {
            /// <summary>
            /// Exactly 10 UserInfo_t entries must be present for this array to marshal.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public UserInfo_t[] user;//10个用户信息
        }
        #endregion

        public struct Serial_t
        {
            public int SerialNum;//1:232-1 2:232-2 3:Debug;
            public int BaudRate;
            public byte Parity;
            public byte DataNum;
            public byte Stop;
            public byte Reserve;
            /// <summary>
            /// Sets port 1 to 9600 baud with 8 data bits, no parity and 1 stop bit; the argument
            /// only tells this constructor apart from the implicit parameterless one.
            /// </summary>
            public Serial_t(int defalut)
            {
                SerialNum = (int)1;
                BaudRate = 9600;
                Parity = (byte)ePartyCheck.PARITY_NONE;
                DataNum = (byte)eDatabitNum.DATA_NUM8;
                Stop = (byte)eStopBit.STOP_BIT1;
                Reserve = 0;
            }
            public Serial_t(int Snum, int Brate, byte parity, byte datanum, byte stop)
            {
                SerialNum = Snum;
                BaudRate = Brate;
                Parity = parity;
                DataNum = datanum;
                Stop = stop;
                Reserve = 0;
            }
        };		//串口信息

        public struct DevMode
        {
            public bool IsHaveAFC;//0x10 2^0
            public bool IsHaveANS;//0x10 2^1
            public bool IsHaveAEC;//0x10 2^2
            public bool IsHaveDuck;//0x10 2^4
            public bool IsHaveSPL;//0x10 2^5
            public bool IsHaveAutoMixer;//0x10 2^6
            public bool IsHaveUSB;//0x10 2^16
            public bool IsHaveTEL;//0x10 2^18
            public bool IsHaveDante;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public Byte[] Reserve;
            public DevMode(UInt32 value)
            {
                // Masking each shift count with 0x1f keeps it within 0 to 31. Every count used
                // here is already below 32, so the mask changes nothing and each flag tests bit n
                // directly. For value 0x40005, bits 0, 2 and 18 are set, so AFC, AEC and TEL are
                // true and the rest false. Bits 3, 7 to 15, 17 and those above 19 are not
                // examined.
                int data=0x1f;
                IsHaveAFC	 =	(value&(1<<(0 & data)))!= 0;
                IsHaveANS	 =	(value&(1<<(1 & data)))!=0;
                IsHaveAEC	 =	(value&(1<<(2 & data)))!=0;
                IsHaveDuck	 =	(value&(1<<(4 & data)))!=0;
                IsHaveSPL	 =	(value&(1<<(5 & data)))!=0;
                IsHaveAutoMixer = (value & (1 << (6 & data))) != 0;
                IsHaveUSB	 =	(value&(1<<(16& data)))!=0;
                IsHaveTEL	 =	(value&(1<<(18& data)))!=0;
                IsHaveDante  =  (value & (1 << (19 & data))) != 0;
                Reserve = new Byte[22];
            }
        }

		//* 主控基本信息		*//
		[StructLayout(LayoutKind.Sequential, Pack = 4)]
		public struct AudDev_t
		{	//编译短大小不一样备注*/
			//* 固件版本信息 */
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN)]
			public byte[] MCSoftVer;
			//* DSP卡信息，DSP个数 *//
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			public ushort[] AudioProc;
			//* DSP卡信息  *//
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_NETCARD_NUM)]
			public nc_info_t[] NetCardArray;
			//* 网络配置信息 */
			public Protocal.NetCfgInfo netcfginfo;
			//* 生成拓扑的Key，根据这个key产生拓扑文件*/
			public UInt32 topokey;
			//* 串口信息  *//
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_SERIAL_NUM)]
			public Serial_t[] Serial;
			//* 主控设备通路别名  *//
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN)]
			public byte[] MCAlias;	
			/// <summary>
			/// Twice MAX_STR_LEN, which is 32 bytes; AddNetDevToList decodes it as UTF-8 and trims
			/// NULs.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN * 2)]
			public byte[] SerialNo;	
		}
		//* DSP信息					*//
		[StructLayout(LayoutKind.Sequential, Pack = 4)]
		public struct AudDsp_t
		{
			//* Dsp槽位索引 *//
			public uint SlotIndex;
			//* DSP硬件状态 *//
			public uint DspStatus;
			//* DSP Ethernet Address; *//
			public uint DspAddr;
			//* Dsp Mac Address *//
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN / 2)]
			public Byte[] DspMac;
			//* DSP固件版本信息 *//
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN)]
			public Byte[] DspSoftVer;
			//* Dsp类型：Type定义*//
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			public ushort[] DspType;
			//* DSP通道别名 *//
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN )]
			public Byte[] DspAlias;
			//*	主控地址 *//
			public uint MainCtrlAddr;
		}

		/// <summary>
		/// Managed counterpart of AudDev_t built by AddNetDevToList: strings are decoded,
		/// NetCardArray holds only the active cards, and DevMode is derived from the first serial
		/// entry.
		/// </summary>
		public struct AudDev
		{
			//* 固件版本信息 */
			public string MCSoftVer;
			//* DSP卡信息，DSP个数 *//
			public ushort[] AudioProc;
			//* DSP卡信息 *//
			public nc_info[] NetCardArray;
			//* 网络配置信息 */
			public Protocal.NetCfgInfo netcfginfo;
			//* 生成拓扑的Key，根据这个key产生拓扑文件*/
			public UInt32 topokey;
			//* 串口信息 *//
			public Serial_t[] MainCtrlSerials;
			//* 主控设备通路别名 *//
			public string MainCtrlAlias;
			//* 主控设备的模式信息 *//
            public DevMode DevMode;
            public string SerialNo;
		}

        /// <summary>
        /// Wire form of one card: a 12-byte name, a 16-bit status that AddNetDevToList skips when
        /// 0, a 6-byte MAC and the IP as 16 bytes of ASCII text.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct nc_info_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_ETH_NAME)]
            public Byte[] ncName;
            public ushort ncStatus;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public Byte[] ncMac;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STR_LEN)]
            public byte[] ncIP;
        }

		/// <summary>
		/// Decoded card stored in AudDev.NetCardArray; the compaction loop in AddNetDevToList
		/// treats a nonzero ncStatus as a filled slot.
		/// </summary>
		public struct nc_info
		{
            public string ncName;
			public ushort ncStatus;
			public Byte[] ncMac;
            public IPAddress ncIP;
		}
    }
}
