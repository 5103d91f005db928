/*
 * Runs the PC side of a UDP request/response protocol with devices. Each message is a fixed header
 * plus at most 1024 payload bytes, checked by a CRC. AddDataToList1 queues incoming datagrams, one
 * worker thread drains them, NetDataParse decodes them into CorePackData results, and
 * AddDataToList2 passes those to the caller's queue. Multi-packet uploads, downloads and upgrades
 * keep a SendReceiveRecord whose timer resends the last message until a reply handler advances or
 * removes it. ProtocalInit must run before any packet is parsed, because it assigns the result
 * queue and its lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Net;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.XPath;
namespace Tiger.bas
{
    /// <summary>
    /// Every member is static, so the queues, record lists and worker thread are shared by the
    /// whole process and there is one protocol state per application.
    /// </summary>
    public class Protocal
    {
        /// <summary>
        /// Raw datagrams waiting for the worker thread. Access is guarded by locking the queue
        /// itself, while locker1 carries the wake-up signal.
        /// </summary>
        private static Queue<NetData> NetDataList1 = new Queue<NetData>();

        /// <summary>
        /// The caller's result queue, assigned in ProtocalInit. It stays null until then, so
        /// AddDataToList2 must not run earlier, because locking a null reference throws.
        /// </summary>
        private static Queue<CorePackData> NetDataList2;

        /// <summary>
        /// Created once by the static initializer. A Thread object can be started only once, so
        /// ProtocalInit cannot be called again after ProtocalEnd in the same process.
        /// </summary>
        private static Thread ProcThread = new Thread(NetDataProcThread);

        /// <summary>
        /// Stop flag that NetDataProcThread checks between batches. ProtocalEnd sets it before
        /// pulsing locker1.
        /// </summary>
        private static bool ThreadEnd = false;

        /// <summary>
        /// Monitor the worker waits on while its queue is empty. AddDataToList1 and ProtocalEnd
        /// pulse it while holding it.
        /// </summary>
        private static object locker1 = new object();

        /// <summary>
        /// Caller-supplied monitor that is pulsed after each result is queued, so the consumer of
        /// NetDataList2 can wait on it.
        /// </summary>
        private static object locker2;

        private static byte[] recdata = new byte[2048];
        /// <summary>
        /// Largest payload one packet carries, and the chunk size every multi-packet transfer
        /// splits its data into. SetNetMsg always allocates a buffer of this size, so a payload
        /// longer than 1024 bytes makes its copy throw.
        /// </summary>
        public const int MSG_DATA_LEN = 1024;
        private const int MAX_DATA_NUM = 20;
        public const int MaxNumberStrLen = 15;
        public const int MaxAddrName = 11;
        public const int MaxCallRcdCount = 32;
        public const int MaxAddrElemCount = 32;
        public const int MaxSupportCallNum = 1;
        private const int DT_OTHERS_NAME_LEN = 32;
        private const int DT_DEIVECES_NUM = 64;
        public const int DT_CHANNELS_NUM = 64;
        private const int DT_FLOWS_NUM = 32;
        private const int DT_NET_SIZE = 32;
        private const int DT_SLOTS_NUM = 8;
        /// <summary>
        /// Fixed width of the name and dotted-IP text fields built in this class; longer values are
        /// cut to 16 bytes.
        /// </summary>
        private const int DT_NAME_LEN = 16;
        private const int DT_CONMON_VENDOR_ID_LENGTH = 8;
        private const int DT_FRIENDLY_NAME_LENGTH = 128;
        private const int DT_CONMON_MODEL_ID_LENGTH = 8;
        private const int DT_DEVICE_ID_LENGTH = 8;

        /// <summary>
        /// Transfers this side is sending (uploads, login, device queries). Replies find them by
        /// target IP, expected response type and msg_ack. Every access locks the list itself.
        /// </summary>
        private static List<SendReceiveRecord> SendRecords = new List<SendReceiveRecord>();
        /// <summary>
        /// Downloads in progress, where this side requests packets one at a time. Every access also
        /// locks the list itself.
        /// </summary>
        private static List<SendReceiveRecord> RecvRecords = new List<SendReceiveRecord>();

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct tagNetMsg : IStruct
        {
            public Header header;

            /// <summary>
            /// Payload bytes. SetNetMsg sizes the array to 1024 even when fewer bytes are valid;
            /// msg_buflen says how many are.
            /// </summary>
            public byte[] msg_data;

            /// <summary>
            /// These properties forward to header, so the rest of the class reads and writes header
            /// fields through the message directly.
            /// </summary>
            public uint msg_len { get { return header.msg_len; } set { header.msg_len = value; } }
            public uint msg_buflen { get { return header.msg_buflen; } set { header.msg_buflen = value; } }
            public uint msg_totallen { get { return header.msg_totallen; } set { header.msg_totallen = value; } }
            public uint msg_src { get { return header.msg_src; } set { header.msg_src = value; } }
            public byte msg_type { get { return header.msg_type; } set { header.msg_type = value; } }
            public byte msg_sub { get { return header.msg_sub; } set { header.msg_sub = value; } }
            public ushort msg_tag { get { return header.msg_tag; } set { header.msg_tag = value; } }
            public ushort msg_num { get { return header.msg_num; } set { header.msg_num = value; } }
            public ushort msg_totalnum { get { return header.msg_totalnum; } set { header.msg_totalnum = value; } }
            public uint msg_ack { get { return header.msg_ack; } set { header.msg_ack = value; } }
            public uint msg_crc { get { return header.msg_crc; } set { header.msg_crc = value; } }
            /// <summary>
            /// Fixed header of every packet. Its fields are all naturally aligned, so it marshals
            /// to 32 bytes: four uint, two bytes and a ushort, two ushort, then msg_ack and
            /// msg_crc.
            /// </summary>
            public struct Header
            {
                /// <summary>
                /// Length of the header plus the valid payload. This is also the byte count UdpSend
                /// transmits and the range the CRC covers.
                /// </summary>
                public uint msg_len;
                /// <summary>
                /// Number of valid payload bytes in this packet.
                /// </summary>
                public uint msg_buflen;
                /// <summary>
                /// Size of the whole transfer across all packets. Single SendData messages leave it
                /// at 0.
                /// </summary>
                public uint msg_totallen;
                /// <summary>
                /// Sender's IPv4 address, read as a uint in machine byte order. SetVertexResProc
                /// compares it with the local address to recognise its own changes.
                /// </summary>
                public uint msg_src;
                public byte msg_type;
                public byte msg_sub;
                public ushort msg_tag;
                /// <summary>
                /// Packet number within a transfer. It is compared with msg_totalnum to detect the
                /// last packet.
                /// </summary>
                public ushort msg_num;
                public ushort msg_totalnum;
                /// <summary>
                /// Multipurpose value: the transfer key that matches replies to records, the error
                /// code of telephone and Dante replies, or the system mute state.
                /// </summary>
                public uint msg_ack;
                /// <summary>
                /// CRC over the first msg_len bytes, computed while this field is 0.
                /// </summary>
                public uint msg_crc;
            };

            /// <summary>
            /// A null payload is replaced by an empty array, so the combine step never sees null.
            /// The result is the header bytes followed by all of msg_data, which can be longer than
            /// msg_len; senders pass msg_len to UdpSend to cut the tail.
            /// </summary>
            public byte[] ToBytes()
            {
                if (msg_data == null) { msg_data = new byte[0]; }
                return DataPack.CombineByte(DataPack.ToBytes(header), msg_data);
            }

            /// <summary>
            /// Reads the header at position, then believes msg_buflen only as far as the input
            /// reaches. With 40 input bytes and a 32-byte header, a claimed msg_buflen of 100
            /// becomes 8. The clamped length is written back into the header, and position is not
            /// moved past the payload.
            /// </summary>
            public void FromBytes(byte[] data, ref int position)
            {
                header = DataPack.ToStruct<Header>(data, ref position);
                // Zero when position is already at or past the end, so a header-only packet gets
                // an empty payload.
                int available = (data.Length > position) ? data.Length - position : 0;
                int bufLen = (header.msg_buflen > (uint)available) ? available : (int)header.msg_buflen;
                header.msg_buflen = (uint)bufLen;
                msg_data = new byte[bufLen];
                if (bufLen > 0)
                {
                    Array.ConstrainedCopy(data, position, msg_data, 0, bufLen);
                }
            }
        };

        /// <summary>
        /// One received datagram as handed to the worker thread.
        /// </summary>
        public struct NetData
        {
            public IPEndPoint IP;
            /// <summary>
            /// Which link the datagram came from. NetDataParse forwards value 1 without
            /// type-specific decoding.
            /// </summary>
            public int SourceIndex;
            public byte[] Data;
            /// <summary>
            /// Keeps the caller's array itself rather than a copy, so the receiver must not refill
            /// that buffer until the worker has parsed it.
            /// </summary>
            public NetData(IPEndPoint ip, ref byte[] da, int sourceIndex)
            {
                IP = ip;
                SourceIndex = sourceIndex;
                Data = da;
            }
        }
        /// <summary>
        /// State of one multi-packet exchange. It is a class, so the record in a list, the object
        /// in timer slot 1 and a handler's local variable are the same instance, and an update
        /// through any of them is seen by all.
        /// </summary>
        public class SendReceiveRecord
        {      
            /// <summary>
            /// Response type this exchange waits for. Replies are matched by comparing it with
            /// their msg_type.
            /// </summary>
            public eInfoType DataType;
            public IPAddress TargetIP;
            public UInt32 DataLen;
            /// <summary>
            /// Chunk size, always MSG_DATA_LEN in this class. Download offsets are computed as
            /// (CurrNum - 1) * PacketLen.
            /// </summary>
            public UInt32 PacketLen;
            public UInt16 TotalNum;
            /// <summary>
            /// Number of the packet most recently sent (uploads) or requested (downloads).
            /// </summary>
            public UInt16 CurrNum;
            /// <summary>
            /// Sent as msg_tag on follow-up packets.
            /// </summary>
            public UInt32 DataTag;
            /// <summary>
            /// Sent and expected as msg_ack. IndexOfRecord and TopoMatDownProc ignore replies whose
            /// ack differs.
            /// </summary>
            public UInt32 OtherInfo;
            /// <summary>
            /// Retry timer. Slot 0 holds the message to resend, slot 1 this record, slot 2 the
            /// retry count, and ParamString the target IPAddress.
            /// </summary>
            public EvmenixTimer Timer;
            /// <summary>
            /// Either the whole outgoing payload, or the receive buffer sized from msg_totallen
            /// when the first download packet arrives.
            /// </summary>
            public byte[] Data;
        }

        #region 结构体
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct TopoMatHDR_t
        {
            public UInt32 Topokey;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] PresetName;
            public UInt32 TopoFileSize;
            public UInt32 MatFileSize;
            /// <summary>
            /// Decodes all 16 bytes, so trailing NUL padding stays in the returned string.
            /// </summary>
            public string PresetStr { get { return Encoding.UTF8.GetString(PresetName); } }
            /// <summary>
            /// Copies at most 16 bytes of Name. A longer UTF-8 name is cut at byte 16, which can
            /// split a multibyte character. Both sizes start at 0. A null Name throws.
            /// </summary>
            public TopoMatHDR_t(UInt32 topokey, byte[] Name)
            {
                Topokey = topokey;
                PresetName = new byte[DT_NAME_LEN];
                Array.ConstrainedCopy(Name, 0, PresetName, 0, (Name.Length > DT_NAME_LEN) ? DT_NAME_LEN : Name.Length);
                TopoFileSize = 0;
                MatFileSize = 0;
            }
        };
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct PresetInfo_t
        {
            public byte GroupIndex;
            public byte PresetIndex;
            public byte PresetExist;
            public byte DefaultStartUp;
            public TopoMatHDR_t PresetHeader;
            public PresetInfo_t(byte GroupIndex1, byte PresetIndex1, byte PresetExist1, byte defaultStartUp, TopoMatHDR_t TopoMatHDR1)
            {
                GroupIndex = GroupIndex1;
                PresetIndex = PresetIndex1;
                PresetExist = PresetExist1;
                DefaultStartUp = defaultStartUp;
                // Rebuilds the header from the key and name only, so the file sizes of the
                // argument are reset to 0.
                PresetHeader = new TopoMatHDR_t(TopoMatHDR1.Topokey, TopoMatHDR1.PresetName);
            }
        };
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct GroupPresetInfo_t
        {
            public byte GroupIndex;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] GroupName;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 9)]
            public PresetInfo_t[] PresetInfo;
        };
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct LicenceInfo
        {
            public byte Status;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public Int32 Data;
            public LicenceInfo(byte status, Int32 data)
            {
                Status = status;
                Data = data;
                Reserve = new byte[3];
                Reserve[0] = 0;
                Reserve[1] = 0;
                Reserve[2] = 0;
            }
        };
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct SerialInfo
        {
            public UInt32 SerialNum;
            public UInt32 Band;
            public byte Parity;
            public byte Data;
            public byte Stop;
            public SerialInfo(UInt32 serialNum, UInt32 band, byte parity, byte data, byte stop)
            {
                SerialNum = serialNum;
                Band = band;
                Parity = parity;
                Data = data;
                Stop = stop;
            }
        };
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct NetCfgInfo
        {
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncIP;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncNetMask;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncGateWay;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] ncMac;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncIP1;
            /// <summary>
            /// Parses the text in ncIP with trailing NULs removed. IPAddress.Parse throws
            /// FormatException when the field does not hold a valid address.
            /// </summary>
            public IPAddress IP { get { return IPAddress.Parse(Encoding.ASCII.GetString(ncIP).TrimEnd('\0')); } }
            /// <summary>
            /// Expects the three values already encoded as ASCII text bytes. Each is cut at 16
            /// bytes, and the MAC and second address start zeroed.
            /// </summary>
            public NetCfgInfo(byte[] ip, byte[] mask, byte[] gateway)
            {
                ncIP = new byte[DT_NAME_LEN];
                Array.ConstrainedCopy(ip, 0, ncIP, 0, (ip.Length > DT_NAME_LEN) ? DT_NAME_LEN : ip.Length);
                ncNetMask = new byte[DT_NAME_LEN];
                Array.ConstrainedCopy(mask, 0, ncNetMask, 0, (mask.Length > DT_NAME_LEN) ? DT_NAME_LEN : mask.Length);
                ncGateWay = new byte[DT_NAME_LEN];
                Array.ConstrainedCopy(gateway, 0, ncGateWay, 0, (gateway.Length > DT_NAME_LEN) ? DT_NAME_LEN : gateway.Length);
                ncMac = new byte[8];
                ncIP1 = new byte[DT_NAME_LEN];
            }
        };
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct ModNetConf
        {
            public SubDevice.UserInfo_t User;
            public NetCfgInfo Netcfg;
            public ModNetConf(NetCfgInfo netcfg, SubDevice.UserInfo_t user)
            {
                Netcfg = netcfg;
                User = user;
            }
        };
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct VoiceCtrlInfo_t
        {
            public byte Band;
            public byte Serial;
            public byte PtzAddr;
            public byte PtzProtocal;
            public byte PtzPreset;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public VoiceCtrlInfo_t(byte band, byte serial, byte ptzAddr, byte ptzProtocal, byte ptzPreset)
            {
                Band = band;
                Serial = serial;
                PtzAddr = ptzAddr;
                PtzProtocal = ptzProtocal;
                PtzPreset = ptzPreset;
                Reserve = new byte[3];
                Reserve[0] = 0;
                Reserve[1] = 0;
                Reserve[2] = 0;
            }
        };
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct MeterCustomCmd
        {
            public byte autoTrace;
            public byte defaultChan;
            public Int16 threshold;
            public uint TurnDefaultMicTime;
            public Int16 delaytime;
            /// <summary>
            /// Channel this setting belongs to. SetVoiceTraceInfo also sends it as msg_tag,
            /// truncated to 16 bits.
            /// </summary>
            public int chann;
            public Int16 bind;
            public Int16 priority;
            public byte serialNum1;
            public byte ptzAddr;
            public byte ptzProtol;
            public byte ptzPreset;
            public byte serialNum2;
            public byte Length;
            //! this reuse to hold default mic
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] reserve;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] buffer;
            public uint retrytime;
            /// <summary>
            /// Zeroes every field except chann and allocates both fixed arrays at their declared
            /// sizes.
            /// </summary>
            public MeterCustomCmd(int chnn)
            {
                autoTrace = 0;
                defaultChan = 0;
                threshold = 0;
                TurnDefaultMicTime = 0;
                delaytime = 0;
                chann = chnn;
                bind = 0;
                priority = 0;
                serialNum1 = 0;
                ptzAddr = 0;
                ptzProtol = 0;
                ptzPreset = 0;
                serialNum2 = 0;
                Length = 0;
                retrytime = 0;
                reserve = new byte[2];
                reserve[0] = 0;
                reserve[1] = 0;
                buffer = new byte[32];
            }
        };
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct SerialPortCmdInfo
        {
            public byte SerialNum;
            public Int16 Length;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Command;
            /// <summary>
            /// Command is cut, or zero-padded, to 32 bytes. Length is stored as given and is not
            /// checked against the command.
            /// </summary>
            public SerialPortCmdInfo(byte serialNum, Int16 length, byte[] command)
            {
                SerialNum = serialNum;
                Length = length;
                Command = new byte[32];
                Array.ConstrainedCopy(command, 0, Command, 0, (command.Length > 32) ? 32 : command.Length);
            }
        };
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct tagCascade
        {
            public UInt32 TxConnected;
            public UInt32 RxConnected;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Tx_status;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] Rx_status;
            /// <summary>
            /// Each status array is copied, up to 32 bytes, into a fresh buffer. A shorter input
            /// leaves the rest zero.
            /// </summary>
            public tagCascade(UInt32 txConnected, UInt32 rxConnected, byte[] tx_status, byte[] rx_status)
            {
                TxConnected = txConnected;
                RxConnected = rxConnected;
                Tx_status = new byte[32];
                Array.ConstrainedCopy(tx_status, 0, Tx_status, 0, tx_status.Length > 32 ? 32 : tx_status.Length);
                Rx_status = new byte[32];
                Array.ConstrainedCopy(rx_status, 0, Rx_status, 0, rx_status.Length > 32 ? 32 : rx_status.Length);
            }
        };
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct PTZCtrlInfo
        {
            public byte SerialNum;
            public byte AddrNum;
            public byte ProtocalIndex;
            public byte Param;
            public ePTZCMDType PtzCmd;
            public PTZCtrlInfo(byte serialNum, byte addrNum, byte protocalIndex, byte param, ePTZCMDType ptzCmd)
            {
                SerialNum = serialNum;
                AddrNum = addrNum;
                ProtocalIndex = protocalIndex;
                Param = param;
                PtzCmd = ptzCmd;
            }
        };
        /// <summary>
        /// Result record placed in the caller's queue for each decoded reply, each timeout and each
        /// local logout event. Fields a handler does not set keep their defaults.
        /// </summary>
        public class CorePackData
        {
            
            /// <summary>
            /// 交互时，响应状态
            /// </summary>
            public strCode result;
            /// <summary>
            /// 信息类型
            /// </summary>
            public eInfoType messageType;
            /// <summary>
            /// 协议事务ID
            /// </summary>
            public Int16 msg_tag;
            /// <summary>
            /// 交互设备IP
            /// </summary>
            public IPAddress IP;
            /// <summary>
            /// 交互设备端口
            /// </summary>
            public uint port;
            /// <summary>
            /// 交互数据
            /// </summary>
            public object objData;
            /// <summary>
            /// 子协议
            /// </summary>
            public byte subType;
            /// <summary>
            /// 设备包来自主板还是模块 0-主板 1-模块
            /// </summary>
            public int SourceIndex;

            /// <summary>
            /// Full decoded message. NetDataParse sets it again after the handler returns, so
            /// consumers always see the packet that produced the result.
            /// </summary>
            public tagNetMsg NetMsg;
            
            /// <summary>
            /// Derives result from the sub type and the packet count. Sub 0 with msg_num equal to
            /// msg_totalnum (for example 0 of 0 in a single packet) gives Success. Sub 0 with
            /// packet 1 of 3 gives Interrupt. Any nonzero sub gives Failure.
            /// </summary>
            public CorePackData(ref tagNetMsg netData)
            {
                messageType = (eInfoType)netData.msg_type;
                subType = netData.msg_sub;
                NetMsg = netData;
                if (subType == 0)
                {
                    if (netData.msg_num == netData.msg_totalnum)
                    {
                         result = strCode.Success;
                    }
                    else
                    {
                        result = strCode.Interrupt;
                    }
                }
                else
                {
                    result = strCode.Failure;
                }
            }
            /// <summary>
            /// Leaves result at the enum's zero value, Complete, until the creator sets it.
            /// </summary>
            public CorePackData()
            {
            }
        };
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct AddrElement
        {
            public Int32 uniqueId;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] number;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] name;
            public Int32 inBlackList;
            public Int32 acceptMode;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 24)]
            public byte[] reserve;
        };
        #endregion

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct AllPresetInfo_t
        {
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 8)]
            public GroupPresetInfo_t[] GroupPresetInfo;
        };

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct PANEL_CFG_T
        {
            public int type;
            public int id;
            public int ctrl_num;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 8)]
            public PANEL_CTRL_T[] ctrl;
        };

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct PANEL_CTRL_T
        {
            public Int16 ctrlid;
            public UInt16 type;
            public Int16 ctype;
            public Int16 clen;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] cmd;
        };

        public enum PlayType
        {
            PLAY = 0,
            PAUSE = 1,
            STOP = 2,
            NEXT = 3,
            PREV = 4,
            SEEK = 5,
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct SysTime
        {
            public int tm_sec;
            public int tm_min;
            public int tm_hour;
            public int tm_mday;
            public int tm_mon;
            public int tm_year;
            public int tm_wday;
            public int tm_yday;
            public int tm_isdst;
        };

        public enum eLICENCE_STATUS
        {
            LICENCE_NORMAL = 0,
            LICENCE_PERIOD = 1,
            LICENCE_INVALID = 2,
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
        public struct USBFileItem
        {
            public byte type;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 1023)]
            public byte[] path;
        };
        [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
        public struct USBConfDef
        {
            public int AutoPlay;
            public int AutoRec;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 992)]
            public byte[] reserve;
        };
        [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
        public struct USBPlayItem
        {
            public UInt32 cmd;
            public UInt32 lpos;
            public UInt64 fpos;
            public UInt64 duration;
            [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 1000)]
            public String file;
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1), Serializable]
        public struct USBPlayItem2
        {
            public UInt32 cmd;
            public UInt32 lpos;
            public UInt64 fpos;
            public UInt64 duration;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 1000)]
            public byte[] file;
        };
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct CallInfo
        {
            public uint sessionId;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] remoteNam;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] remoteNumber;
            public Int32 directionIn;
            public Int32 conferenceMode;
            /// <summary>
            /// Marshals as a 32-bit int, since CallState declares no base type.
            /// </summary>
            public CallState callState;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] reserve;
            public Int64 beginTime;
            public Int64 timeCount;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct CallRcd
        {
            public Int32 uniqueId;
            public UInt32 lastTime;
            public Int64 beginTime;
            public Int64 reserve1;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] remoteNumber;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] remoteName;
            public Int32 directionIn;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] reserve;
        }
        /// <summary>
        /// CallState_Count is one past CallState_Dtmf, i.e. 129, not the number of members.
        /// </summary>
        public enum CallState
        {
            CallState_Idle = 0,
            CallState_Ring = 1,
            CallState_Talking = 2,
            CallState_Dtmf = 128,
            CallState_Count = 128 + 1
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct TelConf
        {
            public int AutoAccept;
            public int AutoHangup;
            public int OffhookMute;
        }
        /// <summary>
        /// Telephone sub-commands carried in msg_sub of MSG_TEL_REQ and MSG_TEL_RES. Members after
        /// DIAL_REQ are numbered implicitly: DIAL_RES is 1, STATUS_Notify 12, LOG_CHANGED_Notify
        /// 37. Inserting a member shifts every later code on the wire.
        /// </summary>
        public enum eMSG_TEL
        {
            MSG_TEL_DIAL_REQ = 0,
            MSG_TEL_DIAL_RES,

            MSG_TEL_ACCEPT_REQ,
            MSG_TEL_ACCEPT_RES,

            MSG_TEL_REJECT_REQ,
            MSG_TEL_REJECT_RES,

            MSG_TEL_HANDUP_REQ,
            MSG_TEL_HANDUP_RES,

            MSG_TEL_DTMF_REQ,
            MSG_TEL_DTMF_RES,

            MSG_TEL_STATUS_REQ,
            MSG_TEL_STATUS_RES,
            MSG_TEL_STATUS_Notify,

            MSG_TEL_PB_GET_REQ,
            MSG_TEL_PB_GET_RES,

            MSG_TEL_PB_SET_REQ,
            MSG_TEL_PB_SET_RES,

            MSG_TEL_PB_CLEAN_REQ,
            MSG_TEL_PB_CLEAN_RES,

            MSG_TEL_LOG_GET_REQ,
            MSG_TEL_LOG_GET_RES,

            MSG_TEL_LOG_CLEAN_REQ,
            MSG_TEL_LOG_CLEAN_RES,

            MSG_TEL_LOG_SET_REQ,
            MSG_TEL_LOG_SET_RES,

            MSG_TEL_AUTO_ACCEPT_REQ,
            MSG_TEL_AUTO_ACCEPT_RES,

            MSG_TEL_AUTO_HANG_REQ,
            MSG_TEL_AUTO_HANG_RES,

            MSG_TEL_PressKey_REQ,
            MSG_TEL_PressKey_RES,

            MSG_TEL_PB_MODIFY_REQ,
            MSG_TEL_PB_MODIFY_RES,

            MSG_TEL_CONF_SET_REQ,
            MSG_TEL_CONF_SET_RES,

            MSG_TEL_CONF_GET_REQ,
            MSG_TEL_CONF_GET_RES,

            MSG_TEL_LOG_CHANGED_Notify,

            /// <summary>
            /// Pinned to 0xFF so it stays clear of the implicit sequence.
            /// </summary>
            MSG_TEL_INIT_RES = 0xff
        }

        #region 枚举
        /// <summary>
        /// Main message types, stored in msg_type. Requests use even codes and their responses the
        /// next odd code, except from 0x8D to 0x96, where requests are odd. MSG_TOPO_COMP_REQ at
        /// 0x8C has no response. UpgradeDev relies on MSG_PC_IMAGE_UP_RES - 1 being its request.
        /// </summary>
        public enum eInfoType : byte
        {
            MSG_LOGIN_REQ = 0x00,
            MSG_LOGIN_RES = 0x01,

            MSG_LOGOUT_REQ = 0x02,
            MSG_LOGOUT_RES = 0x03,

            MSG_KEEP_REQ = 0x04,
            MSG_KEEP_RES = 0x05,

            MSG_SET_USER_REQ = 0x06,
            MSG_SET_USER_RES = 0x07,

            MSG_GET_USER_REQ = 0x08,
            MSG_GET_USER_RES = 0x09,

            MSG_GET_DEV_REQ = 0x10,
            MSG_GET_DEV_RES = 0x11,

            MSG_SET_DEV_REQ = 0x12,
            MSG_SET_DEV_RES = 0x13,

            MSG_REP_DEV_REQ = 0x14,
            MSG_REP_DEV_RES = 0x15,

            MSG_SET_SERIAL_REQ = 0x16,
            MSG_SET_SERIAL_RES = 0x17,

            MSG_GET_SERIAL_REQ = 0x18,
            MSG_GET_SERIAL_RES = 0x19,

            MSG_SET_IP_REQ = 0x1a,
            MSG_SET_IP_RES = 0x1b,

            MSG_SET_ALIAS_REQ = 0x1c,
            MSG_SET_ALIAS_RES = 0x1d,

            MSG_SET_SYSCLOCK_REQ = 0x1e,
            MSG_SET_SYSCLOCK_RES = 0x1f,

            MSG_GET_SYSCLOCK_REQ = 0x20,
            MSG_GET_SYSCLOCK_RES = 0x21,

            MSG_GET_GPIO_REQ = 0x22,
            MSG_GET_GPIO_RES = 0x23,

            MSG_SET_GPIOCHN_REQ = 0x24,
            MSG_SET_GPIOCHN_RES = 0x25,

            MSG_SET_LICENCE_REQ = 0x26,
            MSG_SET_LICENCE_RES = 0x27,

            MSG_GET_LICENCE_REQ = 0x28,
            MSG_GET_LICENCE_RES = 0x29,

            MSG_TEL_REQ = 0x2A,
            MSG_TEL_RES = 0x2B,

            MSG_DANTE_REQ = 0x2C,
            MSG_DANTE_RES = 0x2D,

            MSG_COBRANET_SET_REQ = 0x2E,
            MSG_COBRANET_SET_RES = 0x2F,
            MSG_DEV_REBOOT_REQ = 0x30,
            MSG_DEV_REBOOT_RES = 0x31,

            MSG_DSP_REBOOT_REQ = 0x32,
            MSG_DSP_REBOOT_RES = 0x33,

            MSG_DSP_KEEP_REQ = 0x34,
            MSG_DSP_KEEP_RES = 0x35,

            MSG_GET_DSP_REQ = 0x36,
            MSG_GET_DSP_RES = 0x37,

            MSG_REP_GPIO_REQ = 0x38,
            MSG_REP_GPIO_RES = 0x39,

            MSG_GET_PRESET_REQ = 0x3a,
            MSG_GET_PRESET_RES = 0x3b,

            MSG_SET_PRESET_NAME_REQ = 0x3c,
            MSG_SET_PRESET_NAME_RES = 0x3d,

            MSG_SERIAL_COMMAND_REQ = 0x3e,
            MSG_SERIAL_COMMAND_RES = 0x3f,

            MSG_GET_NETCFG_REQ = 0x40,
            MSG_GET_NETCFG_RES = 0x41,

            MSG_SET_NETCFG_REQ = 0x42,
            MSG_SET_NETCFG_RES = 0x43,

            MSG_USB_LIST_REQ = 0x44,
            MSG_USB_LIST_RES = 0x45,

            MSG_USB_READ_REQ = 0x46,
            MSG_USB_READ_RES = 0x47,

            MSG_USB_WRITE_REQ = 0x48,
            MSG_USB_WRITE_RES = 0x49,

            MSG_USB_PLAY_REQ = 0x4a,
            MSG_USB_PLAY_RES = 0x4b,

            MSG_USB_RECORD_REQ = 0x4c,
            MSG_USB_RECORD_RES = 0x4d,

            MSG_GET_PANELCFG_REQ = 0x4e,
            MSG_GET_PANELCFG_RES = 0x4f,

            MSG_SET_PANELCFG_REQ = 0x50,
            MSG_SET_PANELCFG_RES = 0x51,


            MSG_SET_VERTEX_REQ = 0x60,
            MSG_SET_VERTEX_RES = 0x61,

            MSG_SET_CHANN_REQ = 0x62,
            MSG_SET_CHANN_RES = 0x63,

            MSG_LEVEL_REPORT_REQ = 0x64,
            MSG_LEVEL_REPORT_RES = 0x65,

            MSG_SET_PTZ_REQ = 0x66,
            MSG_SET_PTZ_RES = 0x67,

            MSG_GET_PTZ_REQ = 0x68,
            MSG_GET_PTZ_RES = 0x69,

            MSG_PANEL_GET_REQ = 0x6A,
            MSG_PANEL_GET_RES = 0x6B,

            MSG_PANEL_SET_REQ = 0x6C,
            MSG_PANEL_SET_RES = 0x6D,

            MSG_SET_TRACE_REQ = 0x6E,
            MSG_SET_TRACE_RES = 0x6F,

            MSG_GET_TRACE_REQ = 0x70,
            MSG_GET_TRACE_RES = 0x71,

            MSG_MULTI_NET_CFG_REQ = 0x72,
            MSG_MULTI_NET_CFG_RES = 0x73,

            MSG_GET_DCA_REQ = 0x74,
            MSG_GET_DCA_RES = 0x75,

            MSG_SET_DCA_REQ = 0x76,
            MSG_SET_DCA_RES = 0x77,

            MSG_SET_PRESET_REQ = 0x78,
            MSG_SET_PRESET_RES = 0x79,

            MSG_CAS_GET_REQ = 0x7A,
            MSG_CAS_GET_RES = 0x7B,

            MSG_SYSMUTE_GET_REQ = 0x7C,
            MSG_SYSMUTE_GET_RES = 0x7D,

            MSG_SYSMUTE_SET_REQ = 0x7E,
            MSG_SYSMUTE_SET_RES = 0x7F,

            MSG_PC_TOPO_LOAD_REQ = 0x80,
            MSG_PC_TOPO_LOAD_RES = 0x81,

            MSG_PC_TOPO_SAVE_REQ = 0x82,
            MSG_PC_TOPO_SAVE_RES = 0x83,

            MSG_PC_TOPO_UP_REQ = 0x84,
            MSG_PC_TOPO_UP_RES = 0x85,

            MSG_PC_TOPO_DOWN_REQ = 0x86,
            MSG_PC_TOPO_DOWN_RES = 0x87,

            MSG_XML_UP_REQ = 0x88,
            MSG_XML_UP_RES = 0x89,

            MSG_XML_DOWN_REQ = 0x8A,
            MSG_XML_DOWN_RES = 0x8B,

            MSG_TOPO_COMP_REQ = 0x8C,

            MSG_DSP_TOPO_DOWN_REQ = 0x8D,
            MSG_DSP_TOPO_DOWN_RES = 0x8E,

            MSG_DSP_TOPO_REQ = 0x8F,
            MSG_DSP_TOPO_RES = 0x90,


            MSG_PC_TOPO_GET_REQ = 0x91,
            MSG_PC_TOPO_GET_RES = 0x92,

            MSG_PC_TOPO_Recover_REQ = 0x93,
            MSG_PC_TOPO_Recover_RES = 0x94,

            MSG_PC_TOPO_RecoverAll_REQ = 0x95,
            MSG_PC_TOPO_RecoverAll_RES = 0x96,

            MSG_PC_IMAGE_UP_REQ = 0xC0,
            MSG_PC_IMAGE_UP_RES = 0xC1,

            MSG_DSP_UPDATE_REQ = 0xC2,
            MSG_DSP_UPDATE_RES = 0xC3,

            MSG_DSP_IMAGE_DOWN_REQ = 0xC4,
            MSG_DSP_IMAGE_DOWN_RES = 0xC5,

            MSG_LINUX_UPDATE_REQ = 0xC6,
            MSG_LINUX_UPDATE_RES = 0xC7,

            MSG_DEV_UPDATE_REQ = 0xC8,
            MSG_DEV_UPDATE_RES = 0xC9,

            MSG_CPULOAD = 0xF5
        };
        /// <summary>
        /// Camera commands carried in PTZCtrlInfo.PtzCmd.
        /// </summary>
        public enum ePTZCMDType : int
        {
            PTZ_DIR_UP = 0x01,
            PTZ_DIR_DOWN = 0x02,
            PTZ_DIR_LEFT = 0x03,
            PTZ_DIR_RIGHT = 0x04,
            PTZ_ZOOM_IN = 0x05,
            PTZ_ZOOM_OUT = 0x06,
            PTZ_FOCUS_FAR = 0x07,			//增大焦距
            PTZ_FOCUS_NEAR = 0x08,			//缩少焦距
            PTZ_APER_SMALL = 0x09,
            PTZ_APER_BIG = 0x0a,
            PTZ_LIGHT_ON = 0x0b,
            PTZ_LIGHT_OFF = 0x0c,
            PTZ_AUTOSCAN_ON = 0x0d,
            PTZ_AUTOSCAN_OFF = 0x0e,
            PTZ_PRESET_LOAD = 0x0f,
            PTZ_PRESET_CONF = 0x10,
            PTZ_PRESET_REMOVE = 0x11,
            PTZ_STOP_ACTION = 0x12,
            PTZ_STOP_DIR = 0x13,
            PTZ_STOP_ZOOM = 0x14,
            PTZ_STOP_FOCUS = 0x15,
            PTZ_SET_LN_PRESET = 0x16,
            PTZ_GET_LN_PRESET = 0x17,
            PTZ_AUTO_TRACE = 0x18,
        };
        //! Audinate 协议相关
        public enum eENC
        {
            ENC_PCM16 = 16,
            ENC_PCM24 = 24,
            ENC_PCM32 = 32,
            ENC_RAW32 = 4864,
        };

        public enum CONMONClear
        {
            /// Show current config parameter
            CONMON_CLEAR_CONFIG_QUERY = 0,
            /// Clear all.
            CONMON_CLEAR_CONFIG_CLEAR_ALL = 1,
            /// Clear all but ip
            CONMON_CLEAR_CONFIG_KEEP_IP = 2,
        }
        public enum eCONMONSys
        {
            /// Soft reset.
            CONMON_SYS_RESET_SOFT = 0,
            /// Factory reset.
            CONMON_SYS_RESET_FACTORY = 1,
        }
        /// <summary>
        /// Dante sub-commands carried in msg_sub of MSG_DANTE_REQ and MSG_DANTE_RES. Each response
        /// code is its request code + 1.
        /// </summary>
        public enum eMSG_DANTE
        {
            DT_NET_GET_DEVICE_REQ = 0x01,
            DT_NET_GET_DEVICE_RES = 0x02,

            DT_NET_NODE_CHANGE_REQ = 0x03,
            DT_NET_NODE_CHANGE_RES = 0x04,

            DT_DEV_GET_LOCAL_REQ = 0x10,
            DT_DEV_GET_LOCAL_RES = 0x11,

            DT_INTERFACE_STATUS_REQ = 0x12,
            DT_INTERFACE_STATUS_RES = 0x13,

            DT_MANF_VERSIONS_STATUS_REQ = 0x14,
            DT_MANF_VERSIONS_STATUS_RES = 0x15,

            DT_CLOCKING_STATUS_REQ = 0x16,
            DT_CLOCKING_STATUS_RES = 0x17,

            DT_SRATE_STATUS_REQ = 0x18,
            DT_SRATE_STATUS_RES = 0x19,

            DT_CLOCKING_CONTROL_REQ = 0x1A,
            DT_CLOCKING_CONTROL_RES = 0x1B,

            DT_SRATE_CONTROL_REQ = 0x1C,
            DT_SRATE_CONTROL_RES = 0x1D,

            DT_ENC_STATUS_REQ = 0x1E,
            DT_ENC_STATUS_RES = 0x1F,

            DT_ENC_CONTROL_REQ = 0x20,
            DT_ENC_CONTROL_RES = 0x21,

            DT_GET_RX_LATENCY_REQ = 0x22,
            DT_GET_RX_LATENCY_RES = 0x23,

            DT_SET_RX_LATENCY_REQ = 0x24,
            DT_SET_RX_LATENCY_RES = 0x25,

            DT_GET_TX_CHANNELS_REQ = 0x26,
            DT_GET_TX_CHANNELS_RES = 0x27,

            DT_GET_RX_CHANNELS_REQ = 0x28,
            DT_GET_RX_CHANNELS_RES = 0x29,

            DT_GET_DEVICE_NAME_REQ = 0x2A,
            DT_GET_DEVICE_NAME_RES = 0x2B,

            DT_DEV_SET_DEVICE_NAME_REQ = 0x30,
            DT_DEV_SET_DEVICE_NAME_RES = 0x31,

            DT_DEV_SET_DEVICE_IP_REQ = 0x32,
            DT_DEV_SET_DEVICE_IP_RES = 0x33,

            DT_DEV_TXCHANNEL_RENAME_REQ = 0x34,
            DT_DEV_TXCHANNEL_RENAME_RES = 0x35,

            DT_DEV_RXCHANNEL_RENAME_REQ = 0x36,
            DT_DEV_RXCHANNEL_RENAME_RES = 0x37,

            DT_DEV_SET_ROUTING_REQ = 0x38,
            DT_DEV_SET_ROUTING_RES = 0x39,

            DT_DEV_SET_DEVICE_REDUNDANCY_REQ = 0x3A,
            DT_DEV_SET_DEVICE_REDUNDANCY_RES = 0x3B,

            DT_IFSTATS_STATUS_REQ = 0x40,
            DT_IFSTATS_STATUS_RES = 0x41,

            DT_VERSIONS_STATUS_REQ = 0x42,
            DT_VERSIONS_STATUS_RES = 0x43,

            DT_CHECK_CHANGED_REQ = 0x60,
            DT_CHECK_CHANGED_RES = 0x61,

            DT_SYS_RESET_REQ = 0xF0,
            DT_SYS_RESET_RES = 0xF1,

            DT_CLEAR_CONFIG_REQ = 0xF2,
            DT_CLEAR_CONFIG_RES = 0xF3,

            DT_UPGRADE_CONTROL_REQ = 0xF4,
            DT_UPGRADE_CONTROL_RES = 0xF5
        };
        /// <summary>
        /// Bit flags that can be combined, for example transmit and receive channel changes
        /// together give 1 | 2 = 3.
        /// </summary>
        public enum eMsgDTChange
        {
            /// The local device has been renamed, or transmit channel names have been modified or transmit channels have been added or deleted.
            DT_CHANGED_TXCHANNELS = 1 << 0,
            /// The local device has been renamed, or receive channel names have been modified or receive channels have been added or deleted or receive channels have been subscribed to a different transmit channel.
            DT_CHANGED_RXCHANNELS = 1 << 1,
            /// The local device has been renamed, or Y has been renamed or transmit labels have been added or deleted.
            DT_CHANGED_TXLABELS = 1 << 2,
            /// The local device has been renamed, or receive labels have been renamed or receive labels have been added or deleted or receive channels have been subscribed to a different transmit label.
            DT_CHANGED_TXFLOWS = 1 << 3,
            /// The local device has been renamed, or sample rate has changed or clocking mode has changed.
            DT_CHANGED_RXFLOWS = 1 << 4,
            /// not used
            DT_CHANGED_PROPERTIES = 1 << 5,
            /// The above categories are all monitored.
            DT_CHANGED_ALL_ABOVE = 1 << 6,
            /// not used
            DT_CHANGED_COMPONENT_COUNT = 1 << 7,
            /// The list of remote network devices has changed.
            DT_CHANGED_NET_DEVICES = 1 << 8,
            /// The local device has been renamed.
            DT_CHANGED_LOCAL_DEVICE_NAME = 1 << 9,
            /// The local device network interface address has been changed or dup led.
            DT_CHANGED_INTERFACE = 1 << 10,
        };
        /// <summary>
        /// Values carried in msg_sub. SetVertexResProc accepts a vertex change with
        /// MSG_PANEL_SIMULATION even when msg_src is this machine.
        /// </summary>
        public enum eSubType
        {
            LINUX_FILE_SUCCESS = 0x00,
            LINUX_FILE_FAIL,
            LINUX_SYS_BUSY,
            //! 用户相关
            MSG_USER_INVALID = 0x03,
            //! 魔鬼数字相关
            MSG_MAGIC_INVALID = 0x04,
            //! 许可证相关
            MSG_LICENCE_INVALID = 0x05,
            //! 许可证过期
            MSG_LICENCE_EXPIRED = 0x06,
  
            //! PC Simulate Panel Operation Send To Device
            MSG_PANEL_SIMULATION = 0xA1
        };
        /// <summary>
        /// Result codes compared with the low byte of msg_ack in TelProRes. Only MSG_SUB_SUCCESS
        /// (0) counts as success. The members after MSG_SUB_SendOver continue implicitly from 8.
        /// </summary>
        public enum eTelAckType : byte
        {
            MSG_SUB_SUCCESS = 0x00,
            MSG_SUB_FAIL,
            //! busy, try again later
            MSG_SYS_BUSY,
            //! 用户相关
            MSG_USER_INVALID = 0x03,
            //! 魔鬼数字相关
            MSG_MAGIC_INVALID = 0x04,
            //! 许可证相关
            MSG_LICENCE_INVALID = 0x05,
            //! 许可证过期错误
            MSG_LICENCE_EXPIRED = 0x06,
            //! 订阅或分组已发送过
            MSG_SUB_SendOver = 0x07,
            //! remote busy
            MSG_TEL_REMOTE_BUSY,
            //! 设备处在telephone IN-CALLING 状态
            MSG_TEL_IN_CALLING,
            //! 远端号码无效
            MSG_TEL_REMOTE_INVALID,
            //! 线路故障
            MSG_TEL_LINE_ERR,
            //! 黑名单
            MSG_TEL_IN_BLACK_LIST,
            //! 此通话不存在
            MSG_TEL_CALL_NOT_EXISTED,
            //! 电话簿已满
            MSG_TEL_PB_FULLED,
            //! 电话簿已存在
            MSG_TEL_PB_EXISTED,
            //! telephone inited failed
            MSG_TEL_INITED_FAIL,
            //! call is not ringing
            MSG_TEL_CALL_NOT_RING,
            //! call is not talking
            MSG_TEL_CAL_NOT_IN_TALK,
        };
        public enum eDanteNCOpr : byte
        {
            DANTE_BROWSING_NODE_CHANGE_ADDED = 0,
            DANTE_BROWSING_NODE_CHANGE_MODIFIED,
            DANTE_BROWSING_NODE_CHANGE_REMOVED
        };
        public enum eDanteNCType : byte
        {
            DANTE_BROWSING_NODE_TYPE_DEVICE = 0,
            DANTE_BROWSING_NODE_TYPE_CHANNEL,
            DANTE_BROWSING_NODE_TYPE_LABEL,
        };
        /// <summary>
        /// Dante result codes compared with the low byte of msg_ack in DanteProRes. AUD_SUCCESS is
        /// 0 and the rest count up implicitly, so AUD_NUM_ERRORS equals the number of members
        /// before it.
        /// </summary>
        public enum eDanteAckType : byte
        {
            AUD_SUCCESS = 0,
            AUD_ERR_DONE,
            AUD_ERR_SYSTEM,
            AUD_ERR_INVALIDPARAMETER,
            AUD_ERR_INVALIDDATA,
            AUD_ERR_INVALIDSTATE,
            AUD_ERR_NOMEMORY,
            AUD_ERR_INTERRUPTED,
            AUD_ERR_TRUNCATED,
            AUD_ERR_NOTSUPPORTED,
            AUD_ERR_TIMEDOUT,
            AUD_ERR_NOTFOUND,
            AUD_ERR_DNSSDFAIL,
            AUD_ERR_RANGE,
            AUD_ERR_POLICY,
            AUD_ERR_VERSION,
            AUD_ERR_ACCES,
            AUD_ERR_ADDRINUSE,
            AUD_ERR_ADDRNOTAVAIL,
            AUD_ERR_AFNOSUPPORT,
            AUD_ERR_ALREADY,
            AUD_ERR_BADF,
            AUD_ERR_CONNABORTED,
            AUD_ERR_CONNREFUSED,
            AUD_ERR_CONNRESET,
            AUD_ERR_DESTADDRREQ,
            AUD_ERR_FAULT,
            AUD_ERR_HOSTUNREACH,
            AUD_ERR_INPROGRESS,
            AUD_ERR_ISCONN,
            AUD_ERR_MFILE,
            AUD_ERR_MSGSIZE,
            AUD_ERR_NETDOWN,
            AUD_ERR_NETRESET,
            AUD_ERR_NETUNREACH,
            AUD_ERR_NOBUFS,
            AUD_ERR_NODATA,
            AUD_ERR_NODEV,
            AUD_ERR_NOPROTOOPT,
            AUD_ERR_NORECOVERY,
            AUD_ERR_NOTCONN,
            AUD_ERR_NOTINITIALISED,
            AUD_ERR_NOTSOCK,
            AUD_ERR_PROTONOSUPPORT,
            AUD_ERR_PROTOTYPE,
            AUD_ERR_SHUTDOWN,
            AUD_ERR_SOCKTNOSUPPORT,
            AUD_ERR_TRYAGAIN,
            AUD_ERR_NOTRUNNING,
            AUD_NUM_ERRORS
        };

        /// <summary>
        /// Outcome codes placed in CorePackData.result. Continue means a multi-packet exchange
        /// moved on and more packets follow. Complete ends transfers, and Success ends most single
        /// replies.
        /// </summary>
        public enum strCode
        {
            //!完成
            Complete = 0x00,
            //! 失败但未超时
            Failure,
            //! 请求被中断（来自对方的消息子协议不正确）
            Interrupt,
            //! 继续请求
            Continue,
            //! 成功，可以使用获取到的数据
            Success,
            //! 与对方无连接，无法获取数据
            NoExist,
            //!数据错误
            DataErr,
            //! 正常下线
            OffSuccess,
            //! 下线错误但未超时
            OffFail,
            //! 强制下线
            OffForce,
            //! 保活失败下线
            OffDead,
            //! 完成超时以上数据无法获取
            TimeOut,
            //! Type返回True
            True,
            //! Type返回False
            False,
            //！用户名或者密码错误
            UserOrNameError,
            // 设备已经被占用
            UserIsOnLine,
            // 保活超时下线
            OffExc,
        };
        /// <summary>
        /// Takes over the caller's result queue and lock, clears the stop flag and starts the
        /// worker. It always returns true and must run before any datagram is fed in.
        /// </summary>
        public static bool ProtocalInit(Queue<CorePackData> InterFaceList, object locker)
        {
            NetDataList2 = InterFaceList;
            locker2 = locker;
            ThreadEnd = false;
            ProcThread.Name = "ProcThread";
            ProcThread.Start();
            return true;
        }

        /// <summary>
        /// Stops the worker and waits for it, so no result is posted after this returns.
        /// </summary>
        public static bool ProtocalEnd()
        {
            ThreadEnd = true;
            // Pulsing while holding locker1 wakes the worker if it is waiting. If the worker is
            // still busy, it sees ThreadEnd before it would wait again.
            lock (locker1) { Monitor.Pulse(locker1); }
            // Join has no timeout, so this blocks until the batch being parsed, including any
            // network sends its handlers make, has finished.
            ProcThread.Join();
            return true;
        }

        /// <summary>
        /// Keys for GetDevSendState. Each equals the response code stored in a record's DataType,
        /// so a record can be found through either enum. DATA_TYPE_OTHER follows LOGIN_DEV_INF
        /// implicitly and therefore has the value 2.
        /// </summary>
        public enum eDataType
        {
            DATA_TOPO_SND = (int)eInfoType.MSG_PC_TOPO_UP_RES,
            DATA_XML_SND = (int)eInfoType.MSG_XML_UP_RES,

            DATA_TOPO_RCV = (int)eInfoType.MSG_PC_TOPO_DOWN_RES,
            DATA_XML_RCV = (int)eInfoType.MSG_XML_DOWN_RES,

            DATA_UPGR_IMG = (int)eInfoType.MSG_PC_IMAGE_UP_RES,
            DATA_RCV_DEV = (int)eInfoType.MSG_GET_DEV_RES,
            LOGIN_DEV_INF = (int)eInfoType.MSG_LOGIN_RES,

            DATA_TYPE_OTHER,
        };

        #endregion
        /// <summary>
        /// Builds a header-only message. msg_len covers the header alone, no payload buffer is set,
        /// and the CRC is taken over those bytes with msg_crc zeroed. TotalLen can still announce a
        /// later payload, as header-first uploads do.
        /// </summary>
        public static int SetNetMsgHead(ref tagNetMsg stNetMsgHead, UInt32 TotalLen, byte Type, byte Sub, UInt16 Tag, UInt16 Num, UInt16 TotalNum, UInt32 Ack)
        {
            // The header marshals to 32 bytes, so msg_len is 32 and UdpSend later transmits just
            // the header.
            stNetMsgHead.msg_len = (UInt32)Marshal.SizeOf(typeof(tagNetMsg.Header));
            stNetMsgHead.msg_buflen = 0;
            stNetMsgHead.msg_totallen = TotalLen;
            // Uses the same byte-order conversion that SetVertexResProc applies to the local
            // address, so the two values compare equal.
            stNetMsgHead.msg_src = BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0);
            stNetMsgHead.msg_type = Type;
            stNetMsgHead.msg_sub = Sub;
            stNetMsgHead.msg_tag = Tag;
            stNetMsgHead.msg_num = Num;
            stNetMsgHead.msg_totalnum = TotalNum;
            stNetMsgHead.msg_ack = Ack;
            stNetMsgHead.msg_crc = 0;
            // msg_crc is zero at this point, which is the state CheckDataCrc recreates before
            // recomputing.
            byte[] SrcBytes = DataPack.ToBytes(stNetMsgHead);
            stNetMsgHead.msg_crc = DataPack.CalCrc32(SrcBytes, stNetMsgHead.msg_len);
            return 0;
        }

        /// <summary>
        /// Fills a full message. BufferLen payload bytes are copied from Data into a fresh
        /// 1024-byte buffer, msg_len becomes 32 + BufferLen, and the CRC covers those msg_len
        /// bytes. For a 100-byte payload msg_len is 132. Data must hold at least BufferLen bytes
        /// and BufferLen may not exceed 1024, otherwise the copy throws.
        /// </summary>
        public static int SetNetMsg(ref tagNetMsg stNetMsg, UInt32 BufferLen, UInt32 TotalLen, byte Type, byte Sub, UInt16 Tag, UInt16 Num, UInt16 TotalNum, UInt32 Ack, ref byte[] Data)
        {
            stNetMsg.msg_len = (UInt32)(Marshal.SizeOf(typeof(tagNetMsg.Header)) + BufferLen);
            stNetMsg.msg_buflen = BufferLen;
            stNetMsg.msg_totallen = TotalLen;
            stNetMsg.msg_src = BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0);
            stNetMsg.msg_type = Type;
            stNetMsg.msg_sub = Sub;
            stNetMsg.msg_tag = Tag;
            stNetMsg.msg_num = Num;
            stNetMsg.msg_totalnum = TotalNum;
            stNetMsg.msg_ack = Ack;
            stNetMsg.msg_crc = 0;
            // Always 1024 bytes, so ToBytes emits the whole buffer. Only the first msg_len bytes
            // are covered by the CRC and sent.
            stNetMsg.msg_data = new byte[MSG_DATA_LEN];
            Array.ConstrainedCopy(Data, 0, stNetMsg.msg_data, 0, (int)BufferLen);
            byte[] SrcBytes = DataPack.ToBytes(stNetMsg);
            stNetMsg.msg_crc = DataPack.CalCrc32(SrcBytes, stNetMsg.msg_len);
            return 0;
        }
        

        /// <summary>
        /// Recomputes the CRC the way SetNetMsg did, by zeroing msg_crc first. The field is left at
        /// zero in the caller's message afterwards.
        /// </summary>
        public static bool CheckDataCrc(ref tagNetMsg stNetMsg)
        {
            UInt32 tmpCrc = stNetMsg.msg_crc;
            stNetMsg.msg_crc = 0;
            UInt32 localCrc = DataPack.CalCrc32(DataPack.ToBytes(stNetMsg), stNetMsg.msg_len);
            return (tmpCrc == localCrc);
        }

        /// <summary>
        /// Producer side for received datagrams: enqueue under the queue's own lock, then pulse
        /// locker1. The worker holds locker1 across its emptiness check and its Wait, so a pulse
        /// can never fall between the two and be lost.
        /// </summary>
        public static void AddDataToList1(IPEndPoint ipinf, ref byte[] data, int sourceIndex)
        {
            NetData netdata = new NetData(ipinf, ref data, sourceIndex);

            // This lock is held by the worker for a whole drain-and-parse batch, so the enqueue
            // waits until that batch is finished.
            lock (NetDataList1)
            {
                NetDataList1.Enqueue(netdata);
            }

            lock (locker1)
            {
                Monitor.Pulse(locker1);
            }
        }

        /// <summary>
        /// Hands a result to the caller's queue and then pulses the caller's lock. Both were
        /// assigned in ProtocalInit.
        /// </summary>
        public static void AddDataToList2(CorePackData Data)
        {
            lock (NetDataList2)
            {
                NetDataList2.Enqueue(Data);
            }

            lock (locker2)
            {
                Monitor.Pulse(locker2);
            }
        }

        public static UInt32 IPstrTolong(string ipaddr)
        {
            if (ipaddr == null)
                return 0;

            string[] p = ipaddr.Split('.');

            // & binds tighter than |, so each octet is shifted and masked before the four are
            // combined.
            return (UInt32)((Convert.ToUInt32(p[0]) << 24) & 0xff000000 |
                            (Convert.ToUInt32(p[1]) << 16) & 0xff0000 |
                            (Convert.ToUInt32(p[2]) << 8) & 0xff00 |
                            Convert.ToUInt32(p[3]));
        }

        public static bool IsValidMask(string mask)
        {
            IPAddress netmask = IPAddress.Parse(mask);
            if (netmask == null) return false;
            // NetworkToHostOrder puts the first octet in the high bits on any machine, so the
            // bit-pattern test works regardless of endianness.
            Int32 intMask = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(netmask.GetAddressBytes(), 0));
            for (int i = 0; i < 31; ++i)
            {
                // (1 << i) - 1 has i low ones, and its complement has i low zeros: i = 8 gives
                // 0xFFFFFF00.
                if (intMask == ~((1 << i) - 1))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Checks an address, mask and gateway and returns a code. 0 means valid, including all
        /// three being 0.0.0.0. 1 means a bad first octet in the address or gateway, and 2 a bad
        /// mask. 4 means the address has an all-zero or all-one host or network part. 5 means the
        /// gateway is outside the address's subnet, 6 that the gateway fails the part checks, and 8
        /// that a host already answers a ping at the address.
        /// </summary>
        public static int IsValidIp(string sip, string smask, string sgateway)
        {
            IPAddress ip = IPAddress.Parse(sip);
            IPAddress mask = IPAddress.Parse(smask);
            IPAddress gateway = IPAddress.Parse(sgateway);
            if (ip == null || mask == null || gateway == null) return 1;
            // The raw bytes are read in machine byte order. The tests below only AND and compare,
            // which work byte by byte, so the order does not change any result.
            UInt32 ipNum = BitConverter.ToUInt32(ip.GetAddressBytes(), 0);
            UInt32 maskNum = BitConverter.ToUInt32(mask.GetAddressBytes(), 0);
            UInt32 gatewayNum = BitConverter.ToUInt32(gateway.GetAddressBytes(), 0);
            if (ipNum == 0 && maskNum == 0 && gatewayNum == 0) return 0;
            //! ip validity check
            if (0 == ip.GetAddressBytes()[0] || 127 == ip.GetAddressBytes()[0] || 223 < ip.GetAddressBytes()[0])
                return 1;
            if (0 == gateway.GetAddressBytes()[0] || 127 == gateway.GetAddressBytes()[0] || 223 < gateway.GetAddressBytes()[0])
                return 1;
            if (!IsValidMask(smask)) return 2;
            if ((ipNum & (~maskNum)) == 0) return 4;
            if ((ipNum & (~maskNum)) == (~maskNum)) return 4;
            if (((ipNum & maskNum) == 0)) return 4;
            if (((ipNum & maskNum) == maskNum)) return 4;

            if ((ipNum & maskNum) != (gatewayNum & maskNum)) return 5;
            if ((gatewayNum & (~maskNum)) == 0) return 6;
            if ((gatewayNum & (~maskNum)) == (~maskNum)) return 6;
            if (((gatewayNum & maskNum) == 0)) return 6;
            if (((gatewayNum & maskNum) == maskNum)) return 6;

            // Runs last because it blocks for up to 500 ms. A reply means some host already
            // answers at that address.
            if (Ping(sip)) return 8;
            return 0;
        }

        /// <summary>
        /// Sends one 10-byte echo request with DontFragment set and a 500 ms timeout, blocking the
        /// caller. Returns true only for a Success status.
        /// </summary>
        public static bool Ping(string ip)
        {
            System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingOptions op = new System.Net.NetworkInformation.PingOptions();
            op.DontFragment = true;
            string strData = "Test Data!";
            byte[] buffer = Encoding.ASCII.GetBytes(strData);
            int timeout = 500;
            System.Net.NetworkInformation.PingReply pr = p.Send(ip, timeout, buffer, op);
            return (pr.Status == System.Net.NetworkInformation.IPStatus.Success);
        }
        public static int CompIPSameNat(string ip1, string mask1, string ip2, string mask2)
        {
            IPAddress ip4 = IPAddress.Parse(ip1);
            IPAddress mask4 = IPAddress.Parse(mask1);
            IPAddress ip2Address = IPAddress.Parse(ip2);
            IPAddress mask2Address = IPAddress.Parse(mask2);
            UInt32 lip1 = BitConverter.ToUInt32(ip4.GetAddressBytes(), 0);
            UInt32 lip2 = BitConverter.ToUInt32(ip2Address.GetAddressBytes(), 0);
            UInt32 lmask1 = BitConverter.ToUInt32(mask4.GetAddressBytes(), 0);
            UInt32 lmask2 = BitConverter.ToUInt32(mask2Address.GetAddressBytes(), 0);

            if (ip4 == null || mask4 == null || ip2Address == null || mask2Address == null) return -1;
            if (!IsValidMask(mask1) || !IsValidMask(mask2)) return -2;
            if (((lip1 & lmask1) == (lip2 & lmask1)) || ((lip1 & lmask2) == (lip2 & lmask2)))
                return 0;
            return -3;
        }

        /// <summary>
        /// Element-wise equality. A null on either side gives false, even when both are null.
        /// </summary>
        public static bool CompByteArray(byte[] arrayA, byte[] arrayB)
        {
            if (arrayA == null || arrayB == null)
                return false;
            if (arrayA.Length != arrayB.Length)
                return false;
            for (int i = 0; i < arrayA.Length; i++)
            {
                if (arrayA[i] != arrayB[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Record lists are always touched under their own lock, because the worker thread and
        /// Timer_Elapsed change them too.
        /// </summary>
        static void AddRecordtoSndlist(SendReceiveRecord rec)
        {
            lock (SendRecords)
            {
                SendRecords.Add(rec);
            }
        }

        static void AddRecordtoRcvlist(SendReceiveRecord rec)
        {
            lock (RecvRecords)
            {
                RecvRecords.Add(rec);
            }
        }

        /// <summary>
        /// True when an exchange with the same response code is already pending for this IP. The
        /// send methods use it to allow only one transfer of a kind per device. Types are compared
        /// as bytes because records store an eInfoType while callers pass the matching eDataType.
        /// </summary>
        static bool GetDevSendState(IPAddress targetIP, eDataType MsgType)
        {
            lock (SendRecords)
            {
                return SendRecords.Exists(d => { return IsIpEquals(targetIP, d.TargetIP) && (byte)(d.DataType) == (byte)(MsgType); });
            }
        }

        /// <summary>
        /// The same test against RecvRecords, using the IP's own Equals.
        /// </summary>
        static bool GetDevRecvState(IPAddress targetIP, eDataType MsgType)
        {
            lock (RecvRecords)
            {
                return RecvRecords.Exists(d => { return targetIP.Equals(d.TargetIP) && (byte)(d.DataType) == (byte)(MsgType); });
            }
        }

        /// <summary>
        /// Retry handler shared by all record timers. It reads the message from slot 0 and the
        /// retry count from slot 2. Below the timer's TimeoutCount it resends the message to the
        /// IPAddress in ParamString, increments the count and restarts; otherwise it drops the
        /// record and posts TimeOut. With a count starting at 1 and a TimeoutCount of 3, the
        /// message is resent twice before giving up.
        /// </summary>
        static void Timer_Elapsed(object sender, EventArgs e)
        {
            EvmenixTimer timer = sender as EvmenixTimer;

            // Stopped first, so the timer does not fire again while this callback decides.
            timer.Stop();
            timer.Enabled = false;
            int TimerCount = (int)(timer.GetParamObject(2));
            tagNetMsg Msg = (tagNetMsg)timer.GetParamObject(0);
            byte[] SndData;

            
            if (TimerCount >= timer.TimeoutCount)
            {
                TimerCount = 0;
                timer.SetParamObject(2, TimerCount);
                SendReceiveRecord rec = (SendReceiveRecord)timer.GetParamObject(1);
                // Removal and the TimeOut post happen while SendRecords is held, taking the locks
                // in the order SendRecords, then result queue.
                lock (SendRecords)
                {
                    SendRecords.Remove(rec);
                    // Only messageType and result are set, so the consumer gets no IP with a
                    // timeout.
                    AddDataToList2(new CorePackData()
                    {
                        messageType = rec.DataType,
                        result = strCode.TimeOut,
                    });
                }
            }
            else
            {
                SndData = DataPack.ToBytes(Msg);
                UDP.UdpSend((IPAddress)timer.ParamString, ref SndData, (int)Msg.msg_len);
                TimerCount++;
                timer.SetParamObject(2, TimerCount);
                timer.Enabled = true;
                timer.Start();
            }
        }

        /// <summary>
        /// Decodes one datagram and posts at most one result. Module packets (SourceIndex 1) are
        /// forwarded undecoded. For all others the device's liveness is refreshed first, then
        /// msg_type selects a handler. Types without a case produce nothing. Fields common to all
        /// results are filled in after the switch, overwriting whatever the handlers set.
        /// </summary>
        static void NetDataParse(ref NetData stNetData)
        {
            tagNetMsg stNetMsg = (tagNetMsg)DataPack.ToStruct(stNetData.Data, typeof(tagNetMsg));
            IPAddress ipaddr = stNetData.IP.Address;
            CorePackData Data = null;
            // Module packets skip liveness handling and all type-specific decoding; the consumer
            // gets the generic result from the CorePackData constructor.
            if (stNetData.SourceIndex == 1) //从模块得到的包
            {
                Data = new CorePackData(ref stNetMsg);
                Data.IP = ipaddr;
                Data.NetMsg = stNetMsg;
                Data.msg_tag = (short)stNetMsg.msg_tag;
                Data.SourceIndex = stNetData.SourceIndex;
                AddDataToList2(Data);
                return;
            }

            // Any packet from an online device counts as a sign of life. With res false no reply
            // is sent. A MSG_KEEP_REQ is therefore counted twice, once here and once in its own
            // case.
            KeepReqProc(ipaddr, ref stNetMsg, false);
            switch ((eInfoType)(stNetMsg.msg_type))
            {
                case eInfoType.MSG_LEVEL_REPORT_RES:
                    Data = GetMeterLevelResProc(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_GET_DEV_RES:
                    Data = GetDevResProc(ipaddr, stNetData, ref stNetMsg);
                    break;
                case eInfoType.MSG_LOGIN_RES:
                    Data = LoginResProc(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_LOGOUT_RES:
                    Data =  LogoutResProc(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_KEEP_REQ:
                    Data =  KeepReqProc(ipaddr, ref stNetMsg,true);
                    break;
                case eInfoType.MSG_PC_TOPO_UP_RES:
                case eInfoType.MSG_XML_UP_RES:
                    // Both upload acknowledgements advance through SendPackData.
                    Data = TopoMatUpResProc(ipaddr, ref stNetMsg, 0);
                    break;
                case eInfoType.MSG_PC_TOPO_DOWN_RES:
                case eInfoType.MSG_XML_DOWN_RES:
                    // Both download kinds go through TopoMatDownProc, which finds its record by
                    // the reply's msg_type.
                    Data = TopoMatDownProc(ipaddr, ref stNetMsg, 0);
                    break;
                case eInfoType.MSG_PC_IMAGE_UP_RES:
                    Data = UpdateImageProc(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_DSP_IMAGE_DOWN_RES:
                    Data = DspUpdateImageProc(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_DEV_UPDATE_RES:
                    // Update and DSP topology replies keep the constructor's result, which depends
                    // on msg_sub and the packet numbering.
                    Data = new CorePackData(ref stNetMsg);
                    break;
                case eInfoType.MSG_PC_TOPO_SAVE_RES:
                    Data = CommonResponse(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_PC_TOPO_LOAD_RES:
                    Data = CommonResponse(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_DSP_TOPO_DOWN_RES:
                    Data = new CorePackData(ref stNetMsg);
                    break;
                case eInfoType.MSG_DSP_TOPO_RES:
                    Data = CommonResponse(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_SET_VERTEX_RES:
                    Data = SetVertexResProc(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_GET_PRESET_RES:
                    // Always reports Success regardless of msg_sub, and the payload is decoded as
                    // a single group.
                    Data = new CorePackData() { result = strCode.Success };
                    Data.objData = DataPack.ToStruct(stNetMsg.msg_data, typeof(GroupPresetInfo_t));
                    break;
                case eInfoType.MSG_GET_PANELCFG_RES:
                    Data = new CorePackData() { result = strCode.Success };
                    // Decoded as an array over msg_buflen bytes, so the number of panels follows
                    // the size of the reply.
                    Data.objData = DataPack.ToArray<PANEL_CFG_T>(stNetMsg.msg_data, stNetMsg.msg_buflen);
                    break;
                case eInfoType.MSG_SET_PANELCFG_RES:
                    Data = new CorePackData() { result = strCode.Success };
                    Data.objData = DataPack.ToArray<PANEL_CFG_T>(stNetMsg.msg_data, stNetMsg.msg_buflen);
                    break;
                #region USB相关

                case eInfoType.MSG_USB_PLAY_RES:
                    Data = new CorePackData() { result = strCode.Success };
                    // Play replies are decoded with the raw-byte path layout of USBPlayItem2.
                    Data.objData = DataPack.ToStruct(stNetMsg.msg_data, typeof(USBPlayItem2));
                    break;
                case eInfoType.MSG_USB_READ_RES:
                    Data = new CorePackData() { result = strCode.Success };
                    // Raw payload bytes are passed on for the consumer to interpret.
                    Data.objData = stNetMsg.msg_data;
                    break;
                case eInfoType.MSG_USB_WRITE_RES:
                    Data = new CorePackData() { result = strCode.Success };
                    break;
                case eInfoType.MSG_USB_LIST_RES:
                    Data = new CorePackData() { result = strCode.Success };
                    Data.objData = stNetMsg.msg_data;
                    break;
                #endregion

                #region 通话相关
                case eInfoType.MSG_TEL_RES:
                    Data = TelProRes(ipaddr, ref stNetMsg);
                    break;
                #endregion

                #region DANTE相关
                case eInfoType.MSG_DANTE_RES:
                    Data = DanteProRes(ipaddr, ref stNetMsg);
                    break;
                #endregion

                case eInfoType.MSG_SET_PRESET_NAME_RES:
                    Data = new CorePackData(ref stNetMsg);
                    break;
                case eInfoType.MSG_GET_SERIAL_RES:
                    Data = new CorePackData(ref stNetMsg);
                    // Serial settings are decoded as an array over msg_buflen bytes.
                    Data.objData = DataPack.ToArray<SerialInfo>(stNetMsg.msg_data, stNetMsg.msg_buflen);
                    break;
                case eInfoType.MSG_CAS_GET_RES:
                    Data = new CorePackData(ref stNetMsg);
                    Data.objData = DataPack.ToStruct(stNetMsg.msg_data, typeof(tagCascade));
                    break;
                //设置语音跟踪响应
                case eInfoType.MSG_SET_TRACE_RES:
                    Data = new CorePackData(ref stNetMsg) { msg_tag = (short)stNetMsg.msg_tag };
                    break;
                //获取语音跟踪响应
                case eInfoType.MSG_GET_TRACE_RES:
                    Data = new CorePackData(ref stNetMsg);
                    // Decoded only when the payload array length equals the marshaled size of
                    // MeterCustomCmd. Any other length reports Failure and leaves objData null.
                    if (Marshal.SizeOf(typeof(MeterCustomCmd)) == (Int32)stNetMsg.msg_data.Length)
                    {
                        Data.objData = DataPack.ToStruct(stNetMsg.msg_data, typeof(MeterCustomCmd));
                        Data.result = strCode.Success;
                    }
                    else
                        Data.result = strCode.Failure;
                    break;

                case eInfoType.MSG_SET_SERIAL_RES:
                    Data = CommonResponse(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_GET_USER_RES:
                    Data = new CorePackData(ref stNetMsg);
                    // The user list is decoded as an array over msg_buflen bytes.
                    Data.objData = DataPack.ToArray<SubDevice.UserInfo_t>(stNetMsg.msg_data, stNetMsg.msg_buflen);
                    break;
                case eInfoType.MSG_SET_USER_RES:
                    Data = SetUserResProc(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_SET_ALIAS_RES:
                    Data = SetAliasResProc(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_SET_IP_RES:
                    Data = CommonResponse(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_GET_GPIO_RES:
                    // GetGPIOProc decodes the GPIO info and also caches it with the device.
                    Data = GetGPIOProc(ipaddr, ref stNetMsg, stNetMsg.msg_data);
                    break;
                case eInfoType.MSG_SET_GPIOCHN_RES:
                    Data = new CorePackData(ref stNetMsg);
                    Data.objData = DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.gpiochan_t));
                    break;
                case eInfoType.MSG_REP_GPIO_RES:
                    Data = new CorePackData(ref stNetMsg);
                    // The whole message is passed as objData, not just its payload.
                    Data.objData = stNetMsg;
                    break;
                case eInfoType.MSG_GET_LICENCE_RES:
                    Data = new CorePackData(ref stNetMsg);
                    Data.objData = DataPack.ToStruct(stNetMsg.msg_data, typeof(LicenceInfo));
                    break;
                case eInfoType.MSG_SET_LICENCE_RES:
                    Data = new CorePackData(ref stNetMsg);
                    // Forced to Success whatever msg_sub says.
                    Data.result = strCode.Success;
                    break;
                case eInfoType.MSG_GET_NETCFG_RES:
                    Data = new CorePackData(ref stNetMsg);
                    Data.objData = DataPack.ToStruct(stNetMsg.msg_data, typeof(NetCfgInfo));
                    break;
                case eInfoType.MSG_MULTI_NET_CFG_RES:
                    Data = new CorePackData(ref stNetMsg);
                    // Overrides the constructor, which would give Interrupt for a sub 0 reply
                    // whose msg_num and msg_totalnum differ.
                    if (stNetMsg.msg_sub == 0) { Data.result = strCode.Success; }
                    Data.objData = DataPack.ToStruct(stNetMsg.msg_data, typeof(ModNetConf));
                    break;
                case eInfoType.MSG_SET_NETCFG_RES:
                    Data = SetNetCfgResProc(ipaddr, ref stNetMsg);
                    break;
                case eInfoType.MSG_CPULOAD:
                    // Keeps the generic constructor result; the payload stays available through
                    // NetMsg.
                    Data = new CorePackData(ref stNetMsg);
                    break;
                case eInfoType.MSG_SYSMUTE_GET_RES:
                case eInfoType.MSG_SYSMUTE_SET_RES:
                    Data = new CorePackData();
                    Data.result = strCode.Success;
                    // The mute state arrives in msg_ack, not in the payload.
                    Data.objData = stNetMsg.msg_ack;
                    break;
                case eInfoType.MSG_PC_TOPO_Recover_RES:
                case eInfoType.MSG_PC_TOPO_RecoverAll_RES:
                    // Recover replies are always Success and carry no objData.
                    Data = new CorePackData();
                    Data.result = strCode.Success;
                    break;
            }
            // Handlers that returned null, and message types without a case, post nothing.
            if (Data != null)
            {
                Data.messageType = (eInfoType)stNetMsg.msg_type;
                // CorePackData.msg_tag is Int16, so wire tags above 0x7FFF turn negative: 0xFF00
                // becomes -256.
                Data.msg_tag = (short)stNetMsg.msg_tag;
                Data.IP = ipaddr;
                Data.NetMsg = stNetMsg;
                Data.SourceIndex = stNetData.SourceIndex;
                AddDataToList2(Data);
            }
        }
        /// <summary>
        /// Worker loop. It sleeps on locker1 while the queue is empty, then drains the queue
        /// completely, parsing datagrams in arrival order. Parsing runs with NetDataList1 locked.
        /// Lock order is NetDataList1, then SendRecords or RecvRecords, then the result queue.
        /// </summary>
        static void NetDataProcThread()
        {
            NetData stNetData = new NetData();
            
            while (!ThreadEnd)
            {
                lock (locker1)
                {
                    bool empty;
                    lock (NetDataList1) { empty = NetDataList1.Count == 0; }
                    // Checking ThreadEnd here keeps the worker from sleeping after ProtocalEnd has
                    // already pulsed.
                    if (empty && !ThreadEnd) { Monitor.Wait(locker1); }
                }
                lock (NetDataList1)
                {
                    while (NetDataList1.Count > 0)
                    {
                        stNetData = NetDataList1.Dequeue();
                        NetDataParse(ref stNetData);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the pending record whose IP, response type and ack all match the reply, or -1 when
        /// none does. Callers must hold the list's lock.
        /// </summary>
        static int IndexOfRecord(IPAddress ip, tagNetMsg msg, List<SendReceiveRecord> recordList)
        {
            return recordList.FindIndex(
                snd => { return IsIpEquals(snd.TargetIP, ip) && (byte)snd.DataType == msg.msg_type && snd.OtherInfo == msg.msg_ack; }
                );
        }

        /// <summary>
        /// IP comparison that tolerates null: null on either side never matches.
        /// </summary>
        static bool IsIpEquals(IPAddress aip, IPAddress bip)
        {
            if (aip == null || bip == null)
            {
                return false;
            }
            return aip.Equals(bip);
        }

        /// <summary>
        /// Advances an upload when the device acknowledges a packet. With firstMsgNoData false,
        /// packet 0 is header only. A 2500-byte upload has TotalNum 3: ack 0 sends bytes 0-1023 as
        /// packet 1, ack 1 sends 1024-2047, and ack 2 sends the last 452 bytes with a 15 s timer.
        /// Ack 3 returns Complete. With firstMsgNoData true, packet 0 already carried bytes 0-1023,
        /// so counts and offsets shift by one packet.
        /// </summary>
        static strCode SendPackData(IPAddress ip, ref tagNetMsg netmsgdata, eInfoType message, bool firstMsgNoData)
        {
            CorePackData Data = new CorePackData();
            
            lock (SendRecords)
            {
                int i = IndexOfRecord(ip, netmsgdata, SendRecords);
                if (i == -1) { return strCode.Failure; }
                
                SendReceiveRecord save = SendRecords[i];
                // The timer is stopped and detached before any decision, so a late tick cannot
                // resend while the record changes. Only the Continue path reattaches it.
                save.Timer.Stop();
                save.Timer.Enabled = false;
                save.Timer.Elapsed -= Timer_Elapsed;
                // Number of the packet whose acknowledgement ends the transfer.
                int TNum = (int)(firstMsgNoData ? save.TotalNum - 1 : save.TotalNum);
                if (netmsgdata.msg_sub == 0 && netmsgdata.msg_num == save.CurrNum && netmsgdata.msg_num < TNum)
                {
                    tagNetMsg Msg = new tagNetMsg();
                    save.CurrNum = (ushort)(netmsgdata.msg_num + 1);
                    byte[] data = new byte[MSG_DATA_LEN];
                    // Offset of the chunk to send next. With firstMsgNoData true it skips the
                    // chunk that packet 0 carried.
                    int pos = (((int)(netmsgdata.msg_num + (firstMsgNoData ? 1 : 0))) * MSG_DATA_LEN);     
                    // Only the final packet is shorter: DataLen minus its offset.
                    uint netmsgBufferLen = (uint)((save.CurrNum == TNum) ? save.DataLen - (pos) : MSG_DATA_LEN);
                    Array.ConstrainedCopy(save.Data, pos, data, 0, (int)netmsgBufferLen);
                    SetNetMsg(ref Msg, (uint)netmsgBufferLen, save.DataLen, (byte)message, 0, (ushort)save.DataTag, save.CurrNum, save.TotalNum, save.OtherInfo, ref data);
                    // The retry count restarts at 1 for each new packet.
                    int TimerCount = 1;
                    save.Timer.SetParamObject(0, (object)Msg);
                    save.Timer.SetParamObject(1, save);
                    save.Timer.SetParamObject(2, (object)TimerCount);
                    // The final packet waits 15 s for its acknowledgement instead of the usual
                    // interval.
                    if (save.CurrNum == TNum) { save.Timer.Interval = 15000;}
                    byte[] snddata = DataPack.ToBytes(Msg);
                    UDP.UdpSend(save.TargetIP, ref snddata, (int)Msg.msg_len);
                    save.Timer.Elapsed += Timer_Elapsed;
                    save.Timer.Enabled = true;
                    save.Timer.Start();
                    SendRecords[i] = save;
                    return strCode.Continue;
                }
                else if (netmsgdata.msg_sub != 0)
                {
                    // A nonzero sub from the device ends the upload with Interrupt.
                    SendRecords.RemoveAt(i);
                    return strCode.Interrupt;
                }
                else if (netmsgdata.msg_num == TNum)
                {
                    SendRecords.RemoveAt(i);
                    return strCode.Complete;
                }
                else
                {
                    // An acknowledgement with an unexpected number ends the upload with Failure.
                    SendRecords.RemoveAt(i);
                    return strCode.Failure;
                }
            }
        }
        /// <summary>
        /// 发送上传数据包
        /// </summary>
        /// <param name="targetIP">目标地址</param>
        /// <param name="data">待发送的数据（可以是多类型数据，也可以是字节）</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="msgReqType">消息请求类型</param>
        /// <param name="msgResType">消息响应类型</param>
        /// <param name="msgAck">消息ACK</param>
        /// <param name="msgTag">消息TAG</param>
        /// <param name="isHaveHeader">数据是否有包头 </param>
        /// <param name="timeOut">单次等待时间</param>
        /// <param name="timeoutCount">超时次数，null时表示默认</param>
        /// <returns></returns>
        public static bool SendUploadDataMsg(IPAddress targetIP, object data, Protocal.eDataType dataType,
            Protocal.eInfoType msgReqType, Protocal.eInfoType msgResType, uint msgAck, uint msgTag, bool isHaveHeader,
            int timeOut, int? timeoutCount)
        {
            // Returns false without sending when GetDevSendState finds a transfer of this kind
            // already pending for the IP.
            if (GetDevSendState(targetIP, dataType))
            {
                return false;
            }
            // A byte[] is sent as it is; any other object is serialized by DataPack.ToBytes first.
            byte[] SndData = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            int DataLen = SndData.Length;
            //! 计算包数
            int nTotalNum = (DataLen % MSG_DATA_LEN == 0) ? (DataLen / MSG_DATA_LEN) : (DataLen / MSG_DATA_LEN) + 1;
            SendReceiveRecord Msg = new SendReceiveRecord();
            Msg.DataLen = (uint)DataLen;
            Msg.DataType = msgResType;
            Msg.PacketLen = MSG_DATA_LEN;
            Msg.Data = SndData;
            Msg.CurrNum = 0;
            Msg.TargetIP = targetIP;
            Msg.TotalNum = (ushort)nTotalNum;
            // Without a count, the timer's own default retry limit applies.
            if (timeoutCount == null)
            {
                Msg.Timer = new EvmenixTimer(timeOut, (uint)EvmenixTimer.eEvmenixTimerType.TIMER_TYPE_ONCE);
            }
            else
                Msg.Timer = new EvmenixTimer(timeOut, (int)timeoutCount, (uint)EvmenixTimer.eEvmenixTimerType.TIMER_TYPE_ONCE);

            Msg.Timer.Elapsed += Timer_Elapsed;
            Msg.Timer.Enabled = false;
            Msg.DataTag = msgTag;
            Msg.OtherInfo = msgAck;
            // The first packet carries at most 1024 bytes.
            int firstSndLen = (DataLen > MSG_DATA_LEN) ? MSG_DATA_LEN : DataLen;
            tagNetMsg tmpMsg = new tagNetMsg();
            // With isHaveHeader the first message is header only, announcing DataLen and the
            // packet count. The data then follow as packets 1 to TotalNum, which matches
            // SendPackData with firstMsgNoData false. Otherwise packet 0 already carries the first
            // chunk.
            if (isHaveHeader)
            {
                 SetNetMsgHead(ref tmpMsg, (uint)DataLen, (byte)msgReqType, 0, (ushort)msgTag, 0, (ushort)nTotalNum, msgAck);
            }
            else
                 SetNetMsg(ref tmpMsg, (uint)firstSndLen, (uint)DataLen, (byte)msgReqType, 0, (ushort)msgTag, 0, (ushort)nTotalNum, msgAck, ref SndData);
            int TimerCount = 1;
            Msg.Timer.SetParamObject(0, (object)tmpMsg);
            Msg.Timer.SetParamObject(1, Msg);
            Msg.Timer.SetParamObject(2, (object)TimerCount);
            Msg.Timer.ParamString = targetIP;
            // The record is listed before sending, so a reply the worker parses at once can
            // already find it.
            AddRecordtoSndlist(Msg);
            byte[] snddata = DataPack.ToBytes(tmpMsg);
            UDP.UdpSend(targetIP, ref snddata, (int)tmpMsg.msg_len);
            Msg.Timer.Enabled = true;
            Msg.Timer.Start();
            return true;
        }
        /// <summary>
        /// 向设备上传数据< 上一个的重载函数 >
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="data"></param>
        /// <param name="dataType"></param>
        /// <param name="msgReqType"></param>
        /// <param name="msgResType"></param>
        /// <param name="msgAck"></param>
        /// <param name="msgTag"></param>
        /// <param name="isHaveHeader"></param>
        /// <returns></returns>
        public static bool SendUploadDataMsg(IPAddress targetIP, Object data, eDataType dataType,
            eInfoType msgReqType, eInfoType msgResType, uint msgAck, uint msgTag,bool isHaveHeader)
        {
            // Waits 1000 ms per try and uses the timer's default retry limit.
            return SendUploadDataMsg(targetIP, data, dataType, msgReqType, msgResType, msgAck, msgTag, isHaveHeader, 1000, null);
        }
        public static bool SendUploadDataMsg(IPAddress targetIP, Object data, eDataType dataType,
            eInfoType msgReqType, eInfoType msgResType, uint msgAck, uint msgTag, bool isHaveHeader,int timeoutCount)
        {
            // Waits 1000 ms per try with an explicit retry count.
            return SendUploadDataMsg(targetIP, data, dataType, msgReqType, msgResType, msgAck, msgTag, isHaveHeader, 1000, timeoutCount);
        }
        /// <summary>
        /// 向设备端请求下载数据 
        /// </summary>
        /// <param name="targetIP">目标地址</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="msgReqType">消息请求类型</param>
        /// <param name="msgResType">响应消息类型</param>
        /// <param name="msgAck">消息ACK</param>
        /// <param name="msgTag">消息TAG</param>
        /// <returns></returns>
        public static bool SendDownDataMsg(
            IPAddress targetIP, eDataType dataType
            , eInfoType msgReqType, eInfoType msgResType, uint msgAck, ushort msgTag
            )
        {
            // Starts a download with a header-only request and an empty record. TopoMatDownProc
            // fills in the record from the device's first packet.
            tagNetMsg tmpMsg = new tagNetMsg();
            SetNetMsgHead(ref tmpMsg,0, (byte)msgReqType, 0, msgTag, 0, 0,0);
            SendReceiveRecord send = new SendReceiveRecord();
            send.DataLen = 0;
            send.DataType = msgResType;
            send.PacketLen = MSG_DATA_LEN;
            send.CurrNum = 0;
            send.TargetIP = targetIP;
            send.TotalNum = 0;
            send.DataTag = 0;
            send.OtherInfo = 0;
            

            lock (RecvRecords)
            {
                // Any earlier topology download to the same device is stopped and dropped, so at
                // most one such record exists per IP.
                SendReceiveRecord Msg = RecvRecords.Find(rcv => { return rcv.TargetIP.Equals(targetIP) && (rcv.DataType == eInfoType.MSG_PC_TOPO_DOWN_RES); });
                
                if (Msg != null)
                {
                    Msg.Timer.Stop();
                    RecvRecords.Remove(Msg);
                }
                // The record joins the list before Timer is assigned. TopoMatDownProc reads
                // records only under this same lock, so it never sees this one without its timer.
                RecvRecords.Add(send);
                // Timer slots are passed directly: the request to resend, the record and a retry
                // count of 1, with a 500 ms interval.
                send.Timer = new EvmenixTimer(targetIP, 500,Timer_Elapsed,
                    new object[]{tmpMsg, send, 1});
            }
            byte[] snddata = DataPack.ToBytes(tmpMsg);
            UDP.UdpSend(targetIP, ref snddata, (int)tmpMsg.msg_len);
            return true;
        }
        /// <summary>
        /// 向设备发送登陆信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="data"></param>
        /// <param name="dataType"></param>
        /// <param name="msgReqType"></param>
        /// <param name="msgResType"></param>
        /// <returns></returns>
        public static bool SendLoginDataMsg(
            IPAddress targetIP,Object data,eDataType dataType
            ,eInfoType msgReqType,eInfoType msgResType
            )
        {
            // Single-reply exchange. LoginResProc drops the record on the first reply, so only the
            // first 1024 bytes of the login data are ever sent.
            if (GetDevSendState(targetIP, dataType)){return false;}
            byte[] SndData = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            int DataLen = SndData.Length;
            int nTotalNum = (DataLen % MSG_DATA_LEN == 0) ? (DataLen / MSG_DATA_LEN) : (DataLen / MSG_DATA_LEN) + 1;
            SendReceiveRecord Msg = new SendReceiveRecord();
            Msg.DataLen = (uint)DataLen;
            Msg.DataType = msgResType;
            Msg.PacketLen = MSG_DATA_LEN;
            Msg.Data = SndData;
            Msg.CurrNum = 0;
            Msg.TargetIP = targetIP;
            Msg.TotalNum = (ushort)nTotalNum;
            // One second per try with the default retry limit. Tag and ack stay 0, and
            // LoginResProc matches by IP and type only.
            Msg.Timer = new EvmenixTimer(1000, (uint)EvmenixTimer.eEvmenixTimerType.TIMER_TYPE_ONCE);
            Msg.Timer.Elapsed += Timer_Elapsed;
            Msg.Timer.Enabled = false;
            Msg.DataTag = 0;
            Msg.OtherInfo = 0;
            int firstSndLen = (DataLen > MSG_DATA_LEN) ? MSG_DATA_LEN : DataLen;
            tagNetMsg tmpMsg = new tagNetMsg();
            SetNetMsg(ref tmpMsg, (uint)firstSndLen, (uint)DataLen, (byte)msgReqType, 0, 0, 0, (ushort)nTotalNum, 0, ref SndData);
            int TimerCount = 1;
            Msg.Timer.SetParamObject(0, (object)tmpMsg);
            Msg.Timer.SetParamObject(1, Msg);
            Msg.Timer.SetParamObject(2, (object)TimerCount);
            Msg.Timer.ParamString = targetIP;
            AddRecordtoSndlist(Msg);
            byte[] snddata = DataPack.ToBytes(tmpMsg);
            UDP.UdpSend(targetIP, ref snddata, (int)tmpMsg.msg_len);
            Msg.Timer.Enabled = true;
            Msg.Timer.Start();
            return true;
        }

        /// <summary>
        /// 向设备请求获取信息
        /// </summary>
        /// <param name="targetIP">目标地址</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="msgReqType">请求消息类型</param>
        /// <param name="msgResType">响应消息类型</param>
        /// <returns></returns>
        public static bool SendGetDevInfoDataMsg(
            IPAddress targetIP, eDataType dataType
            , eInfoType msgReqType, eInfoType msgResType
            )
        {
            // Header-only query tracked by a record with a 3 s timer. GetDevResProc removes the
            // record when the device answers; otherwise Timer_Elapsed retries and finally posts
            // TimeOut.
            if (GetDevSendState(targetIP, dataType)) return false;
            tagNetMsg tmpMsg = new tagNetMsg();
            SetNetMsgHead(ref tmpMsg, 0, (byte)msgReqType, 0, 0, 0, 0, 0);
            SendReceiveRecord send = new SendReceiveRecord();
            send.DataLen = 0;
            send.DataType = msgResType;
            send.PacketLen = MSG_DATA_LEN;
            send.CurrNum = 0;
            send.TargetIP = targetIP;
            send.TotalNum = 0;
            send.Timer = new EvmenixTimer(3000, (uint)EvmenixTimer.eEvmenixTimerType.TIMER_TYPE_ONCE);
            send.Timer.Elapsed += Timer_Elapsed;
            send.Timer.Enabled = false;
            send.DataTag = 0;
            send.OtherInfo = 0;
            int TimerCount = 1;
            send.Timer.SetParamObject(0, (object)tmpMsg);
            send.Timer.SetParamObject(1, (object)send);
            send.Timer.SetParamObject(2, (object)TimerCount);
            send.Timer.ParamString = targetIP;
            AddRecordtoSndlist(send);
            byte[] snddata = DataPack.ToBytes(tmpMsg);
            UDP.UdpSend(targetIP, ref snddata, (int)tmpMsg.msg_len);
            send.Timer.Enabled = true;
            send.Timer.Start();
            return true;
        }
        

        /// <summary>
        /// 发送数据包
        /// </summary>
        /// <param name="ip">目标ip</param>
        /// <param name="msgType">消息类型</param>
        /// <returns></returns>
        public static bool SendData(IPAddress ip, eInfoType msgType)
        {
            // The short overloads fill in an empty payload, tag 0 or number 0, and all end in the
            // six-argument form.
            return SendData(ip, new byte[0], msgType, 0, 0, 0);
        }
        /// <summary>
        /// 发送数据包
        /// </summary>
        /// <param name="ip">目标ip</param>
        /// <param name="msgType">消息类型</param>
        /// <param name="msgTag">消息tag</param>
        /// <returns></returns>
        public static bool SendData(IPAddress ip,eInfoType msgType, ushort msgTag)
        {
            return SendData(ip, new byte[0], msgType, 0, msgTag, 0);
        }
        /// <summary>
        /// 发送数据包
        /// </summary>
        /// <param name="ip">目标ip</param>
        /// <param name="data">数据</param>
        /// <param name="msgType">消息类型</param>
        /// <returns></returns>
        public static bool SendData(IPAddress ip,Object data, eInfoType msgType)
        {
            return SendData(ip, data, msgType, 0, 0, 0);
        }
        /// <summary>
        /// 发送数据包
        /// </summary>
        /// <param name="ip">目标ip</param>
        /// <param name="data">数据</param>
        /// <param name="msgType">消息类型</param>
        /// <param name="msgTag">消息tag</param>
        /// <returns></returns>
        public static bool SendData(IPAddress ip, Object data, eInfoType msgType, ushort msgTag)
        {
            return SendData(ip, data, msgType, 0, msgTag, 0);
        }
        /// <summary>
        /// 发送数据包
        /// </summary>
        /// <param name="ip">目标ip</param>
        /// <param name="data">数据</param>
        /// <param name="msgType">消息类型</param>
        /// <param name="subType">子类型</param>
        /// <param name="msgTag">消息tag</param>
        /// <param name="msgNum">消息Num</param>
        /// <returns></returns>
        public static bool SendData(IPAddress ip,Object data, eInfoType msgType,byte subType,ushort msgTag,ushort msgNum)
        { 
            // Fire-and-forget: no record or timer is kept, and the return value is whatever
            // UDP.UdpSend reports. msg_totallen and msg_totalnum are 0. A payload over 1024 bytes
            // makes SetNetMsg throw.
            byte[] sndData = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            tagNetMsg tmpMsg = new tagNetMsg();
            SetNetMsg(ref tmpMsg, (UInt32)sndData.Length, 0, (byte)msgType, subType, msgTag, msgNum, 0, 0, ref sndData);
            byte[] snddata = DataPack.ToBytes(tmpMsg);
            return UDP.UdpSend(ip, ref snddata, (int)tmpMsg.msg_len);
        }
        /// <summary>
        /// 发送数据包
        /// </summary>
        /// <param name="ip">目标ip</param>
        /// <param name="data">数据</param>
        /// <param name="msgType">消息类型</param>
        /// <param name="subType">子类型</param>
        /// <param name="msgTag">消息tag</param>
        /// <param name="msgNum">消息Num</param>
        /// <param name="msgTotalNum">消息总包数量</param>
        /// <returns></returns>
        public static bool SendData(IPAddress ip, Object data, eInfoType msgType, byte subType, ushort msgTag, ushort msgNum,ushort msgTotalNum)
        {
            // Like the form above, but also sets msg_totalnum, for callers that number a sequence
            // of packets themselves.
            byte[] sndData = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            tagNetMsg tmpMsg = new tagNetMsg();
            SetNetMsg(ref tmpMsg, (UInt32)sndData.Length, 0, (byte)msgType, subType, msgTag, msgNum, msgTotalNum, 0, ref sndData);
            byte[] snddata = DataPack.ToBytes(tmpMsg);
            return UDP.UdpSend(ip, ref snddata, (int)tmpMsg.msg_len);
        }
        /// <summary>
        /// 发送数据包（组播）
        /// </summary>
        /// <param name="multAddr">组播IP</param>
        /// <param name="msgType">消息类型</param>
        /// <param name="data">待发送的数据信息</param>
        /// <returns></returns>
        public static bool SendDataMutilCast(IPEndPoint multAddr, eInfoType msgType,Object data)
        {
            // Multicast form with msg_totalnum 1. It always returns true, because the result of
            // the multicast send is not checked.
            byte[] sndData = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            tagNetMsg tmpMsg = new tagNetMsg();
            SetNetMsg(ref tmpMsg, (UInt32)sndData.Length, 0, (byte)msgType, 0, 0, 0, 1, 0, ref sndData);
            byte[] snddata = DataPack.ToBytes(tmpMsg);
            UDP.MutilCastSend(multAddr, snddata, (int)tmpMsg.msg_len);
            return true;
        }
        /// <summary>
        /// 发送数据包（组播）
        /// </summary>
        /// <param name="multAddr">组播IP</param>
        /// <param name="msgType">消息类型</param>
        /// <returns></returns>
        public static bool SendDataMutilCast(IPEndPoint multAddr, eInfoType msgType)
        {
            // Header-only multicast; SearchDevInfo uses it for device discovery.
            tagNetMsg tmpMsg = new tagNetMsg();
            SetNetMsgHead(ref tmpMsg, 0, (byte)msgType, 0, 0, 0, 0, 0);
            byte[] snddata = DataPack.ToBytes(tmpMsg);
            UDP.MutilCastSend(multAddr, snddata, (int)tmpMsg.msg_len);
            return true;
        }

        #region 协议解包
        /// <summary>
        /// Level reports are decoded as 16-bit values over msg_buflen bytes and are always Success.
        /// </summary>
        static CorePackData GetMeterLevelResProc(IPAddress ip, ref tagNetMsg stNetMsg)
        {
            return new CorePackData(ref stNetMsg)
            {
                result = strCode.Success,
                objData = DataPack.ToArray<short>(stNetMsg.msg_data, stNetMsg.msg_buflen),
                msg_tag = (short)stNetMsg.msg_tag,
            };
        }
        /// <summary>
        /// Clears the pending device-query record for this IP, which stops its retries. It then
        /// registers the reported device with SubDevice and returns that entry tagged with the
        /// receiving link.
        /// </summary>
        static CorePackData GetDevResProc(IPAddress ip, NetData stNetData, ref tagNetMsg stNetMsg)
        {
            CorePackData Data = new CorePackData(ref stNetMsg);

            lock (SendRecords)
            {
                eInfoType ts = (eInfoType)stNetMsg.msg_type;
                //! 请求ip地址清空
                int i = SendRecords.FindIndex(d => { return ip.Equals(d.TargetIP) && d.DataType == ts; });
                if (i >= 0)
                {
                    SendRecords[i].Timer.Enabled = false;
                    SendRecords[i].Timer.Stop();
                    SendRecords.RemoveAt(i);
                }
            }
            SubDevice.devinfo tmpDev = SubDevice.AddNetDevToList((SubDevice.AudDev_t)DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.AudDev_t)),ip);
            tmpDev.sourceIndex = stNetData.SourceIndex;
            Data.objData = tmpDev;
            return Data;
        }
        /// <summary>
        /// Stores the decoded GPIO info with the device entry and returns it. The result is True
        /// rather than Success.
        /// </summary>
        static CorePackData GetGPIOProc(IPAddress ip, ref tagNetMsg stNetMsg,byte[]redata)
        {
            CorePackData Data = new CorePackData() { result = strCode.True };
            SubDevice.gpioinfo_t Info = (SubDevice.gpioinfo_t)DataPack.ToStruct(redata, typeof(SubDevice.gpioinfo_t));
            SubDevice.SetDevGpioInfoToList(ip, Info);

            Data.objData = Info;
            return Data;
        }
        /// <summary>
        /// Ends the login exchange. The record is dropped first, so no retry follows whatever the
        /// outcome. Then msg_sub decides: 0 stores the returned user info and marks the device
        /// online, giving Success; 2 gives UserIsOnLine; any other value gives UserOrNameError.
        /// </summary>
        static CorePackData LoginResProc(IPAddress ip, ref tagNetMsg stNetMsg)
        {
            CorePackData Data = new CorePackData();   
            strCode stCode = strCode.TimeOut;
            lock (SendRecords)
            {
                //! 该地址的登陆设备信息包从发送列表中清除
                eInfoType ts = (eInfoType)stNetMsg.msg_type;
                SendReceiveRecord tmp = SendRecords.Find(d => { return ip.Equals(d.TargetIP) && d.DataType == ts; });
                if (tmp != null)
                {
                    tmp.Timer.Enabled = false;
                    tmp.Timer.Stop();
                    SendRecords.Remove(tmp);
                }
            }
            if (stNetMsg.msg_sub == 0)
            {
                SubDevice.tagUserInfo stUserInfo 
                    = (SubDevice.tagUserInfo)DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.tagUserInfo));
                SubDevice.SetUserInfo(ip, ref stUserInfo);
                SubDevice.SetDevOnLine(ip);
                Data.objData = stUserInfo;
                stCode = strCode.Success;
            }
            else if (stNetMsg.msg_sub == 2)
                stCode = strCode.UserIsOnLine;
            else
                stCode = strCode.UserOrNameError;
            Data.result = stCode;
            return Data;
        }
        /// <summary>
        /// Maps msg_sub to a logout result. 0 and 2 mark the device offline (OffSuccess, OffForce),
        /// and 3 also marks it offline but reports UserIsOnLine. 1 reports OffSuccess without
        /// changing the online state. Any other value gives OffFail.
        /// </summary>
        static CorePackData LogoutResProc(IPAddress ip, ref tagNetMsg stNetMsg)
        {
            CorePackData Data = new CorePackData();
            Data.IP = ip;
            if (stNetMsg.msg_sub == 0)
            {
                SubDevice.SetDevOffLine(ip);
                Data.result = strCode.OffSuccess;
            }
            else if (stNetMsg.msg_sub == 2)
            {
                SubDevice.SetDevOffLine(ip);
                Data.result = strCode.OffForce;
            }
            else if (stNetMsg.msg_sub == 1)
                Data.result = strCode.OffSuccess;
            else if (stNetMsg.msg_sub ==  3)
            {
                SubDevice.SetDevOffLine(ip);
                Data.result = strCode.UserIsOnLine;
            }
            else
                Data.result = strCode.OffFail;
            return Data;
        }
        /// <summary>
        /// Refreshes the liveness of an online device. With res true it also answers with the
        /// stored user info and reports whether that send succeeded. Offline devices are left alone
        /// and get Failure.
        /// </summary>
        static CorePackData KeepReqProc(IPAddress ip, ref tagNetMsg stNetMsg,bool res)
        {
            CorePackData Data = new CorePackData();
            Data.result = strCode.Failure;
            IPAddress tmpip = ip;
            if (SubDevice.IsDevOnLine(tmpip))
            {
                SubDevice.SetOnlinePlus(tmpip);
                if (res)
                {
                    SubDevice.tagUserInfo stUserInfo = SubDevice.GetUserInfo(tmpip);
                    Data.result = (SendData(ip, (Object)stUserInfo, eInfoType.MSG_KEEP_RES)) ? strCode.Success : strCode.Failure;
                }
            }
            return Data;
        }
        /// <summary>
        /// Upload acknowledgements go to SendPackData with header-first numbering, and the
        /// acknowledging message is returned with the outcome.
        /// </summary>
        static CorePackData TopoMatUpResProc(IPAddress ip, ref tagNetMsg msg, int timeout)
        {
            return new CorePackData()
            {
                result = SendPackData(ip, ref msg, eInfoType.MSG_PC_TOPO_UP_REQ, false),
                objData = msg
            };
        }
        /// <summary>
        /// Receiver side of a download. Packet 0 announces the size and count and is answered with
        /// a request for packet 1. Each later packet n is copied to offset (n - 1) * 1024 and
        /// answered with a request for n + 1. For 2500 bytes in 3 packets the data land at 0, 1024
        /// and 2048 (452 bytes), and packet 3 completes the transfer.
        /// </summary>
        static CorePackData TopoMatDownProc(IPAddress ip, ref tagNetMsg msg, int timeout)
        {
            CorePackData res = new CorePackData();

            lock (RecvRecords)
            {
                byte type = msg.msg_type;
                SendReceiveRecord recv = RecvRecords.Find(
                    rcv => { return rcv.TargetIP.Equals(ip) && (byte)rcv.DataType == type; }
                    );
                
                if (recv != null)
                {
                    if (msg.msg_sub == 2)       // !< 禁止访问
                    {
                        res.result = strCode.Interrupt;
                    }
                    else if (msg.msg_sub == 1)  // !< 拒绝访问
                    {
                        // Sub 1 ends the exchange: the record is dropped and Failure returned.
                        recv.Timer.Stop(); recv.Timer.Enabled = false;
                        RecvRecords.Remove(recv);
                        res.result = strCode.Failure;
                        return res;
                    }
                    else if (msg.msg_sub == 0)  // !< 允许访问,获取设备的数据
                    {
                        if (recv != null)
                        {
                            // Stopped while the packet is handled. Every path that expects more
                            // data starts it again.
                            recv.Timer.Stop(); recv.Timer.Enabled = false;
                          
                            if (msg.msg_num == 0)   // !< 第一包
                            {
                                // Rejects a size the announced packets cannot hold: 3 packets of
                                // 1024 allow at most 3072 bytes, so 4000 fails. The product is
                                // computed in ulong so it cannot wrap.
                                if ((ulong)msg.msg_totallen > (ulong)msg.msg_totalnum * recv.PacketLen)
                                {
                                    RecvRecords.Remove(recv);
                                    res.result = strCode.Failure;
                                    return res;
                                }
                                tagNetMsg send = new tagNetMsg();
                                
                                // 0x86 is the MSG_PC_TOPO_DOWN_REQ code. ++CurrNum makes this
                                // request ask for packet 1.
                                SetNetMsgHead(ref send, msg.msg_totallen, 0x86, 0, (ushort)msg.msg_tag, ++(recv.CurrNum), msg.msg_totalnum, msg.msg_ack);
                                recv.OtherInfo = msg.msg_ack;
                                recv.DataLen = msg.msg_totallen;
                                recv.TotalNum = msg.msg_totalnum;
                                recv.DataTag = msg.msg_tag;
                                // Buffer sized from the announced total; later packets are
                                // bounds-checked against it.
                                recv.Data = new byte[msg.msg_totallen];
                                int TimerCount = 1;
                                recv.Timer.SetParamObject(0, (object)send);
                                recv.Timer.SetParamObject(1, recv);
                                recv.Timer.SetParamObject(2, (object)TimerCount);
                                recv.Timer.ParamString = ip;
                                byte[] data = DataPack.ToBytes(send);
                                UDP.UdpSend(ip, ref data, (int)send.msg_len);
                                recv.Timer.Enabled = true;
                                recv.Timer.Start();
                                res.result = strCode.Continue;
                                res.objData = msg;
                                return res;
                            }
                            else if (recv.OtherInfo == msg.msg_ack
                                && msg.msg_num == (recv.CurrNum) && msg.msg_num <= recv.TotalNum)
                            {
                                // Accepted only when the ack, the expected packet number and the
                                // count all match. The offset uses CurrNum before it is advanced
                                // and is kept in long so large values cannot wrap.
                                long recvOffset = (long)(recv.CurrNum - 1) * recv.PacketLen;
                                // A packet that claims more bytes than it holds, or would write
                                // past the announced size, ends the download with DataErr.
                                if (recv.Data == null || msg.msg_data == null
                                    || msg.msg_buflen > (uint)msg.msg_data.Length
                                    || recvOffset < 0 || recvOffset + msg.msg_buflen > recv.Data.Length)
                                {
                                    RecvRecords.Remove(recv);
                                    res.result = strCode.DataErr;
                                    return res;
                                }
                                Array.ConstrainedCopy(msg.msg_data, 0, recv.Data,
                                    (int)recvOffset, (int)msg.msg_buflen);
                                tagNetMsg send = new tagNetMsg();
                                // Requests the next packet number with the stored total length,
                                // tag and ack.
                                SetNetMsgHead(ref send, recv.DataLen, 0x86, 0, (ushort)recv.DataTag, ++(recv.CurrNum), recv.TotalNum, recv.OtherInfo);
                                // For data packets the retry count starts at 0, one lower than the
                                // 1 used after packet 0, which allows one more resend.
                                int TimerCount = 0;
                                recv.Timer.SetParamObject(0, (object)send);
                                recv.Timer.SetParamObject(1, recv);
                                recv.Timer.SetParamObject(2, (object)TimerCount);
                                recv.Timer.ParamString = ip;
                                byte[] data = DataPack.ToBytes(send);
                                UDP.UdpSend(ip, ref data, (int)send.msg_len);
                                // Retries continue only while packets remain.
                                if (msg.msg_num < recv.TotalNum)
                                {
                                    recv.Timer.Enabled = true;
                                    recv.Timer.Start();
                                }
                                //! last package
                                if (msg.msg_num == recv.TotalNum)
                                {
                                    //! 完成请求后得到最后一个数据包
                                    {
                                        string tmpTopoFileDir;
                                        Topo_S.topomatStruct_t tmpTopoMat = new Topo_S.topomatStruct_t();
                                        int CurPos = 0;
                                        // The assembled buffer is parsed as a topology; an invalid
                                        // one ends with DataErr.
                                        tmpTopoMat.FromBytes(recv.Data, ref CurPos);
                                        if (!DataPack.CheckTopoValid(tmpTopoMat.TopoFileData))
                                        {
                                            res.result = strCode.DataErr;
                                            return res;
                                        }
                                        // Only when the tag's high byte is 0xFF is the topology
                                        // stored in the device entry and returned in objData.
                                        if ((msg.msg_tag & 0xFF00) == (ushort)0xff00)          //取本机TOPO不会收到回应，收到的是下载节目到设备的响应，收到存PC
                                        {                                                     

                                            SubDevice.SetDevTopomatStruct(ip, ref tmpTopoMat);
                                            Dictionary<uint, List<uint>> DevList = new Dictionary<uint, List<uint>>();
                                            for (uint i = 0; i < tmpTopoMat.TopoFileData.VertexArray.Length; i++)
                                            {
                                                if (DevList.ContainsKey(tmpTopoMat.TopoFileData.VertexArray[i].CIndex))
                                                {
                                                    DevList[tmpTopoMat.TopoFileData.VertexArray[i].CIndex].Add(i);
                                                }
                                                else
                                                {
                                                    DevList.Add(tmpTopoMat.TopoFileData.VertexArray[i].CIndex, new List<uint> { i });
                                                }
                                            }
                                            res.objData = tmpTopoMat;
                                        }
                                        // The file is written only when a non-empty save path was
                                        // registered and its parent directory exists.
                                        if (SubDevice.GetDevTopoSavePath(ip, out tmpTopoFileDir)
                                            && tmpTopoFileDir != null && tmpTopoFileDir != "" && Directory.GetParent(tmpTopoFileDir).Exists)                                           //取topo时将topo存xml，影响效率，但还可以加
                                        {                                                                                 
                                            FileTopoConvert.TopomatToFile(tmpTopoFileDir, ref tmpTopoMat);
                                        }
                                        RecvRecords.Remove(recv);
                                        res.result = strCode.Complete;
                                        return res;
                                    }
                                }
                                res.result = strCode.Continue;
                                res.objData = msg;
                                return res;
                            }
                            else
                            {
                                // A packet with the wrong number or ack is ignored and the timer
                                // restarted, so the last request is sent again.
                                recv.Timer.Enabled = true;
                                recv.Timer.Start();
                            }
                        }
                    }
                }
            }

            // Reached when no record matched, or when no branch above returned; the result is
            // TimeOut.
            res.result = strCode.TimeOut;
            return res;

        }

        static void Newm(object topomatStuct, ref XElement xroot)
        {
            Type t = topomatStuct.GetType();
            foreach (PropertyInfo p in t.GetProperties())
            {
                object fs = p.GetValue(topomatStuct, null);
                if (p.PropertyType.Assembly == t.Assembly)
                {
                    Newm(fs, ref xroot);
                }
            }
            foreach (FieldInfo f1 in t.GetFields())
            {
                object g = f1.GetValue(topomatStuct);
                if (f1.FieldType.Assembly == t.Assembly)
                {
                    Newm(g, ref xroot);
                }
            }
        }

        /// <summary>
        /// Advances an image upgrade. Unlike SendPackData, packet 0 already carries data, and
        /// packets run from 0 to TotalNum - 1. A 2500-byte image sends bytes 0-1023 as packet 0.
        /// Ack 0 sends 1024-2047 as packet 1, ack 1 sends the last 452 bytes as packet 2, and ack 2
        /// returns Complete.
        /// </summary>
        public static CorePackData UpdateImageProc(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData res = new CorePackData();
            int findIndex = -1;
            lock (SendRecords)
            {
                eInfoType type = (eInfoType)msg.msg_type;
                //在发送记录包里选择类型匹配的
                findIndex = SendRecords.FindIndex(d => { return ip.Equals(d.TargetIP) && d.DataType == type; });
                if (findIndex < 0)
                {
                    res.result = strCode.Failure;
                    return res;
                }
                //找到了
                SendReceiveRecord save = SendRecords[findIndex];
                // Stopped and detached before deciding, as in SendPackData; only the Continue path
                // reattaches the handler.
                save.Timer.Stop();
                save.Timer.Enabled = false;
                save.Timer.Elapsed -= Timer_Elapsed;
                
                if (msg.msg_sub == 0 && msg.msg_num == save.CurrNum && msg.msg_num + 1 < save.TotalNum)
                {
                    tagNetMsg Msg = new tagNetMsg();
                    ++save.CurrNum;
                    byte[] data = new byte[MSG_DATA_LEN];
                    int Len = MSG_DATA_LEN;
                    // Only the last packet is shorter, holding DataLen minus its offset.
                    if ((save.CurrNum+1) == save.TotalNum)
                    {
                        Len = (int)save.DataLen - (int)(save.CurrNum * MSG_DATA_LEN);
                    }
                    Array.ConstrainedCopy(save.Data, (int)save.CurrNum * MSG_DATA_LEN, data, 0, Len);
                    // 0xC0 is the MSG_PC_IMAGE_UP_REQ code.
                    SetNetMsg(ref Msg, (UInt32)Len, save.DataLen, 0xC0, 0, (ushort)save.DataTag, save.CurrNum, save.TotalNum, save.OtherInfo, ref data);
                    int TimerCount = 1;
                    save.Timer.SetParamObject(0, (object)Msg);
                    save.Timer.SetParamObject(1, save);
                    save.Timer.SetParamObject(2, (object)TimerCount);
                    byte[] snddata = DataPack.ToBytes(Msg);
                    UDP.UdpSend(save.TargetIP, ref snddata, (int)Msg.msg_len);
                    save.Timer.Elapsed += Timer_Elapsed;
                    save.Timer.Enabled = true;
                    save.Timer.Start();
                    SendRecords[findIndex] = save;
                    res.result = strCode.Continue;
                    res.objData = msg;
                    return res;
                }
                else if (msg.msg_sub != 0)
                {
                    SendRecords.RemoveAt(findIndex);
                    res.result = strCode.Interrupt;
                }
                else if ((msg.msg_num + 1) == save.TotalNum)
                {
                    SendRecords.RemoveAt(findIndex);
                    res.result = strCode.Complete;
                    return res;
                }
            }
            // Any reply that did not return above ends here as Failure.
            res.result = strCode.Failure;
            return res;
        }
        /// <summary>
        /// Sub 0 means Success, anything else Failure.
        /// </summary>
        public static CorePackData DspUpdateImageProc(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData res = new CorePackData();
            if (msg.msg_sub == 0)
            {
                res.result = strCode.Success;
            }
            else
            {
                res.result = strCode.Failure;
            }
            return res;
        }
        /// <summary>
        /// Shared result for plain acknowledgements: sub 0 gives Success, anything else NoExist.
        /// </summary>
        static CorePackData CommonResponse(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData res = new CorePackData();
            if (msg.msg_sub == 0)
            {
                res.result = strCode.Success;
            }
            else
            {
                res.result = strCode.NoExist;
            }
            return res;
        }
        /// <summary>
        /// Applies a parameter change reported by the device to the cached topology, so the local
        /// copy follows changes made elsewhere. Changes whose msg_src is this machine are skipped,
        /// because SetVertex already applied them before sending. Panel-simulation changes are
        /// applied regardless of source.
        /// </summary>
        static CorePackData SetVertexResProc(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData res = new CorePackData();
            // Ignored for devices that are not logged in, and reported as UserOrNameError.
            if (!SubDevice.IsDevOnLine(ip))
            {
                res.result = strCode.UserOrNameError;
                return res;
            }
            if ((msg.msg_sub == 0 && msg.msg_src != BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0)) || msg.msg_sub == (byte)eSubType.MSG_PANEL_SIMULATION)
            {
                SubDevice.devinfo tmpdev;
                if (SubDevice.GetDevInfo(ip, out tmpdev))
                {
                    int pos = 0;
                    ParmControl.cmd_data CmdData = new ParmControl.cmd_data();
                    CmdData.FromBytes(msg.msg_data, ref pos);
                    //! 其他远程控制时,维护同样的数据
                    ParmControl.SetVertexResProc(ref tmpdev.topomatStruct.TopoFileData, ip, CmdData);
                    res.objData = CmdData;
                }
                // Success even when the device entry was not found and nothing was applied.
                res.result = strCode.Success;
            }
            else
            {
                res.result = strCode.NoExist;
            }
            return res;
        }
        /// <summary>
        /// On success, modifying the currently logged-in user also renames the cached login, so
        /// later keep-alive replies and logouts carry the new name. The decoded request is returned
        /// either way.
        /// </summary>
        static CorePackData SetUserResProc(IPAddress ip, ref tagNetMsg msg)
        {
            CorePackData res = new CorePackData();
            IPAddress tmpip = ip;
            if (msg.msg_sub == 0)
            {
                SubDevice.tagUserInfo tmpuser = SubDevice.GetUserInfo(tmpip);
                SubDevice.UserSet_t SetData =
                    (SubDevice.UserSet_t)DataPack.ToStruct(msg.msg_data, typeof(SubDevice.UserSet_t));
                String UserName = (Encoding.UTF8.GetString(tmpuser.UserName)).Trim('\0');
                String OldName = SetData.OldUser.Name;
                String NewName = SetData.NewUser.Name;
                if (SetData.Type.Equals(SubDevice.UserSet_e.MOD_USER) && UserName.Equals(OldName))
                {
                    // The new name is UTF-8 encoded into a buffer of the old length: cut if
                    // longer, NUL-padded if shorter.
                    byte[] nameBytes = new byte[tmpuser.UserName.Length];
                    byte[] srcName = Encoding.UTF8.GetBytes(NewName);
                    Array.Copy(srcName, nameBytes, Math.Min(srcName.Length, nameBytes.Length));
                    tmpuser.UserName = nameBytes;
                    SubDevice.SetUserInfo(tmpip, ref tmpuser);
                }
                res.result = strCode.Success;
                res.objData = SetData;
                return res;
            }
            res.result = strCode.Failure;
            return res;
        }
        /// <summary>
        /// On success, the first 16 payload bytes become the cached device alias, with trailing
        /// NULs removed.
        /// </summary>
        static CorePackData SetAliasResProc(IPAddress ip, ref tagNetMsg Msg)
        {
            CorePackData res = new CorePackData();
            SubDevice.devinfo tmpdev;
            if (Msg.msg_sub == 0 && SubDevice.GetDevInfo(ip, out tmpdev) == true)
            {
                byte[] tmpname = new byte[DT_NAME_LEN];
                Array.ConstrainedCopy(Msg.msg_data, 0, tmpname, 0, DT_NAME_LEN);
                tmpdev.MainCtrlInfo.MainCtrlAlias = Encoding.UTF8.GetString(tmpname).Trim('\0');		//主机名称
                res.result = strCode.Success;
                return res;
            }
            res.result = strCode.NoExist;
            return res;
        }
        /// <summary>
        /// Success carries the network configuration from the reply; a nonzero sub gives NoExist.
        /// </summary>
        static CorePackData SetNetCfgResProc(IPAddress ip, ref tagNetMsg Msg)
        {
            CorePackData res = new CorePackData();
            if (Msg.msg_sub == 0)
            {
                res.result = strCode.Success;
                res.objData = DataPack.ToStruct(Msg.msg_data, typeof(NetCfgInfo));
                return res;
            }
            else
            {
                res.result = strCode.NoExist;
                return res;
            }
        }
        static CorePackData ModNetCfgResProc(IPAddress ip, ref tagNetMsg Msg)
        {
            CorePackData res = new CorePackData();
            if (Msg.msg_sub == 0)
            {
                res.result = strCode.Success;
                res.objData = DataPack.ToStruct(Msg.msg_data, typeof(NetCfgInfo));
                return res;
            }
            else
            {
                res.result = strCode.NoExist;
                return res;
            }
        }
        #region 通话

        /// <summary>
        /// Telephone replies. Success depends on the low byte of msg_ack, and msg_sub names the
        /// operation, which selects how the payload is decoded. On failure the ack is returned as
        /// the error code. Sub codes without a case, and MSG_TEL_PB_MODIFY_RES, leave objData null.
        /// </summary>
        static CorePackData TelProRes(IPAddress ip, ref tagNetMsg Msg)
        {
            CorePackData res = new CorePackData();
            if ((byte)Msg.msg_ack == (byte)eTelAckType.MSG_SUB_SUCCESS)
            {
                res.result = strCode.Success;
                switch ((eMSG_TEL)Msg.msg_sub)
                {
                    case eMSG_TEL.MSG_TEL_DIAL_RES:
                    case eMSG_TEL.MSG_TEL_PB_SET_RES:
                    case eMSG_TEL.MSG_TEL_PB_CLEAN_RES:
                        res.objData = DataPack.ToStruct(Msg.msg_data, typeof(AddrElement));
                        break;
                    case eMSG_TEL.MSG_TEL_ACCEPT_RES:
                    case eMSG_TEL.MSG_TEL_REJECT_RES:
                    case eMSG_TEL.MSG_TEL_HANDUP_RES:
                    case eMSG_TEL.MSG_TEL_LOG_CLEAN_RES:
                        // These operations return the ack instead of a payload.
                        res.objData = Msg.msg_ack;
                        break;
                    case eMSG_TEL.MSG_TEL_STATUS_RES:
                        // Status replies can list several calls, so an array is decoded over
                        // msg_buflen bytes; a notification carries just one call.
                        res.objData = DataPack.ToArray<CallInfo>(Msg.msg_data, Msg.msg_buflen);
                        break;
                    case eMSG_TEL.MSG_TEL_STATUS_Notify:
                        res.objData = DataPack.ToStruct(Msg.msg_data, typeof(CallInfo));
                        break;
                    case eMSG_TEL.MSG_TEL_PB_GET_RES:
                        res.objData = DataPack.ToArray<AddrElement>(Msg.msg_data, Msg.msg_buflen);
                        break;
                    case eMSG_TEL.MSG_TEL_LOG_GET_RES:
                        res.objData = DataPack.ToArray<CallRcd>(Msg.msg_data, Msg.msg_buflen);
                        break;
                    case eMSG_TEL.MSG_TEL_LOG_SET_RES:
                        res.objData = DataPack.ToStruct(Msg.msg_data, typeof(CallRcd));
                        break;
                    case eMSG_TEL.MSG_TEL_PB_MODIFY_RES:
                        break;
                    case eMSG_TEL.MSG_TEL_PressKey_RES:
                        res.objData = Msg.msg_ack;
                        break;
                    case eMSG_TEL.MSG_TEL_CONF_GET_RES:
                        res.objData = DataPack.ToStruct(Msg.msg_data, typeof(TelConf));
                        break;
                    case eMSG_TEL.MSG_TEL_CONF_SET_RES:
                        res.objData = DataPack.ToStruct(Msg.msg_data, typeof(TelConf));
                        break;
                    case eMSG_TEL.MSG_TEL_INIT_RES:
                        res.objData = Msg.msg_ack;
                        break;
                }
            }
            else
            {
                res.objData = Msg.msg_ack;
                res.result = strCode.Failure;
            }
            res.NetMsg = Msg;
            return res;
        }
        #endregion
        #region DANTE
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct ManufacturerId
        {
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_CONMON_VENDOR_ID_LENGTH)]
            public byte[] Data;
        }
        //! 设备模块ID
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct ModelId
        {
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_DEVICE_ID_LENGTH)]
            public byte[] Data;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        //! 设备序列号ID
        public struct SerialId
        {
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_DEVICE_ID_LENGTH)]
            public byte[] Data;
        }
        //! 设备状态
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteVersion
        {
            public Byte major;
            public Byte minor;
            public UInt16 bugfix;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteBulid
        {
            public UInt32 BuildNumber;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteRxChannel
        {
            public Byte Id;
            public Byte Muted;
            public Byte Status;
            public Byte FlowId;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 4)]
            public Byte[] Reserve;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_OTHERS_NAME_LEN / 2)]
            public Byte[] ChannelName;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_OTHERS_NAME_LEN / 2)]
            public Byte[] SubDevice;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_OTHERS_NAME_LEN / 2)]
            public Byte[] SubChannel;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteOtherTxChannel
        {
            public Byte id;
            public Byte enabled;
            public Byte muted;
            public Byte nlables;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_OTHERS_NAME_LEN)]
            public Byte[] ChannelName;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteTxChannel
        {
            public Byte Id;
            public Byte Enabled;
            public Byte Muted;
            public Byte Nlables;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_NAME_LEN)]
            public Byte[] ChannelName;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct Dantelocal
        {
            public Byte RxchannelNum;
            public Byte TxchannelNum;
            public Byte DevState;
            public Byte Reserve;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] Verison;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_CHANNELS_NUM)]
            public DanteRxChannel[] Rxchannel;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_CHANNELS_NUM)]
            public DanteTxChannel[] Txchannel;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_NAME_LEN)]
            public Byte[] DevName;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteDevice
        {
            public Byte Nchannels;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 735)]
            public Byte[] Reserve;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_OTHERS_NAME_LEN)]
            public Byte[] DevName;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 64)]
            public DanteOtherTxChannel[] TxChannel;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteSysReset
        {
            public uint Mode;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteClearConf
        {
            public uint Action;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteSrate
        {
            public int Rate;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteEnc
        {
            public int Enc;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteRxLatency
        {
            public uint Latency;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteOfeVersion
        {
            public DanteVersion SwVersion;
            public DanteVersion FwVersion;
            public DanteVersion ApiVersion;
            public DanteVersion UbootVersion;
            public DanteBulid SwBulid;
            public DanteBulid FwBulid;
            public uint UpgradeVersion;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 8)]
            public Byte[] ModId;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 128)]
            public Byte[] ModelName;
            public uint Cap;
            public uint Icap;
            public uint Rocap;
            public uint PreferredLinkSpeed;
            public uint DeviceStatus;
            public uint ClockProtocols;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DantelocalNet
        {
            public uint Mode;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
            public DanteLocalAddr[] Addrs;
            public uint ModeIsRbtConf;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
            public uint[] AddrIsRbtConf;
            public uint RebootMode;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
            public DanteLocalAddr[] RebootAddrs;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteIfstats
        {
            public uint InterfNum;
            public uint Capabilities;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
            public DanteInterf[] Interf;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteInterf
        {
            public uint PortNum;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
            public DantePort[] Port;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DantePort
        {
            public ushort PortType;
            public ushort Flags;
            public uint TxUtil;
            public uint RxUtil;
            public uint TxErrors;
            public uint RxErrors;
            public uint LinkSpeed;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteLocalAddr
        {
            public Byte Index;
            public Byte Dynamic;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 6)]
            public Byte[] DevMac;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 4)]
            public Byte[] DevIp;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 4)]
            public Byte[] DevMask;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 4)]
            public Byte[] DevDns;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 4)]
            public Byte[] DevGw;
            public Byte IsUp;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;
            public uint LinkSpeed;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteManfVersionsStatus
        {
            public ManufacturerId ManuId;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 128)]
            public Byte[] ManufacturerName;
            public ModelId MId;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 128)]
            public Byte[] ModelName;
            public SerialId SerId;
            public DanteVersion ModelVesion;
            public DanteVersion SwVesion;
            public DanteVersion FwVesion;
            public DanteBulid SwBulid;
            public DanteBulid FwBulid;
            public uint Capabilities;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 128)]
            public Byte[] ModelVersionString;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4), Serializable]
        public struct DanteNetChanged
        {
            public Byte Id;
            public Byte Enabled;
            public Byte Muted;
            public Byte Nlables;
            public Byte NodeType;
            public Byte NodeChange;
            public UInt16 DeviceIndex;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_NET_SIZE)]
            public Byte[] DeviceName;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_NET_SIZE)]
            public Byte[] CanonicalName;
            [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = DT_NET_SIZE)]
            public Byte[] LabelName;
        }
        #endregion
        /// <summary>
        /// Dante replies follow the telephone pattern. The low byte of msg_ack must be AUD_SUCCESS
        /// (0), msg_sub selects the decoding, and on failure the ack is returned as the error code.
        /// Several replies pass the raw payload on, and unknown subs give Success with null
        /// objData.
        /// </summary>
        static CorePackData DanteProRes(IPAddress ip, ref tagNetMsg Msg)
        {
            CorePackData res = new CorePackData();
            if ((byte)Msg.msg_ack == (byte)eDanteAckType.AUD_SUCCESS)
            {
                res.result = strCode.Success;
                switch ((eMSG_DANTE)Msg.msg_sub)
                {
                    case eMSG_DANTE.DT_NET_GET_DEVICE_RES: res.objData = Msg.msg_data; break;
                    case eMSG_DANTE.DT_DEV_GET_LOCAL_RES: res.objData = Msg.msg_data; break;
                    case eMSG_DANTE.DT_DEV_SET_DEVICE_NAME_RES: res.objData = Msg.msg_data; break;
                    case eMSG_DANTE.DT_DEV_SET_DEVICE_IP_RES: res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DanteLocalAddr)); break;
                    case eMSG_DANTE.DT_DEV_SET_DEVICE_REDUNDANCY_RES: res.objData = Msg.msg_data; break;
                    case eMSG_DANTE.DT_DEV_SET_ROUTING_RES: res.objData = Msg.msg_data; break;
                    case eMSG_DANTE.DT_NET_NODE_CHANGE_RES: res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DanteNetChanged)); break;
                    case eMSG_DANTE.DT_DEV_TXCHANNEL_RENAME_RES: res.objData = Msg.msg_data; break;
                    case eMSG_DANTE.DT_DEV_RXCHANNEL_RENAME_RES: res.objData = Msg.msg_data; break;
                    case eMSG_DANTE.DT_INTERFACE_STATUS_RES: res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DantelocalNet)); break;
                    case eMSG_DANTE.DT_IFSTATS_STATUS_RES: res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DanteIfstats)); break;
                    case eMSG_DANTE.DT_MANF_VERSIONS_STATUS_RES: res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DanteManfVersionsStatus)); break;
                    case eMSG_DANTE.DT_ENC_STATUS_RES: res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DanteEnc)); break;
                    case eMSG_DANTE.DT_ENC_CONTROL_RES: res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DanteEnc)); break;
                    case eMSG_DANTE.DT_GET_RX_LATENCY_RES: res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DanteRxLatency)); break;
                    case eMSG_DANTE.DT_SET_RX_LATENCY_RES: res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DanteRxLatency)); break;
                    case eMSG_DANTE.DT_GET_RX_CHANNELS_RES: res.objData = DataPack.ToArray<DanteRxChannel>(Msg.msg_data, Msg.msg_buflen); break;
                    case eMSG_DANTE.DT_GET_DEVICE_NAME_RES: res.objData = Msg.msg_data; break;
                    case eMSG_DANTE.DT_SYS_RESET_RES: res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DanteSysReset)); break;
                    case eMSG_DANTE.DT_CLEAR_CONFIG_RES: res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DanteClearConf)); break;
                    case eMSG_DANTE.DT_CHECK_CHANGED_RES: res.objData = Msg.msg_ack; break;
                    case eMSG_DANTE.DT_SRATE_STATUS_RES:
                    case eMSG_DANTE.DT_SRATE_CONTROL_RES:
                        res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DanteSrate));
                        break;
                    case eMSG_DANTE.DT_VERSIONS_STATUS_RES:
                        res.objData = DataPack.ToStruct(Msg.msg_data, typeof(DanteOfeVersion));
                        break;

                }
            }
            else
            {
                res.objData = Msg.msg_ack;
                res.result = strCode.Failure;
            }
            res.NetMsg = Msg;
            return res;
        }
        #endregion
        #region 业务接口部分
        /// <summary>
        /// 组播搜索设备信息
        /// </summary>
        /// <param name="multEndPoint"></param>
        /// <returns></returns>
        public static bool SearchDevInfo(IPEndPoint multEndPoint)
        {
            // Devices answer with MSG_GET_DEV_RES, which GetDevResProc adds to the device list.
            return SendDataMutilCast(multEndPoint, eInfoType.MSG_GET_DEV_REQ);
        }

        /// <summary>
        /// Starts a login only for a known device that is not online yet. The request carries name,
        /// password and this machine's bound address, turned into a big-endian uint by IPstrTolong.
        /// </summary>
        public static bool LoginOnDev(IPAddress targetIP, String name, String pwd)
        {
            //在不在线和数据是否有效的判断
            if (!SubDevice.IsDevValid(targetIP) || SubDevice.IsDevOnLine(targetIP))
            {
                return false;
            }
            SubDevice.tagUserInfo userinfo = new SubDevice.tagUserInfo(
                SubDevice.eUserType.USER_INVALID, Encoding.UTF8.GetBytes(name), Encoding.UTF8.GetBytes(pwd)
                ,IPstrTolong(UDP.GetLocalBandIP().ToString()));
            return SendLoginDataMsg(
                targetIP,userinfo,eDataType.LOGIN_DEV_INF,
                eInfoType.MSG_LOGIN_REQ,eInfoType.MSG_LOGIN_RES
                );

        }

        /// <summary>
        /// 下线（管理员）
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static bool LoginOffDev(IPAddress targetIP)
        {
            // The device is marked offline and an OffDead result posted before the logout request
            // goes out, so the local state changes even if the device never answers.
            LoginOffDevByDead(targetIP);
            SubDevice.tagUserInfo userinfo = SubDevice.GetUserInfo(targetIP);
            return SendData(targetIP, userinfo, eInfoType.MSG_LOGOUT_REQ);
        }
        /// <summary>
        /// Local logout without network traffic, reported as OffDead.
        /// </summary>
        public static bool LoginOffDevByDead(IPAddress targetIP)
        {
            bool res = SubDevice.SetDevOffLine(targetIP);
            AddDataToList2(new CorePackData()
            {
                messageType = eInfoType.MSG_LOGOUT_RES,
                IP = targetIP,
                result = strCode.OffDead
            });
            return res;
        }
        /// <summary>
        /// Same as LoginOffDevByDead but reported as OffExc.
        /// </summary>
        public static bool LoginOffByTimerOut(IPAddress targetIP)
        {
            bool res = SubDevice.SetDevOffLine(targetIP);
            AddDataToList2(new CorePackData()
            {
                messageType = eInfoType.MSG_LOGOUT_RES,
                IP = targetIP,
                result = strCode.OffExc
            });
            return res;
        }
        /// <summary>
        /// 上传TOPO
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="topoNum"></param>
        /// <param name="preset"></param>
        /// <param name="TopoFileName"></param>
        /// <returns></returns>
        public static bool UploadTopoMat(IPAddress targetIP, UInt32 topoNum, UInt32 preset, String TopoFileName, uint topoKey)
        {
            // A second upload to the same device while one is pending throws instead of returning
            // false.
            if(GetDevSendState(targetIP,eDataType.DATA_TOPO_SND))
            {
                throw new SmartException(SmartErrorType.Error_Scene_Topo_Uploading, SmartLogLevel.Log_Information, "Topo is uploading...");
            }
            uint TopoInfo = 0;  //!0xFF表示本机模式
            // Target encoding: both 255 give 0xFF00. Otherwise the group goes above bit 4 and the
            // preset into the low bits, so group 2 preset 3 gives 0x23.
            if (topoNum == 255 && preset == 255)
            {
                TopoInfo = 0xFF00;
            }
            else if (topoNum <= 8 || preset <= 8)
            {
                TopoInfo = (topoNum << 4) + preset;
            }
            else
                return false;
            // The file must pass the topology check and carry the expected key, or an exception is
            // thrown before anything is sent.
            Topo_S.topomatStruct_t _matStruct1 = FileTopoConvert.FiletoTopomatStruct(TopoFileName);
            if (!DataPack.CheckTopoValid(_matStruct1.TopoFileData) || _matStruct1.Topokey != topoKey)
            {
                throw new SmartException(SmartErrorType.Error_Scene_Topo_Type, SmartLogLevel.Log_Information, "topo type is error");
            }
  
            // Sent header first, with the topology key as ack and the encoded target as tag;
            // acknowledgements are matched on that ack.
            return SendUploadDataMsg(targetIP, _matStruct1, eDataType.DATA_TOPO_SND,
                eInfoType.MSG_PC_TOPO_UP_REQ, eInfoType.MSG_PC_TOPO_UP_RES, (uint)_matStruct1.Topokey, TopoInfo, true);
            
        }

        /// <summary>
        /// 下载TOPO
        /// </summary>
        /// <param name="targetIP">目标地址</param>
        /// <param name="topoNum">待下载的组号 0-8</param>
        /// <param name="preset">待下载的预设号 0-8</param>
        /// <param name="FileDir">收到数据后保存的目录</param>
        /// <returns>成功返回真，失败返回假</returns>
        public static bool DownloadTopoMat(IPAddress targetIP, UInt32 topoNum, UInt32 preset,string FileDir)
        {
            // The save path is registered first; TopoMatDownProc later writes the received
            // topology there.
            if (!SubDevice.SetDevTopoSavePath(targetIP, FileDir)) return false;
            //! 0xFF表示本机TOPO ,8为最大预设值
            if (topoNum != 0xFF || preset != 0xFF)
            {
                // Rejected only when both numbers exceed 8 and they are not both 0xFF.
                if (topoNum > 8 && preset > 8) return false;
            }
            return SendDownDataMsg(targetIP, eDataType.DATA_TOPO_RCV
                , eInfoType.MSG_PC_TOPO_DOWN_REQ, eInfoType.MSG_PC_TOPO_DOWN_RES, 0x00, 0x00);
        }

        /// <summary>
        /// 保存TOPO
        /// </summary>
        /// <param name="targetIP">目标地址</param>
        /// <param name="desTopo">保存的组号 0-8</param>
        /// <param name="desPreset">保存的预设号 0-8</param>
        /// <returns></returns>
        public static bool SaveTopoMat(IPAddress targetIP,UInt32 TopoKey, UInt32 desTopo, UInt32 desPreset)
        {
            // Same target encoding as UploadTopoMat, but both numbers must be 8 or less: group 8
            // preset 8 gives 0x88, and group 9 is rejected. The value travels as msg_tag of a
            // single plain message.
            uint destTopoInfo = 0;
            if (desTopo == 255 && desPreset == 255)
            {
                destTopoInfo = 0xFF00;
            }
            else if (desTopo <= 8 && desPreset <= 8)
            {
                destTopoInfo = (desTopo << 4) + desPreset;
            }
            else return false;
            return SendData(targetIP, eInfoType.MSG_PC_TOPO_SAVE_REQ, (ushort)destTopoInfo);
        }
        /// <summary>
        /// Encodes the target like SaveTopoMat; NetDataParse reports the reply as Success.
        /// </summary>
        public static bool RecoverTopo(IPAddress targetIP, UInt32 TopoKey, UInt32 desTopo, UInt32 desPreset)
        {
            uint destTopoInfo = 0;
            if (desTopo == 255 && desPreset == 255)
            {
                destTopoInfo = 0xFF00;
            }
            else if (desTopo <= 8 && desPreset <= 8)
            {
                destTopoInfo = (desTopo << 4) + desPreset;
            }
            else return false;
            return SendData(targetIP, eInfoType.MSG_PC_TOPO_Recover_REQ, (ushort)destTopoInfo);
        }
        public static bool RecoverAllTopo(IPAddress targetIP)
        {
            // One request with tag 0 and no target selection.
            return SendData(targetIP, eInfoType.MSG_PC_TOPO_RecoverAll_REQ, (ushort)0);
        }

        /// <summary>
        /// 加载组号
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="topoNum"></param>
        /// <param name="preset"></param>
        /// <returns></returns>
        public static bool loadTopo(IPAddress targetIP, UInt32 topoNum, UInt32 preset)
        {
            // Encodes the target like SaveTopoMat, cancels any pending topology download for the
            // device, sets the shared keep-alive limit to 10 and sends a single load request.
            UInt32 loadTopoInfo = 0;
            if (topoNum == 255 && preset == 255)
            {
                loadTopoInfo = 0xFF00;
            }
            else if (topoNum <= 8 && preset <= 8)
            {
                loadTopoInfo = (topoNum << 4) + preset;
            }
            else return false;

            //清楚之前登陆的原始数据
            //查找是否有原先数据包
            lock (RecvRecords)
            {
                // Stopping the timer before removal keeps it from resending the old download
                // request.
                SendReceiveRecord Msg = RecvRecords.Find(rcv => { return rcv.TargetIP.Equals(targetIP) && (rcv.DataType == eInfoType.MSG_PC_TOPO_DOWN_RES); });
                if (Msg != null)
                {
                    Msg.Timer.Stop();
                    RecvRecords.Remove(Msg);
                }
            }
       
            SubDevice.MAX_KEEP_ALIVE_TIME = 10;
            return SendData(targetIP, eInfoType.MSG_PC_TOPO_LOAD_REQ, (ushort)loadTopoInfo);
        }
        public static bool SetVertex(IPAddress targetIP, UInt32 topoKey, ParmControl.cmd_data cmdData)
        {
            // Sends one parameter change in a single packet (tag 1, number 1 of 1) with the
            // device's topology key as ack. The local copy is updated first, whether or not the
            // device is online. The method returns true only when the packet was sent.
            UInt32 topokey = 0;
            if (!SubDevice.GetTopoKey(targetIP, out topokey))
            {
                return false;
            }
            // A cached key of 0 or all ones is treated as unset, and the caller's key is used
            // instead.
            if (topokey == 0 || topokey == 0xFFFFFFFF)
            {
                topokey = topoKey;
            }
            //! 数据没有包头对齐,指针移动
            byte[] tmpByteArray = cmdData.ToBytes();
            tagNetMsg tmpMsg = new tagNetMsg();
            SetNetMsg(ref tmpMsg, (UInt32)tmpByteArray.Length, 0, (byte)eInfoType.MSG_SET_VERTEX_REQ,
                0, 1, 1, 1, topokey, ref tmpByteArray);
            byte[] snddata = DataPack.ToBytes(tmpMsg);
            if (SubDevice.IsDevValid(targetIP))
            {
                SubDevice.devinfo tmpDev;
                if (SubDevice.GetDevInfo(targetIP, out tmpDev))
                {
                    //! 本机设置改变后立刻刷新本地数据对象
                    ParmControl.SetVertexResProc(ref tmpDev.topomatStruct.TopoFileData, targetIP, cmdData);
                }
                if (SubDevice.IsDevOnLine(targetIP))
                {
                    UDP.UdpSend(targetIP, ref snddata, (int)tmpMsg.msg_len);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 设备升级
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static bool UpgradeDev(IPAddress targetIP, String FileName)
        {
            // Streams an image file in 1024-byte packets; UpdateImageProc sends each next packet
            // when the previous one is acknowledged. An empty file, or an upgrade already pending,
            // returns false.
            if (GetDevSendState(targetIP, eDataType.DATA_UPGR_IMG)) return false;
            byte[] TmpBuffer = File.ReadAllBytes(FileName);
            int DataLen = TmpBuffer.Length;
            if (TmpBuffer.Length == 0)
            {
                return false;
            }
            //! 设备升级中进度框比较实时,所以1K一个包发送
            int nTotalNum = (DataLen + MSG_DATA_LEN - 1) / MSG_DATA_LEN;
            SendReceiveRecord Msg = new SendReceiveRecord();
            Msg.DataLen = (uint)DataLen;
            Msg.DataType = eInfoType.MSG_PC_IMAGE_UP_RES;
            Msg.PacketLen = MSG_DATA_LEN;
            Msg.Data = TmpBuffer;
            Msg.CurrNum = 0;
            Msg.TargetIP = targetIP;
            Msg.TotalNum = (ushort)nTotalNum;
            Msg.Timer = new EvmenixTimer(500, (uint)EvmenixTimer.eEvmenixTimerType.TIMER_TYPE_ONCE);
            Msg.Timer.Elapsed += Timer_Elapsed;
            Msg.Timer.Enabled = false;
            Msg.OtherInfo = 0;
            tagNetMsg tmpHdr = new tagNetMsg();
            // This header-only message is the one Timer_Elapsed resends if the first
            // acknowledgement is late.
            SetNetMsgHead(ref tmpHdr, (uint)DataLen, (byte)eInfoType.MSG_PC_IMAGE_UP_REQ, 0, 1, 0, (ushort)nTotalNum, 0);
            //! 定时信息 0 号包头信息
            int TimerCount = 1;
            Msg.Timer.SetParamObject(0, (object)tmpHdr);
            Msg.Timer.SetParamObject(1, Msg);
            Msg.Timer.SetParamObject(2, (object)TimerCount);
            Msg.Timer.ParamString = targetIP;

            //组包
            tagNetMsg Msg1 = new tagNetMsg();
            byte[] data = new byte[MSG_DATA_LEN];
            uint netmsgBufferLen = (uint)((Msg.TotalNum == 0) ? Msg.DataLen : MSG_DATA_LEN);
            Array.ConstrainedCopy(Msg.Data, Msg.CurrNum * MSG_DATA_LEN, data, 0, (int)netmsgBufferLen);
            // DataType - 1 turns MSG_PC_IMAGE_UP_RES into MSG_PC_IMAGE_UP_REQ; this is packet 0.
            SetNetMsg(ref Msg1, netmsgBufferLen, Msg.DataLen, (byte)(Msg.DataType - 1), 0, (ushort)Msg.DataTag, Msg.CurrNum, Msg.TotalNum, Msg.OtherInfo, ref data);
            AddRecordtoSndlist(Msg);
            byte[] snddata = DataPack.ToBytes(Msg1);
            UDP.UdpSend(Msg.TargetIP, ref snddata, (int)Msg1.msg_len);
            Msg.Timer.Enabled = true;
            Msg.Timer.Start();
            return true;
        }

        /// <summary>
        /// 导入本地符合标准的TOPO结构
        /// 读取本地文件到列表中---模仿设备
        /// </summary>
        /// <param name="topoFileDir"></param>
        /// <returns>数据格式错误返回null，成功返回topomat</returns>
        public static Topo_S.topomatStruct_t OpenLocalTopomatStruct(uint topoKey, string FileDir)
        {
            // Loads a topology file as the local device entry at 127.0.0.1. The previous local
            // entry is removed first, and a key that differs from topoKey throws before the new
            // entry is added.
            SubDevice.DeleteDevFromList(IPAddress.Parse("127.0.0.1"));
            Topo_S.topomatStruct_t tmpTopomat = FileTopoConvert.FiletoTopomatStruct(FileDir);
            if (topoKey != tmpTopomat.Topokey)
            {
                throw new SmartException(SmartErrorType.Error_Scene_Topo_Type, SmartLogLevel.Log_Information, "topo type is error");
            }
            SubDevice.AddLocalDevToList(ref tmpTopomat);
            return tmpTopomat;
        }

        /// <summary>
        /// 保存TOPO到本地
        /// </summary>
        /// <param name="DevIp"></param>
        /// <param name="FileDir"></param>
        /// <returns></returns>
        public static bool SaveTopoToLocal(IPAddress DevIp, String FileDir)
        {
            // Writes the cached topology of a known device to a file; returns false when the
            // device is not in the list.
            SubDevice.devinfo tmpDev;
            if (SubDevice.GetDevInfo(DevIp, out tmpDev))
            {
                FileTopoConvert.TopomatToFile(FileDir, ref tmpDev.topomatStruct);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 将结构体转换成XML节点
        /// </summary>
        /// <param name="tstruct">转换的结构体</param>
        /// <returns>返回以结构体名称为节点的节点</returns>
        public static XElement StructToXEle(object tstruct)
        {
            // Turns an object's public fields into XML by reflection. Primitive fields become text
            // elements, and nested structs recurse into elements named after their type. Primitive
            // arrays become comma-joined text with a trailing comma, so byte[] {1, 2, 3} gives
            // "1,2,3,". Struct arrays add one element per item directly to the parent. Enums,
            // strings, nulls and empty arrays are dropped.
            Type type = tstruct.GetType();                          //获得Type对象，从中获取结构体的信息
            XElement xstruct = new XElement(type.Name);           //根据结构体名称新建根节点对象
            foreach (FieldInfo p in type.GetFields())               //获取结构体中的字段数组
            {
                XElement field = new XElement(p.Name);           //根据字段名称新建节点对象
                object fieldvalue = p.GetValue(tstruct);            //获取字段的值
                if (fieldvalue is ValueType)                        //判断字段值的是否是通过value赋值
                {
                    if (!(fieldvalue is Enum))                       //过滤掉枚举类型
                    {
                        if (fieldvalue.GetType().IsPrimitive)       //判断字段值中是不是一些基本类型--string、int等
                        {
                            field.Value = fieldvalue.ToString();    //基本类型不需要递归，直接赋值
                            xstruct.Add(field);                     //将节点添加到根节点中
                        }
                        else
                        {
                            // The nested element is named after the struct type, not the field, so
                            // two fields of the same type produce siblings with the same name.
                            xstruct.Add(StructToXEle(fieldvalue));  //将节点添加到根节点中
                        }
                    }

                }
                else if (fieldvalue is Array)                       //判断字段值是属于Array类型
                {
                    Array array = (Array)fieldvalue;
                    object[] arvalue = new object[array.Length];
                    for (int i = 0; i < arvalue.Length; i++)
                    {
                        arvalue[i] = array.GetValue(i);
                    }
                    // An empty array, or an array of enums, produces no element at all.
                    if (arvalue != null && arvalue.Length != 0)
                    {
                        if (!(arvalue[0] is Enum))                    //过滤掉枚举类型
                        {
                            if ((arvalue[0]).GetType().IsPrimitive)    //判断字段值中是不是一些基本类型--string、int等
                            {
                                string fv = "";
                                for (int i = 0; i < arvalue.Length; i++)
                                {
                                    fv = fv + (arvalue[i].ToString()) + ",";
                                }
                                field.Value = fv;                           //数组值用逗号隔开
                                xstruct.Add(field);                         //将节点添加到根节点中
                            }
                            else    //递归
                            {
                                // Struct items are not wrapped in an element named after the
                                // field.
                                for (int i = 0; i < arvalue.Length; i++)
                                {
                                    xstruct.Add(StructToXEle(arvalue[i]));  //将节点添加到根节点中
                                }

                            }
                        }
                    }
                }
            }
            return xstruct;
        }

        /// <summary>
        /// Exports the cached topology. Each vertex whose PType has a registered attribute type in
        /// VertexCollection.TypeDic is decoded from its ProcrAttr bytes and converted; other
        /// vertices are skipped. Any existing file at FileDir is overwritten.
        /// </summary>
        public static bool SaveToXmlFile(IPAddress DevIp, String FileDir)
        {
            SubDevice.devinfo tmpDev;
            if (SubDevice.GetDevInfo(DevIp, out tmpDev))
            {
                XDocument xdoc_ = new XDocument();
                XElement xtopo = new XElement("Topo");
                Topo_S.topoGraph_t tmpTopoFileData;
                tmpTopoFileData = tmpDev.topomatStruct.TopoFileData;
                for (int i = 0; i < tmpTopoFileData.VertexArray.Length; i++)
                {
                    if (VertexCollection.TypeDic.ContainsKey(tmpTopoFileData.VertexArray[i].PType))
                    {
                        XElement xvertex = StructToXEle(
                            DataPack.ToStruct(tmpTopoFileData.VertexArray[i].ProcrAttr, VertexCollection.TypeDic[tmpTopoFileData.VertexArray[i].PType])
                            );
                        xtopo.Add(xvertex);
                    }
                }
                xdoc_.Add(xtopo);
                xdoc_.Save(FileDir);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 得到设备组信息
        /// </summary>
        /// <param name="targetIP">设备IP</param>
        /// <param name="topo">组号</param>
        /// <returns></returns>
        public static bool GetPresetInfo(IPAddress targetIP, uint topo)
        {
            // The group number travels as msg_tag; the reply is decoded as one group.
            return SendData(targetIP, eInfoType.MSG_GET_PRESET_REQ, (ushort)topo);
        }

        /// <summary>
        /// 设置设备组信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="topo"></param>
        /// <param name="preset"></param>
        /// <param name="PresetName"></param>
        /// <returns></returns>
        public static bool SetPresetName(IPAddress targetIP, UInt32 topo, UInt32 preset, String PresetName,byte defaultpreset, UInt32 tag)
        {
            // The name is cut to 16 UTF-8 bytes, the key is left 0 and the entry is marked
            // present. tag is sent as msg_tag.
            TopoMatHDR_t Header = new TopoMatHDR_t(0x00, Encoding.UTF8.GetBytes(PresetName));
            PresetInfo_t Items = new PresetInfo_t((byte)topo, (byte)preset, 0x01, defaultpreset, Header);
            return SendData(targetIP, Items, eInfoType.MSG_SET_PRESET_NAME_REQ, (ushort)tag);
        }
        /// <summary>
        /// 获取系统MUTE状态
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static bool GetSysMute(IPAddress targetIP)
        {
            return SendData(targetIP, eInfoType.MSG_SYSMUTE_GET_REQ);
        }
        /// <summary>
        /// 设置系统MUTE状态
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="isMute"></param>        
        /// <returns></returns>
        public static bool SetSysMute(IPAddress targetIP,UInt32 isMute)
        {
            // Only the low byte of isMute is sent, as msg_tag, so 1 and 0x101 both send 1.
            return SendData(targetIP, eInfoType.MSG_SYSMUTE_SET_REQ, (ushort)(byte)isMute);
        }

   
        /// <summary>
        /// 得到设备共享串口信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static bool GetSerialInfo(IPAddress targetIP)
        {
            return SendData(targetIP, eInfoType.MSG_GET_SERIAL_REQ);
        }

        public static bool GetSpecialDevInfo(IPAddress targetIP)
        {
            // Unlike the multicast search, this queries one device with retries and posts TimeOut
            // if it stays silent.
            return SendGetDevInfoDataMsg(targetIP, eDataType.DATA_RCV_DEV, eInfoType.MSG_GET_DEV_REQ, eInfoType.MSG_GET_DEV_RES);
        }
        /// <summary>
        /// 设置设备共享串口信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="serial"></param>
        /// <returns></returns>
        public static bool SetSerialInfo(IPAddress targetIP, Protocal.SerialInfo serial)
        {
            return SendData(targetIP, serial, eInfoType.MSG_SET_SERIAL_REQ);
        }
        /// <summary>
        /// 设置PTZ数据信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="ptzInfo">Ptz交互信息</param>
        /// <returns></returns>
        public static bool SendPtzCmd(IPAddress targetIP, PTZCtrlInfo ptzInfo)
        {
            return SendData(targetIP, ptzInfo, eInfoType.MSG_SET_PTZ_REQ);

        }

        /// <summary>
        /// 设置直接的数据传输协议（串口协议）
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="SerialNum"></param>
        /// <param name="Length"></param>
        /// <param name="Command"></param>
        /// <returns></returns>
        public static bool SendSerialPortCmd(IPAddress targetIP, int SerialNum, int Length, byte[] Command)
        {
            // SerialNum and Length are narrowed to byte and Int16 without any range check.
            SerialPortCmdInfo CmdInfo = new SerialPortCmdInfo((byte)SerialNum, (Int16)Length, Command);
            return SendData(targetIP, CmdInfo, eInfoType.MSG_SERIAL_COMMAND_REQ);
        }

        /// <summary>
        /// 设置语音跟踪信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public static bool SetVoiceTraceInfo(IPAddress targetIP, ref MeterCustomCmd cmd)
        {
            // The channel goes out twice: inside the struct and as msg_tag, truncated to 16 bits.
            return SendData(targetIP, cmd, eInfoType.MSG_SET_TRACE_REQ, (byte)0x00, (ushort)(cmd.chann), (ushort)0x00);
        }

        /// <summary>
        /// 获取语音跟踪信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="traceChnn"></param>
        /// <returns></returns>
        public static bool GetVoiceTraceInfo(IPAddress targetIP, byte traceChnn)
        {
            // The trace channel is sent as msg_tag with an empty payload.
            return SendData(targetIP, eInfoType.MSG_GET_TRACE_REQ, traceChnn);
        }
        /// <summary>
        /// 得到设备上GPIO的信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static bool GetDevGpioInfo(IPAddress targetIP)
        {
            return SendData(targetIP, eInfoType.MSG_GET_GPIO_REQ);
        }

        public static bool GetDevGpioInfo(IPAddress targetIP, ushort msgNum, ushort tNum)
        {
            // Sets msg_num and msg_totalnum on an otherwise empty request.
            return SendData(targetIP, new byte[0], eInfoType.MSG_GET_GPIO_REQ, 0,0,msgNum, tNum);
        }

        /// <summary>
        /// 设置设备GPIO通道值
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="gpioChnnInfo"></param>
        /// <returns></returns>
        public static bool SetDevGpioChnnInfo(IPAddress targetIP, SubDevice.gpiochan_t gpioChnnInfo)
        {
            return SendData(targetIP, gpioChnnInfo, eInfoType.MSG_SET_GPIOCHN_REQ);
        }
        /// <summary>
        /// 得到设备上GPIO的电平
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static bool GetDevGpioLevel(IPAddress targetIP)
        {
            return SendData(targetIP, eInfoType.MSG_REP_GPIO_REQ);
        }
        /// <summary>
        /// 得到许可证
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static bool GetLicenceInfo(IPAddress targetIP)
        {
            return SendData(targetIP, eInfoType.MSG_GET_LICENCE_REQ);
        }
        /// <summary>
        /// 设置许可证
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="license"></param>
        /// <returns></returns>
        public static bool SetLicenceInfo(IPAddress targetIP, String license)
        {
            // A NUL is appended and the text is encoded with Encoding.Default, whose code page
            // depends on the platform and runtime.
            String tmpLicense = license + '\0';
            return SendData
                (targetIP, Encoding.Default.GetBytes(tmpLicense), eInfoType.MSG_SET_LICENCE_REQ);
        }
        /// <summary>
        /// 获取设备所有用户的信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        public static bool GetAllUser(IPAddress targetIP)
        {
            return SendData(targetIP, eInfoType.MSG_GET_USER_REQ);
        }
        /// <summary>
        /// 向设备添加一些用户
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        static public bool AddUser(IPAddress targetIP, SubDevice.UserInfo_t user)
        {
            // Add and delete pass the same user as old and new. Only ModifyUser sends different
            // values, which SetUserResProc compares with the logged-in name.
            SubDevice.UserSet_t SetData = new SubDevice.UserSet_t(SubDevice.UserSet_e.ADD_USER, user, user);
            return SendData(targetIP, SetData, eInfoType.MSG_SET_USER_REQ);
        }
        /// <summary>
        /// 向设备删除一些用户
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        static public bool DelectUser(IPAddress targetIP, SubDevice.UserInfo_t user)
        {
            SubDevice.UserInfo_t oldUser = user;
            SubDevice.UserInfo_t newUser = user;
            SubDevice.UserSet_t SetData = new SubDevice.UserSet_t(SubDevice.UserSet_e.DEL_USER, newUser, oldUser);
            return SendData(targetIP, SetData, eInfoType.MSG_SET_USER_REQ);

        }
        /// <summary>
        ///  修改用户
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="user"></param>
        /// <param name="newuser"></param>
        /// <returns></returns>
        static public bool ModifyUser(IPAddress targetIP, SubDevice.UserInfo_t user, SubDevice.UserInfo_t newuser)
        {
            SubDevice.UserSet_t SetData = new SubDevice.UserSet_t(SubDevice.UserSet_e.MOD_USER, newuser, user);
            return SendData(targetIP, SetData, eInfoType.MSG_SET_USER_REQ);
        }
        /// <summary>
        /// 修改设备名称
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="NewName"></param>
        /// <returns></returns>
        static public bool ModifyDevName(IPAddress targetIP, String NewName)
        {
            // At most 15 name bytes are copied and a terminator always follows: a 20-byte name
            // keeps 15 bytes with its NUL at index 15, and a 5-byte name gets its NUL at index 5.
            byte[] Names = new byte[DT_NAME_LEN];
            byte[] TName = Encoding.UTF8.GetBytes(NewName);
            int i = ((TName.Length > (Names.Length - 1)) ? (Names.Length - 1) : TName.Length);
            Array.Copy(TName, 0, Names, 0, i);
            Names[i] = 0;
            return SendData(targetIP, Names, eInfoType.MSG_SET_ALIAS_REQ);
        }
        /// <summary>
        /// 修改设备IP
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="NewIP"></param>
        /// <returns></returns>
        static public bool ModifyDevIP(IPAddress targetIP, IPAddress NewIP)
        {
            // Same 16-byte NUL-terminated layout with the dotted text in ASCII. The longest IPv4
            // text, 15 characters, fits exactly.
            byte[] Names = new byte[DT_NAME_LEN];
            byte[] TName = Encoding.ASCII.GetBytes(NewIP.ToString());
            int i = ((TName.Length > (Names.Length - 1)) ? (Names.Length - 1) : TName.Length);
            Array.Copy(TName, 0, Names, 0, i);
            Names[i] = 0;
            return SendData(targetIP, Names, eInfoType.MSG_SET_IP_REQ);
        }
        /// <summary>
        /// 得到网络配置
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        static public bool GetNetCfgInfo(IPAddress targetIP)
        {
            return SendData(targetIP, eInfoType.MSG_GET_NETCFG_REQ);
        }
        /// <summary>
        ///  设置网络配置
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        static public bool SetNetCfgInfo(IPAddress targetIP, NetCfgInfo config)
        {
            return SendData(targetIP, config, eInfoType.MSG_SET_NETCFG_REQ);
        }

        /// <summary>
        /// 得到面板配置
        /// </summary>
        /// <param name="targetIP"></param>
        /// <returns></returns>
        static public bool GetPanelCtfInfo(IPAddress targetIP)
        {
            return SendData(targetIP, eInfoType.MSG_GET_PANELCFG_REQ);
        }

        /// <summary>
        /// 设置面板配置
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="panelInfo"></param>
        /// <returns></returns>

        static public bool SetPanelCtfInfo(IPAddress targetIP, PANEL_CFG_T[] panelInfo)
        {
            // The serialized array goes out as a single packet, so it must not exceed 1024 bytes.
            return SendData(targetIP,DataPack.ToBytes<PANEL_CFG_T>(panelInfo), eInfoType.MSG_SET_PANELCFG_REQ);
        }
        /// <summary>
        /// 得到USB文件列表信息
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="fileDir"></param>
        /// <returns></returns>
        static public bool GetUSBFileList(IPAddress targetIP, USBFileItem fileDir)
        {
            // USBFileItem marshals to exactly 1024 bytes, filling one payload.
            return SendData(targetIP, DataPack.ToBytes(fileDir), eInfoType.MSG_USB_LIST_REQ);
        }
        /// <summary>
        /// 得到USB播放列表
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="playListFileDir"></param>
        /// <returns></returns>
        static public bool GetUSBPlayList(IPAddress targetIP, USBFileItem playListFileDir,ushort msgNum,ushort TotalNum)
        {
            // msgNum and TotalNum are placed in the header as msg_num and msg_totalnum.
            return SendData(targetIP, DataPack.ToBytes(playListFileDir), eInfoType.MSG_USB_READ_REQ, 0, 0, msgNum, TotalNum);
        }
        /// <summary>
        /// 写USB播放列表
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="playListFileDir"></param>
        /// <returns></returns>
        static public bool WriteUSBPlayList(IPAddress targetIP, USBFileItem playListFileDir)
        {
            return SendData(targetIP, DataPack.ToBytes(playListFileDir), eInfoType.MSG_USB_WRITE_REQ);
        }

        static public bool WriteUSBPlayListContent(IPAddress targetIP, byte[] bytes, ushort msgNum,ushort msgTotalNum)
        {
            // Content is sent in chunks the caller splits, each at most 1024 bytes and numbered
            // msgNum of msgTotalNum.
            return SendData(targetIP, bytes, eInfoType.MSG_USB_WRITE_REQ,0,0,msgNum,msgTotalNum);
        }
        /// <summary>
        /// 播放USB列表
        /// </summary>
        /// <param name="targetIP"></param>
        /// <param name="playItem"></param>
        /// <returns></returns>
        static public bool PlayUSBPlayList(IPAddress targetIP, USBPlayItem playItem)
        {
            // Sends the fixed ANSI-string layout; PlayUSBPlayList2 sends the same 1024-byte layout
            // with the path as raw bytes.
            return SendData(targetIP, DataPack.ToBytes(playItem), eInfoType.MSG_USB_PLAY_REQ);
        }
        static public bool PlayUSBPlayList2(IPAddress targetIP, USBPlayItem2 playItem)
        {
            return SendData(targetIP, DataPack.ToBytes(playItem), eInfoType.MSG_USB_PLAY_REQ);
        }
        #region 业务协议
        static public bool SendTelCallState(IPAddress targetIP, Protocal.CallInfo callInfo, Protocal.eMSG_TEL eTelType)
        {
            // The telephone operation goes in msg_sub and the data in the payload; TelProRes
            // decodes the replies.
            return SendData(targetIP, DataPack.ToBytes(callInfo), eInfoType.MSG_TEL_REQ, (byte)eTelType, 0, 0);
        }
        static public bool SendTelConf(IPAddress targetIP, Protocal.TelConf telconf, Protocal.eMSG_TEL eTelType)
        {
            return SendData(targetIP, telconf, eInfoType.MSG_TEL_REQ, (byte)eTelType, 0, 0);
        }
        static public bool SendTelAddrelement(IPAddress targetIP, Protocal.AddrElement addrelement, Protocal.eMSG_TEL eTelType)
        {
            return SendData(targetIP, addrelement, eInfoType.MSG_TEL_REQ, (byte)eTelType, 0, 0);
        }

        static public bool SendTelAddrelement(IPAddress targetIP, Protocal.AddrElement addrelement, Protocal.eMSG_TEL eTelType, ushort msgNum)
        {
            // The numbered forms set msg_totalnum to 1.
            return SendData(targetIP, addrelement, eInfoType.MSG_TEL_REQ, (byte)eTelType, 0, msgNum, 1);
        }

        static public bool SendTelData(IPAddress targetIP, object data, Protocal.eMSG_TEL eTelType)
        {
            return SendData(targetIP, data, eInfoType.MSG_TEL_REQ, (byte)eTelType, 0, 0);
        }

        static public bool SendTelData(IPAddress targetIP, object data, Protocal.eMSG_TEL eTelType,ushort msgNum)
        {
            return SendData(targetIP, data, eInfoType.MSG_TEL_REQ, (byte)eTelType, 0, msgNum,1);
        }
        static public bool SendDanteData(IPAddress targetIP, object data, Protocal.eMSG_DANTE eDanteType)
        {
            // Dante requests carry the operation in msg_sub; DanteProRes decodes the replies.
            return SendData(targetIP, data, eInfoType.MSG_DANTE_REQ, (byte)eDanteType, 0, 0);
        }

        static public bool SendDanteData(IPAddress targetIP, object data, Protocal.eMSG_DANTE eDanteType, ushort msgNum)
        {
            return SendData(targetIP, data, eInfoType.MSG_DANTE_REQ, (byte)eDanteType, 0, msgNum, 1);
        }
        #endregion
    };
    #endregion
}
