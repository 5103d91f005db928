/*
 * Keeps a process-wide registry of audio devices, found by IP address, and defines the
 * fixed-layout structs that are marshalled to and from the devices' binary messages.
 * AddNetDevToList turns a marshalled AudDev_t into a devinfo entry. If an existing entry has a
 * matching first network card MAC, the new entry takes its place, keeping that entry's session
 * state. AddLocalDevToList adds a loopback entry at 127.0.0.1. Each network entry owns a
 * keep-alive timer: SetDevOnLine starts it, SetOnlinePlus resets its tick count, and
 * KeepAliveTimeOut takes the device off-line once the count reaches MAX_KEEP_ALIVE_TIME. Most
 * lookups and setters share the static DevList and lock on that list object itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using Tiger.bas;
using Tiger.bas.Helper;

namespace Tiger.bas.Core
{
    /// <summary>
    /// All members that touch the device registry are static; the five Gpio fields are the only
    /// per-instance state.
    /// </summary>
    public class SubDevice
    {
        public const int MAX_SLOT_NUMBER = 4;

        public const int MAX_DSPCARD_NUM = 4;

        /// <summary>
        /// Matches the SizeConst of AudDev_t.NetCardArray and the bound of both card loops in
        /// AddNetDevToList.
        /// </summary>
        public const int MAX_NETCARD_NUM = 2;

        /// <summary>
        /// Matches the 12-byte SizeConst of nc_info_t.ncName.
        /// </summary>
        public const int MAX_ETH_NAME = 12;

        public const int MAX_PHYSICS_CHANNEL_COUNT = 16;

        public const int MAX_DANTE_CHANNEL_COUNT = 64;

        /// <summary>
        /// Matches the SizeConst of AudDev_t.Serial and the three-port copy loop in
        /// AddNetDevToList.
        /// </summary>
        public const int MAX_SERIAL_NUM = 3;

        /// <summary>
        /// Matches the 16-byte user name and password buffers in UserInfo_t and tagUserInfo.
        /// </summary>
        public const int MAX_STR_LEN = 16;

        /// <summary>
        /// The same address also appears as a literal in AddLocalDevToList, SetDevOffLine and
        /// DeleteAllOffLineDevFromList, so changing it here alone leaves those methods on the old
        /// value.
        /// </summary>
        public const string VirtualDevIP = "127.0.0.1";

        /// <summary>
        /// GpioIn and GpioOut hold 0 and 1, the same numbers as gpioDirect_e.GPIO_INPUT and
        /// GPIO_OUTPUT; GpioLow and GpioHigh hold 0 and 1 for the two line levels.
        /// </summary>
        public int GpioIn;

        public int GpioLow;

        /// <summary>
        /// Sixteen channels, matching the 16-element arrays in GpioOut_t and gpioinfo_t.
        /// </summary>
        public int GpioNum = 16;

        public int GpioOut = 1;

        public int GpioHigh = 1;

        /// <summary>
        /// Number of keep-alive timer ticks a device may go without a reset before KeepAliveTimeOut
        /// marks it off-line. It is a mutable static, so a change affects every timer at its next
        /// tick.
        /// </summary>
        public static int MAX_KEEP_ALIVE_TIME = 6;

        /// <summary>
        /// Shared registry of every known device. Code that reads or changes it locks on this list
        /// object, so the reference must not be replaced.
        /// </summary>
        public static List<devinfo> DevList = new List<devinfo>();

        /// <summary>
        /// XmlSerializer writes each field of this struct as an XML attribute under the given name.
        /// </summary>
        public struct LoginUserInfo
        {
            [XmlAttribute("UserType")]
            public eUserType UserType;

            [XmlAttribute("IsRem")]
            public bool IsRem;

            [XmlAttribute("Name")]
            public string Name;

            [XmlAttribute("Pwd")]
            public string Pwd;

            public LoginUserInfo(eUserType Type, string name, string _pwd, bool isRem)
            {
                UserType = Type;
                Name = name;
                Pwd = _pwd;
                IsRem = isRem;
            }
        }

        /// <summary>
        /// Sequential layout with 4-byte packing: a 4-byte enum followed by two 16-byte buffers
        /// gives 36 bytes with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct UserInfo_t
        {
            public eUserType UserType;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] UserName;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Password;

            public string Name
            {
                get
                {
                    // new char[1] is a single '\0', so this strips the zero padding the setter
                    // leaves after the text.
                    return Encoding.UTF8.GetString(UserName).Trim(new char[1]);
                }
                set
                {
                    // Copies at most 15 bytes into a fresh 16-byte buffer, so the last byte stays
                    // zero. For example, "admin" fills bytes 0 to 4 and leaves 11 zeros, and a
                    // 20-byte name is cut to its first 15 bytes. The cut counts bytes, not
                    // characters, so it can fall inside a multi-byte UTF-8 character.
                    byte[] bytes = Encoding.UTF8.GetBytes(value);
                    UserName = new byte[16];
                    int length = bytes.Length > 15 ? 15 : bytes.Length;
                    Array.Copy(bytes, 0, UserName, 0, length);
                }
            }

            public string pwd
            {
                get
                {
                    return Encoding.UTF8.GetString(Password).Trim(new char[1]);
                }
                set
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(value);
                    Password = new byte[16];
                    int length = bytes.Length > 15 ? 15 : bytes.Length;
                    Array.Copy(bytes, 0, Password, 0, length);
                }
            }

            public UserInfo_t(eUserType Type, string name, string _pwd)
            {
                // A struct constructor must assign every field before it may call the Name and pwd
                // property setters, so the whole value is zeroed first.
                this = default(UserInfo_t);
                UserType = Type;
                Name = name;
                pwd = _pwd;
            }
        }

        /// <summary>
        /// Request block pairing an add, modify or delete operation with the new and previous user
        /// records. With two 36-byte UserInfo_t values after a 4-byte enum, it takes 76 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct UserSet_t
        {
            public UserSet_e Type;

            public UserInfo_t NewUser;

            public UserInfo_t OldUser;

            public UserSet_t(UserSet_e type, UserInfo_t newUser, UserInfo_t oldUser)
            {
                Type = type;
                NewUser = newUser;
                OldUser = oldUser;
            }
        }

        /// <summary>
        /// Per-connection user record: 4 + 16 + 16 + 4 + 1 + 1 = 42 bytes of fields, padded to 44
        /// by the 4-byte packing.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct tagUserInfo
        {
            public eUserType UserType;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] UserName;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Password;

            public uint ClientAddr;

            public byte IsOnLine;

            public byte Flag;

            public tagUserInfo(eUserType Type, byte[] Name, byte[] Pwd, uint Addr)
            {
                UserName = new byte[16];
                Password = new byte[16];
                UserType = Type;
                // This constructor copies up to 16 bytes, so a 16-byte name fills the buffer with
                // no trailing zero. The Name and pwd setters copy at most 15 bytes and always
                // leave one.
                Array.ConstrainedCopy(Name, 0, UserName, 0, Name.Length > 16 ? 16 : Name.Length);
                Array.ConstrainedCopy(Pwd, 0, Password, 0, Pwd.Length > 16 ? 16 : Pwd.Length);
                ClientAddr = Addr;
                IsOnLine = 0;
                Flag = 0;
            }

            public string Name
            {
                get
                {
                    // Removes zero characters anywhere in the decoded text, not just at the end as
                    // UserInfo_t.Name does.
                    return Encoding.UTF8.GetString(UserName).Replace("\0", "");
                }
                set
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(value);
                    UserName = new byte[16];
                    int length = bytes.Length > 15 ? 15 : bytes.Length;
                    Array.Copy(bytes, 0, UserName, 0, length);
                }
            }

            public string pwd
            {
                get
                {
                    return Encoding.UTF8.GetString(Password).Replace("\0", "");
                }
                set
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(value);
                    Password = new byte[16];
                    int length = bytes.Length > 15 ? 15 : bytes.Length;
                    Array.Copy(bytes, 0, Password, 0, length);
                }
            }
        }

        /// <summary>
        /// Settings for one serial port. AddNetDevToList also reads the BaudRate of the first port
        /// as a feature bit mask for DevMode.
        /// </summary>
        public struct Serial_t
        {
            public int SerialNum;

            public int BaudRate;

            public byte Parity;

            public byte DataNum;

            public byte Stop;

            public byte Reserve;

            /// <summary>
            /// Produces the default port settings: port 1, 9600 baud, parity 0 (PARITY_NONE), 8
            /// data bits and 1 stop bit.
            /// </summary>
            public Serial_t(int defalut)
            {
                SerialNum = 1;
                BaudRate = 9600;
                Parity = 0;
                DataNum = 8;
                Stop = 1;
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
        }

        /// <summary>
        /// Feature flags unpacked from a 32-bit mask. Only the bits tested in the constructor are
        /// read.
        /// </summary>
        public struct DevMode
        {
            public bool IsHaveAFC;

            public bool IsHaveANS;

            public bool IsHaveAEC;

            public bool IsHaveDuck;

            public bool IsHaveSPL;

            public bool IsHaveAutoMixer;

            public bool IsHaveUSB;

            public bool IsHaveTEL;

            public bool IsHaveDante;

            public bool IsHaveDoubleDsp;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 22)]
            public byte[] Reserve;

            /// <summary>
            /// Tests bits 0, 1, 2, 4, 5, 6, 16, 18, 19 and 21. For example, 0x00080005 sets bits 0,
            /// 2 and 19, giving AFC, AEC and Dante. A value of 9600 (0x2580) sets only bits 7, 8,
            /// 10 and 13, so every flag is false.
            /// </summary>
            public DevMode(uint value)
            {
                IsHaveAFC = (value & (1u << 0)) != 0;
                IsHaveANS = (value & (1u << 1)) != 0;
                IsHaveAEC = (value & (1u << 2)) != 0;
                IsHaveDuck = (value & (1u << 4)) != 0;
                IsHaveSPL = (value & (1u << 5)) != 0;
                IsHaveAutoMixer = (value & (1u << 6)) != 0;
                IsHaveUSB = (value & (1u << 16)) != 0;
                IsHaveTEL = (value & (1u << 18)) != 0;
                IsHaveDante = (value & (1u << 19)) != 0;
                IsHaveDoubleDsp = (value & (1u << 21)) != 0;
                Reserve = new byte[22];
            }
        }

        /// <summary>
        /// One registry entry. It is a class, so lookups that return it hand out the list's own
        /// object rather than a copy.
        /// </summary>
        public class devinfo
        {
            /// <summary>
            /// Position of the entry in DevList when it was last added or replaced;
            /// AddLocalDevToList and AddNetDevToList set it from IndexOf.
            /// </summary>
            public int devindex;

            public string TopoSavePath;

            public MainCtrlStatus_e DevStatus;

            public tagUserInfo UserInfo;

            public gpioinfo_t GpioInfo;

            /// <summary>
            /// Keep-alive timer. Its parameter slot 2 holds the tick count and ParamString holds
            /// the device IP. The local loopback entry has no timer.
            /// </summary>
            public EvmenixTimer OutTimer;

            public AudDev MainCtrlInfo;

            public int DspRatio1;

            public int DspRatio2;

            public Topo_S.topomatStruct_t topomatStruct;

            /// <summary>
            /// Set to true when AddNetDevToList copies netcfginfo without an exception, and false
            /// otherwise.
            /// </summary>
            public bool OldOrNew;

            public IPAddress ip;

            public int sourceIndex;
        }

        /// <summary>
        /// Serial command buffer: port number, used length and up to 64 command bytes. The
        /// constructor's argument is not read; Length starts at 0.
        /// </summary>
        public struct UartCmd_t
        {
            public int SerialNum;

            public int Length;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] Cmd;

            public UartCmd_t(int lenth)
            {
                SerialNum = 0;
                Length = 0;
                Cmd = new byte[64];
            }
        }

        /// <summary>
        /// Ten 36-byte UserInfo_t records laid out back to back, 360 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AllUser
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public UserInfo_t[] user;
        }

        /// <summary>
        /// Managed form of AudDev_t, with strings and IPAddress values in place of fixed byte
        /// buffers. AddNetDevToList builds it.
        /// </summary>
        public struct AudDev
        {
            public string MCSoftVer;

            public ushort[] AudioProc;

            public nc_info[] NetCardArray;

            public Protocal.NetCfgInfo netcfginfo;

            public uint topokey;

            public Serial_t[] MainCtrlSerials;

            public string MainCtrlAlias;

            public DevMode DevMode;

            public string SerialNo;

            public short[] DanteChannNum;

            public short[] NetChannNum;
        }

        /// <summary>
        /// Wire form of the main controller description. Its SizeConst values fix the byte layout
        /// that Marshal reads and writes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudDev_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] MCSoftVer;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public ushort[] AudioProc;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public nc_info_t[] NetCardArray;

            public Protocal.NetCfgInfo netcfginfo;

            public uint topokey;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Serial_t[] Serial;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] MCAlias;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] SerialNo;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public short[] DanteChannNum;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public short[] NetChannNum;
        }

        /// <summary>
        /// DSP card record of 4 + 4 + 4 + 8 + 16 + 4 + 16 + 4 = 60 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AudDsp_t
        {
            public uint SlotIndex;

            public uint DspStatus;

            public uint DspAddr;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] DspMac;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DspSoftVer;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public ushort[] DspType;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DspAlias;

            public uint MainCtrlAddr;
        }

        public struct ChnOut_t
        {
            public byte Out;
        }

        public enum DspStatus_e
        {
            DSP_STATUS_DEAD = 0,
            DSP_STATUS_ALIVE = 1,
            DSP_STATUS_TOPO = 2,
            DSP_STATUS_UPGRADE = 3
        }

        public struct GOMute_t
        {
            public byte Tpye;

            public byte Channel;

            public short Pindex;
        }

        public struct GiMix_t
        {
            public byte InputChn;

            public byte OutputChn;

            public short Pindex;
        }

        public struct GiMute_t
        {
            public byte Tpye;

            public byte Channel;

            public short Pindex;
        }

        public struct GiVolume_t
        {
            public byte Tpye;

            public byte Channel;

            public byte Up;

            public byte Step;

            public short Pindex;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] Reserve;
        }

        public struct GoMeterLimit_t
        {
            public byte MeterTpye;

            public byte Channel;

            public short Limit;

            public short Pindex;

            public short MeterChn;
        }

        public struct GpioOut_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public ChnOut_t[] ChnOut;
        }

        public struct GpioScene_t
        {
            public byte Group;

            public byte Preset;

            public byte Reserve1;

            public byte Reserve2;
        }

        public enum MainCtrlStatus_e
        {
            MAINCTRL_STATUS_OFF = 0,
            MAINCTRL_STATUS_ON = 1
        }

        /// <summary>
        /// EditUser is an alias with the same value as MOD_USER, so switching on both names in one
        /// statement would be a duplicate case.
        /// </summary>
        public enum UserSet_e
        {
            ADD_USER = 0,
            MOD_USER = 1,
            DEL_USER = 2,
            EditUser = MOD_USER
        }

        public enum eDatabitNum
        {
            DATA_NUM5 = 5,
            DATA_NUM6 = 6,
            DATA_NUM7 = 7,
            DATA_NUM8 = 8
        }

        public enum ePartyCheck
        {
            PARITY_NONE = 0,
            PARITY_ODD = 1,
            PARITY_EVEN = 2
        }

        public enum eStopBit
        {
            STOP_BIT1 = 1,
            STOP_BIT2 = 2
        }

        public enum eUserType
        {
            USER_INVALID = 0,
            USER_ADMIN = 1,
            USER_DESIGNER = 2,
            USER_OPERATOR = 3,
            USER_VIEWER = 4,
            USER_DPPANEL = 5,
            USER_AUTOUSER = 6,
            USER_RCPANEL = 7,
            // names callers use for the roles above
            ADMIN = USER_ADMIN, Admin = USER_ADMIN, Super = USER_ADMIN,
            CommonCoder = USER_DESIGNER, CommonOperator = USER_OPERATOR, CommonMonitor = USER_VIEWER,
            CommonUser = USER_DESIGNER, Ordinary = USER_DESIGNER, User = USER_DESIGNER
        }

        public enum gpioInputType_e
        {
            GI_NONE = 0,
            GI_SCENE = 1,
            GI_MIX = 2,
            GI_VOLUME = 3,
            GI_MUTE = 4,
            GI_SYSMUTE = 5,
            GI_UARTCMD = 6
        }

        /// <summary>
        /// Output types start at 128, so their values never overlap the 0 to 6 range of
        /// gpioInputType_e.
        /// </summary>
        public enum gpioOutputType_e
        {
            GO_NONE = 128,
            GO_SCENE = 129,
            GO_METLIMIT = 130,
            GO_MUTE = 131,
            GO_SYSMUTE = 132,
            GO_SYSFAILURE = 133
        }

        public enum gpioDirect_e
        {
            GPIO_INPUT = 0,
            GPIO_OUTPUT = 1
        }

        public enum gpioTrigType_e
        {
            RISING_EDGE = 1,
            FALLING_EDGE = 2,
            RISING_SETSELECT = 3,
            FALLING_SETSELECT = 4
        }

        public struct gpiochan_t
        {
            public uint Index;

            public uint On;

            public uint Direct;

            public gpioTrigType_e Trigger;

            public uint OutLevel;

            public uint Type;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 72)]
            public byte[] Buff;
        }

        /// <summary>
        /// A copy of this struct still shares its MutexMask and GpioChan arrays with the original,
        /// because arrays are reference types.
        /// </summary>
        public struct gpioinfo_t
        {
            public uint InitStatus;

            public uint OutStatus;

            public uint LastStatus;

            public uint NewStatus;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public uint[] MutexMask;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public gpiochan_t[] GpioChan;
        }

        /// <summary>
        /// Managed counterpart of nc_info_t. AddNetDevToList fills it, and a ncStatus of 0 marks an
        /// unused slot.
        /// </summary>
        public struct nc_info
        {
            public string ncName;

            public ushort ncStatus;

            public byte[] ncMac;

            public IPAddress ncIP;
        }

        /// <summary>
        /// Network card wire record of 12 + 2 + 6 + 16 = 36 bytes. The IP is stored as zero-padded
        /// ASCII text.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct nc_info_t
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] ncName;

            public ushort ncStatus;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] ncMac;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncIP;
        }

        public enum tagDspRatio
        {
            emStart = 2500,
            emInvert = 20,
            emAGC = 70,
            emGate = 30,
            em5BandPeq = 100,
            em8BandPeq = 130,
            emComp = 50,
            emMixer = 130,
            emGEN = 230,
            emXOVER = 50,
            emDlay = 40,
            emAFC = 1900,
            emDucker = 20,
            emANC = 20,
            emExpand = 80,
            emLimiter = 80,
            emGEQ = 400,
            emAEC = 4500,
            emANS = 1700
        }

        /// <summary>
        /// Like the other IP lookups here, this uses the first entry whose ip equals targetIP.
        /// Entries are merged by MAC, not IP, so two entries can share an address.
        /// </summary>
        public static bool GetDevTopoSavePath(IPAddress targetIP, out string FileDir)
        {
            lock (DevList)
            {
                devinfo val = DevList.Find((devinfo d) => d.ip.Equals(targetIP));
                if (val != null)
                {
                    FileDir = val.TopoSavePath;
                    return true;
                }
            }
            FileDir = null;
            return false;
        }

        public static bool SetDevTopoSavePath(IPAddress targetIP, string FileDir)
        {
            lock (DevList)
            {
                devinfo val = DevList.Find((devinfo d) => d.ip.Equals(targetIP));
                if (val != null)
                {
                    val.TopoSavePath = FileDir;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Marks every entry with this IP as on-line, then resets its tick count to 0 and starts
        /// its timer so that KeepAliveTimeOut begins counting.
        /// </summary>
        public static bool SetDevOnLine(IPAddress targetIP)
        {
            IPAddress IpAddr = targetIP;
            lock (DevList)
            {
                foreach (devinfo item in DevList)
                {
                    if (item.ip.Equals(IpAddr))
                    {
                        item.DevStatus = MainCtrlStatus_e.MAINCTRL_STATUS_ON;
                        item.OutTimer.SetParamObject(2, 0);
                        item.OutTimer.Enabled = true;
                        item.OutTimer.Start();
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Keep-alive refresh: it only resets the tick count of the first matching entry. It does
        /// not change DevStatus or start a stopped timer.
        /// </summary>
        public static bool SetOnlinePlus(IPAddress targetIP)
        {
            lock (DevList)
            {
                devinfo val = DevList.Find((devinfo d) => d.ip.Equals(targetIP));
                if (val != null)
                {
                    val.OutTimer.SetParamObject(2, 0);
                    return true;
                }
            }
            return false;
        }

        public static bool SetDevOffLine(IPAddress targetIP)
        {
            // The loopback entry from AddLocalDevToList has no timer and a default status of off.
            // The early return keeps it out of the timer calls below.
            if (targetIP.ToString() == "127.0.0.1")
            {
                return false;
            }
            lock (DevList)
            {
                devinfo val = DevList.Find((devinfo d) => d.ip.Equals(targetIP));
                if (val != null)
                {
                    // Clears the tick count as well as stopping the timer, so a later SetDevOnLine
                    // starts again from zero.
                    val.DevStatus = MainCtrlStatus_e.MAINCTRL_STATUS_OFF;
                    val.OutTimer.SetParamObject(2, 0);
                    val.OutTimer.Stop();
                    val.OutTimer.Enabled = false;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True only when some entry with this IP is both present and marked ON.
        /// </summary>
        public static bool IsDevOnLine(IPAddress targetIP)
        {
            lock (DevList)
            {
                return DevList.Exists((devinfo d) => d.ip.Equals(targetIP) && d.DevStatus == MainCtrlStatus_e.MAINCTRL_STATUS_ON);
            }
        }

        /// <summary>
        /// When no entry matches, the result is a zeroed struct: UserType is USER_INVALID and both
        /// buffers are null.
        /// </summary>
        public static tagUserInfo GetUserInfo(IPAddress targetIP)
        {
            lock (DevList)
            {
                devinfo val = DevList.Find((devinfo d) => d.ip.Equals(targetIP));
                if (val != null)
                {
                    return val.UserInfo;
                }
            }
            return default(tagUserInfo);
        }

        /// <summary>
        /// The struct is copied into the entry, but its two byte arrays stay shared with the
        /// caller's value.
        /// </summary>
        public static bool SetUserInfo(IPAddress targetIP, ref tagUserInfo UserInfo)
        {
            lock (DevList)
            {
                devinfo val = DevList.Find((devinfo d) => d.ip.Equals(targetIP));
                if (val != null)
                {
                    val.UserInfo = UserInfo;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads the key held in topomatStruct. GetDevInfoList filters on MainCtrlInfo.topokey,
        /// which is a separate field.
        /// </summary>
        public static bool GetTopoKey(IPAddress targetIP, out uint key)
        {
            lock (DevList)
            {
                devinfo val = DevList.Find((devinfo d) => d.ip.Equals(targetIP));
                if (val != null)
                {
                    key = val.topomatStruct.Topokey;
                    return true;
                }
            }
            key = 0u;
            return false;
        }

        /// <summary>
        /// The lock covers only the search. The returned entry is the shared object, so the
        /// caller's changes to it are made without the lock.
        /// </summary>
        public static bool GetDevInfo(IPAddress targetIP, out devinfo devInfo)
        {
            lock (DevList)
            {
                devInfo = DevList.Find((devinfo d) => d.ip.Equals(targetIP));
            }
            return devInfo != null;
        }

        public static bool SetDevTopomatStruct(IPAddress targetIP, ref Topo_S.topomatStruct_t topomatStruct)
        {
            lock (DevList)
            {
                devinfo val = DevList.Find((devinfo d) => d.ip.Equals(targetIP));
                if (val != null)
                {
                    val.topomatStruct = topomatStruct;
                    return true;
                }
            }
            return false;
        }

        public static bool IsDevValid(IPAddress targetIP)
        {
            lock (DevList)
            {
                return DevList.Exists((devinfo d) => d.ip.Equals(targetIP));
            }
        }

        /// <summary>
        /// Appends to DevIPList without clearing it, so repeated calls accumulate entries.
        /// </summary>
        public static bool GetDevInfoList(ref ArrayList DevIPList, uint topokey)
        {
            lock (DevList)
            {
                DevIPList.AddRange(DevList.FindAll((devinfo d) => d.MainCtrlInfo.topokey == topokey));
            }
            return true;
        }

        /// <summary>
        /// Keeps entries with the given topokey whose input count differs from InChnnNum and whose
        /// output count differs from OutChnnNum. With 8 and 8, a device with AudioProc {8, 16} is
        /// left out because its first value matches.
        /// </summary>
        public static bool GetDevInfoList(ref ArrayList DevIPList, uint topokey, int InChnnNum, int OutChnnNum)
        {
            lock (DevList)
            {
                DevIPList.AddRange(DevList.FindAll((devinfo d) => d.MainCtrlInfo.topokey == topokey && d.MainCtrlInfo.AudioProc[0] != InChnnNum && d.MainCtrlInfo.AudioProc[1] != OutChnnNum));
            }
            return true;
        }

        /// <summary>
        /// Builds a fixed loopback device with 8 inputs, 8 outputs and one active "Local net" card.
        /// Its second card slot is left with ncStatus 0. No timer is created, and DevStatus keeps
        /// its default of off.
        /// </summary>
        public static void AddLocalDevToList(ref Topo_S.topomatStruct_t topomatStruct)
        {
            _ = Encoding.ASCII;
            devinfo dev = new devinfo();
            dev.ip = IPAddress.Parse("127.0.0.1");
            dev.MainCtrlInfo.MCSoftVer = "1.0.0";
            dev.MainCtrlInfo.AudioProc = new ushort[2] { 8, 8 };
            dev.MainCtrlInfo.NetCardArray = new nc_info[2];
            dev.MainCtrlInfo.NetCardArray[0].ncStatus = 1;
            dev.MainCtrlInfo.NetCardArray[0].ncName = "Local net";
            dev.MainCtrlInfo.NetCardArray[0].ncIP = IPAddress.Parse("127.0.0.1");
            dev.MainCtrlInfo.NetCardArray[0].ncMac = new byte[6];
            // The local card's MAC is six 0xFF bytes.
            for (int i = 0; i < 6; i++)
            {
                dev.MainCtrlInfo.NetCardArray[0].ncMac[i] = byte.MaxValue;
            }
            dev.MainCtrlInfo.MainCtrlSerials = null;
            dev.MainCtrlInfo.MainCtrlAlias = "Local Device";
            // A loopback entry that already exists is replaced in place, so repeated calls keep a
            // single local entry.
            int index = DevList.FindIndex((devinfo d) => Equals(dev.ip, d.ip));
            if (index >= 0)
            {
                DevList[index] = dev;
            }
            else
            {
                DevList.Add(dev);
            }
            dev.devindex = DevList.IndexOf(dev);
            // Goes through SetDevTopomatStruct, which finds the entry by IP again under the lock,
            // so the entry must already be in the list.
            SetDevTopomatStruct(IPAddress.Parse("127.0.0.1"), ref topomatStruct);
        }

        /// <summary>
        /// Runs on every Elapsed event of a device timer. Starting from 0, the first six ticks
        /// raise the count to 6, and the seventh tick without a reset sees 6 &gt;= 6. It then marks
        /// the device off-line and logs the session out through Protocal.
        /// </summary>
        private static void KeepAliveTimeOut(object sender, EventArgs e)
        {
            EvmenixTimer _sender = (EvmenixTimer)sender;
            int TimeCount = (int)_sender.GetParamObject(2);
            if (TimeCount >= MAX_KEEP_ALIVE_TIME)
            {
                SetDevOffLine(_sender.ParamString);
                Protocal.LoginOffByTimerOut(_sender.ParamString);
            }
            else
            {
                TimeCount++;
                _sender.SetParamObject(2, TimeCount);
            }
        }

        /// <summary>
        /// Converts the wire record into a new entry and merges it into DevList. A new device joins
        /// in the off state with its timer stopped, until SetDevOnLine runs.
        /// </summary>
        public static devinfo AddNetDevToList(AudDev_t dev_t, IPAddress ip)
        {
            Encoding aSCII = Encoding.ASCII;
            devinfo dev = new devinfo();
            dev.ip = ip;
            dev.DevStatus = MainCtrlStatus_e.MAINCTRL_STATUS_OFF;
            dev.MainCtrlInfo.AudioProc = dev_t.AudioProc;
            // ASCII decode, then the zero padding is trimmed.
            dev.MainCtrlInfo.MCSoftVer = aSCII.GetString(dev_t.MCSoftVer).Trim(new char[1]);
            // Substring(1) drops the first character, so "V1.2.3" becomes "1.2.3". An empty
            // version string throws ArgumentOutOfRangeException here.
            dev.MainCtrlInfo.MCSoftVer = TranVersion(dev.MainCtrlInfo.MCSoftVer.Substring(1));
            dev.MainCtrlInfo.topokey = dev_t.topokey;
            dev.MainCtrlInfo.MainCtrlAlias = Encoding.UTF8.GetString(dev_t.MCAlias).Trim(new char[1]);
            dev.MainCtrlInfo.SerialNo = Encoding.UTF8.GetString(dev_t.SerialNo).Trim(new char[1]);
            dev.MainCtrlInfo.DanteChannNum = dev_t.DanteChannNum;
            dev.MainCtrlInfo.NetChannNum = dev_t.NetChannNum;
            // The feature mask is taken from the BaudRate field of the first serial record, read
            // as unsigned.
            if (dev_t.Serial != null && dev_t.Serial.Length > 0)
            {
                uint value = (uint)dev_t.Serial[0].BaudRate;
                dev.MainCtrlInfo.DevMode = new DevMode(value);
            }
            // Counts the cards with a nonzero status, so the managed array holds only active
            // cards. For example, wire cards with statuses [0, 1] give a one-element array holding
            // card 1.
            int NetCardNum = 0;
            for (int j = 0; j < 2; j++)
            {
                if (dev_t.NetCardArray[j].ncStatus != 0)
                {
                    NetCardNum++;
                }
            }
            dev.MainCtrlInfo.NetCardArray = new nc_info[NetCardNum];
            for (int l = 0; l < 2; l++)
            {
                if (dev_t.NetCardArray[l].ncStatus == 0)
                {
                    continue;
                }
                // Fills the first slot whose status is still 0. Filling sets a nonzero status, so
                // each slot takes exactly one card, in wire order.
                for (int i = 0; i < NetCardNum; i++)
                {
                    if (dev.MainCtrlInfo.NetCardArray[i].ncStatus == 0)
                    {
                        // IPAddress.Parse throws FormatException if the trimmed text is not a
                        // valid address.
                        dev.MainCtrlInfo.NetCardArray[i].ncIP = IPAddress.Parse(aSCII.GetString(dev_t.NetCardArray[l].ncIP).Trim(new char[1]));
                        dev.MainCtrlInfo.NetCardArray[i].ncMac = dev_t.NetCardArray[l].ncMac;
                        dev.MainCtrlInfo.NetCardArray[i].ncStatus = dev_t.NetCardArray[l].ncStatus;
                        // The name is decoded without trimming, so any zero padding stays in the
                        // string.
                        dev.MainCtrlInfo.NetCardArray[i].ncName = Encoding.UTF8.GetString(dev_t.NetCardArray[l].ncName);
                        break;
                    }
                }
            }
            try
            {
                dev.MainCtrlInfo.netcfginfo = dev_t.netcfginfo;
                dev.OldOrNew = true;
            }
            catch (Exception _ex)
            {
                dev.OldOrNew = false;
                Console.WriteLine(_ex.Message);
            }
            // Always allocates three ports. When the wire record has no serial array, they stay
            // zeroed; otherwise the wire array must hold at least three elements.
            dev.MainCtrlInfo.MainCtrlSerials = new Serial_t[3];
            for (int k = 0; k < 3; k++)
            {
                if (dev_t.Serial != null)
                {
                    dev.MainCtrlInfo.MainCtrlSerials[k] = dev_t.Serial[k];
                }
            }
            // A fresh timer starts disabled with a tick count of 0 and the device IP in
            // ParamString. It only runs after SetDevOnLine starts it.
            dev.OutTimer = new EvmenixTimer(600.0, 4u);
            dev.OutTimer.Elapsed += KeepAliveTimeOut;
            dev.OutTimer.Enabled = false;
            dev.OutTimer.SetParamObject(2, 0);
            dev.OutTimer.ParamString = dev.ip;
            lock (DevList)
            {
                // Entries are matched by the MAC of their first active card, so a device that
                // reappears at a new IP replaces its old entry. A device with no active card never
                // matches and is always appended.
                int index = DevList.FindIndex((devinfo d) => dev.MainCtrlInfo.NetCardArray.Length > 0 && d.MainCtrlInfo.NetCardArray != null && d.MainCtrlInfo.NetCardArray.Length > 0 && ConvertHelpercs.CompByteArray(d.MainCtrlInfo.NetCardArray[0].ncMac, dev.MainCtrlInfo.NetCardArray[0].ncMac));
                if (index >= 0)
                {
                    // The entry keeps its state across the re-announce: status, topology, timer,
                    // save path and logged-in user carry over to the new record.
                    dev.devindex = DevList[index].devindex;
                    dev.DevStatus = DevList[index].DevStatus;
                    dev.topomatStruct = DevList[index].topomatStruct;
                    // The old timer is reused, not the one built above, because its Elapsed
                    // handler and tick count are already live; the reused timer is given the
                    // announced address as ParamString.
                    dev.OutTimer = DevList[index].OutTimer;
                    // If the matched entry is the loopback entry, it has no timer, so the merged
                    // entry has none either.
                    if (dev.OutTimer != null)
                    {
                        dev.OutTimer.ParamString = dev.ip;
                    }
                    dev.TopoSavePath = DevList[index].TopoSavePath;
                    dev.UserInfo = DevList[index].UserInfo;
                    DevList[index] = dev;
                }
                else
                {
                    DevList.FindIndex((devinfo d) => d.ip.Equals(dev.ip));
                    DevList.Add(dev);
                }
                // Recomputed after either branch, so the value copied from the old entry is
                // overwritten.
                dev.devindex = DevList.IndexOf(dev);
                return dev;
            }
        }

        /// <summary>
        /// Returns strVer with leading and trailing whitespace removed.
        /// </summary>
        private static string TranVersion(string strVer)
        {
            strVer.Trim().Split('.');
            return strVer.Trim();
        }

        /// <summary>
        /// Stores a struct copy, but its arrays stay shared with the caller's gpioInfo.
        /// </summary>
        public static bool SetDevGpioInfoToList(IPAddress targetIP, gpioinfo_t gpioInfo)
        {
            lock (DevList)
            {
                devinfo val = DevList.Find((devinfo d) => d.ip.Equals(targetIP));
                if (val != null)
                {
                    val.GpioInfo = gpioInfo;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// gpioInfo is left unchanged when no entry matches, and the result is false.
        /// </summary>
        public static bool GetDevGpioInfoFromList(IPAddress targetIP, ref gpioinfo_t gpioInfo)
        {
            lock (DevList)
            {
                devinfo val = DevList.Find((devinfo d) => d.ip.Equals(targetIP));
                if (val != null)
                {
                    gpioInfo = val.GpioInfo;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes every entry with this IP and returns true if at least one was removed. The
        /// removed timers are stopped here.
        /// </summary>
        public static bool DeleteDevFromList(IPAddress targetIP)
        {
            lock (DevList)
            {
                foreach (devinfo item in DevList.FindAll((devinfo d) => d.ip.Equals(targetIP)))
                {
                    if (item.OutTimer != null)
                    {
                        item.OutTimer.Stop();
                        item.OutTimer.Enabled = false;
                    }
                }
                return DevList.RemoveAll((devinfo d) => d.ip.Equals(targetIP)) != 0;
            }
        }

        /// <summary>
        /// Removes every entry marked off except the loopback one. The loopback entry is never set
        /// on, so without the address check it would always be removed. The timers of removed
        /// entries are not stopped here.
        /// </summary>
        public static void DeleteAllOffLineDevFromList()
        {
            IPAddress Address = IPAddress.Parse("127.0.0.1");
            lock (DevList)
            {
                DevList.RemoveAll((devinfo d) => d.DevStatus == MainCtrlStatus_e.MAINCTRL_STATUS_OFF && !d.ip.Equals(Address));
            }
        }

        /// <summary>
        /// Every timer is stopped before the list is cleared. Always returns true.
        /// </summary>
        public static bool DeleteAllDevFromList()
        {
            lock (DevList)
            {
                foreach (devinfo item in DevList)
                {
                    if (item.OutTimer != null)
                    {
                        item.OutTimer.Stop();
                        item.OutTimer.Enabled = false;
                    }
                }
                DevList.Clear();
            }
            return true;
        }

        /// <summary>
        /// Returns the position of the first entry with this IP, or -1 if there is none.
        /// </summary>
        public static int GetDeviceIndex(IPAddress targetIP)
        {
            return DevList.FindIndex((devinfo d) => d.ip.Equals(targetIP));
        }
    }
}
