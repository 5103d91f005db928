/*
 * Implements the PC side of a UDP device protocol: a TagNetMsg is a 32-byte header with a CRC
 * followed by up to 1024 data bytes, and TagUSBMsg is a smaller frame for the HID, serial and UDP
 * device path. Received datagrams are queued by AddDataToList1, decoded on a worker thread that
 * ProtocalInit starts, dispatched by message type in NetDataParse, and posted as CorePackData to
 * the consumer queue given to ProtocalInit, so ProtocalInit must run before any result is posted.
 * Topology uploads and downloads, firmware images, login and device queries are tracked as
 * SendReceiveRecord entries in two locked lists. Each entry has its own timer that resends the
 * last packet and posts TimeOut when retries run out, and each reply advances the transfer by one
 * packet. Most other public methods build a single untracked packet, and the remainder converts
 * topology attributes to and from XML and declares the wire structures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Net;
using System.Timers;
using System.Threading;
using Tiger.bas.Helper;
using System.Runtime.InteropServices;
using System.IO;
using Tiger.bas.Manager;
using Tiger.bas.SerialLib;
using USBHIDControl;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;

namespace Tiger.bas.Core
{
    public class Protocal
    {
        #region 成员变量与结构定义
        #region UDP特有结构、变量

        /// <summary>
        /// Largest number of data bytes one TagNetMsg carries. Multi-packet transfers cut their
        /// data into chunks of this size, so 2500 bytes travel as chunks of 1024, 1024 and 452
        /// bytes.
        /// </summary>
        public const int MsgDataLen = 1024;
        private const int MaxDataNum = 20;
        /// <summary>
        /// One received datagram waiting to be decoded: the sender's endpoint, the raw bytes and
        /// the index of the receiving interface. NetDataParse copies that index into
        /// CorePackData.SourceIndex.
        /// </summary>
        private struct NetData
        {
            public IPEndPoint Ip;/* net IP info */
            public int SourceIndex;       /* sourceId*/
            public byte[] Data;       /* data */

            /// <summary>
            /// Data keeps the caller's array reference and does not copy the bytes, so the caller
            /// must not refill that buffer before the worker has decoded the datagram.
            /// </summary>
            public NetData(IPEndPoint ip, ref byte[] da, int sourceIndex)
            {
                Data = da;
                Ip = ip;
                SourceIndex = sourceIndex;
            }
        }
        /// <summary>
        /// Inbound queue, filled by AddDataToList1 and drained by NetDataProcThread. The queue
        /// object is also the lock that guards its own Enqueue and Dequeue.
        /// </summary>
        private static Queue<NetData> _netDataList1 = new Queue<NetData>();
        /// <summary>
        /// Worker thread created together with the class. ProtocalInit starts it and ProtocalEnd
        /// stops it through _threadEnd.
        /// </summary>
        private static Thread _procThread = new Thread(NetDataProcThread);
        /// <summary>
        /// Stop flag read by the worker loop. ProtocalEnd sets it and ProtocalInit clears it before
        /// starting the thread.
        /// </summary>
        private static bool _threadEnd = false;
        /// <summary>
        /// Monitor object the worker waits on while the inbound queue is empty. AddDataToList1 and
        /// ProtocalEnd pulse it.
        /// </summary>
        private static object _locker1 = new object();

        /// <summary>
        /// Network message made of a fixed Header followed by msg_data. With these field types the
        /// Header marshals to 32 bytes, which is the value SetNetMsgHead writes into MsgLen.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct TagNetMsg : IStruct
        {
            /// <summary>
            /// Fields as the Set* helpers fill them: MsgLen is the header size plus the payload
            /// size, MsgBuflen is the payload in this packet, MsgTotallen is the whole transfer,
            /// and MsgNum and MsgTotalnum are the packet number and count. MsgAck and MsgTag are
            /// session values that the record logic matches, and MsgCrc is a CRC over the first
            /// MsgLen bytes, computed while MsgCrc is zero.
            /// </summary>
            public struct Header
            {
                /* lenght of protocol msg body */
                public uint MsgLen;

                /* actual buffer lenght of data  */
                public uint MsgBuflen;

                /* 总长度 */
                public uint MsgTotallen;

                /* msg from src ip */
                public uint MsgSrc;

                /* msg type, defined as follow */
                public byte MsgType;


                /* msg sub type */
                public byte MsgSub;

                /* msg flow control:tag */
                public ushort MsgTag;

                /* 消息序号 */
                public ushort MsgNum;

                /* 共包数 */
                public ushort MsgTotalnum;

                /* 校验码 */
                public uint MsgAck;

                /* msg crc */
                public uint MsgCrc;
            }
            #region IStruct Members

            /// <summary>
            /// 头文件
            /// </summary>
            public Header header;
            /// <summary>
            /// Payload bytes. SetNetMsg always allocates MsgDataLen bytes here, even when fewer are
            /// used, but only the first MsgLen bytes of the serialized message are sent.
            /// </summary>
            public byte[] msg_data;

            /// <summary>
            /// These accessors forward to header so that callers can set header fields on TagNetMsg
            /// directly. TagNetMsg is a struct, so they change only the copy they are called on;
            /// for that reason the Set* helpers take it by ref.
            /// </summary>
            public uint MsgLen
            {
                get { return header.MsgLen; }
                set { header.MsgLen = value; }
            }
            public uint MsgBuflen
            {
                get { return header.MsgBuflen; }
                set { header.MsgBuflen = value; }
            }
            public uint MsgTotallen
            {
                get { return header.MsgTotallen; }
                set { header.MsgTotallen = value; }
            }
            public uint MsgSrc
            {
                get { return header.MsgSrc; }
                set { header.MsgSrc = value; }
            }
            public byte MsgType
            {
                get { return header.MsgType; }
                set { header.MsgType = value; }
            }
            public byte MsgSub
            {
                get { return header.MsgSub; }
                set { header.MsgSub = value; }
            }
            public ushort MsgTag
            {
                get { return header.MsgTag; }
                set { header.MsgTag = value; }
            }
            public ushort MsgNum
            {
                get { return header.MsgNum; }
                set { header.MsgNum = value; }
            }
            public ushort MsgTotalnum
            {
                get { return header.MsgTotalnum; }
                set { header.MsgTotalnum = value; }
            }
            public uint MsgAck
            {
                get { return header.MsgAck; }
                set { header.MsgAck = value; }
            }
            public uint MsgCrc
            {
                get { return header.MsgCrc; }
                set { header.MsgCrc = value; }
            }


            /// <summary>
            /// 结构转成字节数组
            /// </summary>
            /// <returns></returns>
            public byte[] ToBytes()
            {
                // A null payload is replaced with an empty array, so a header-only message
                // serializes to just the header bytes.
                if (msg_data == null)
                {
                    msg_data = new byte[0];
                }
                return DataPack.CombineByte(DataPack.ToBytes(header), msg_data);
            }

            /// <summary>
            /// 字节数组转成结构
            /// </summary>
            /// <param name="data"></param>
            public void FromBytes(byte[] data, ref int position)
            {
                // The header is read at position first, and the payload is then taken from the
                // bytes that follow it.
                header = DataPack.ToStruct<Protocal.TagNetMsg.Header>(data, ref position);
                // Bytes left after the header; zero when the buffer ends at or before position.
                int available = data.Length > position ? data.Length - position : 0;
                // Clamps the declared payload length to the bytes actually present and writes the
                // clamped value back into MsgBuflen, so later code that trusts MsgBuflen stays
                // inside msg_data. Example: a header claiming 1024 bytes with only 100 bytes left
                // gives bufLen 100 and MsgBuflen 100.
                int bufLen = header.MsgBuflen > (uint)available ? available : (int)header.MsgBuflen;
                header.MsgBuflen = (uint)bufLen;
                msg_data = new byte[bufLen];
                if (bufLen > 0)
                {
                    Array.ConstrainedCopy(data, position, msg_data, 0, bufLen);
                }
            }
            #endregion
        }

        /// <summary>
        /// State of one tracked transfer. DataType is the response type expected, CurrNum the
        /// packet number reached, TotalNum the packet count and DataLen the full byte length. Data
        /// is the whole buffer being sent or filled, and DataTag and OtherInfo are the tag and ack
        /// repeated in every packet. Timer parameter slots 0, 1 and 2 hold the last message, this
        /// record and the resend count.
        /// </summary>
        public class SendReceiveRecord
        {
            public EInfoType DataType;
            public IPAddress TargetIp;
            public uint DataLen;
            public uint PacketLen;
            public ushort TotalNum;
            public ushort CurrNum;
            public uint DataTag;
            public uint OtherInfo;
            public EvmenixTimer Timer;
            public byte[] Data;
        }

        /// <summary>
        /// Pending outgoing transfers: uploads, login, device queries and firmware. Every access
        /// here locks the list itself. A record stays until a reply finishes or aborts it, or until
        /// its timer gives up; while it exists, GetDevSendState refuses another transfer of the
        /// same type to that device.
        /// </summary>
        private static List<SendReceiveRecord> _sendRecords = new List<SendReceiveRecord>();
        /// <summary>
        /// Pending incoming transfers. Only topology download records are stored here:
        /// SendDownDataMsg adds them and TopoMatDownProc advances them.
        /// </summary>
        private static List<SendReceiveRecord> _recvRecords = new List<SendReceiveRecord>();
        /// <summary>
        /// Keeps the first successful login reply for each device IP; NetDataParse adds the
        /// entries. Nothing here removes an entry, so a later login to the same IP leaves the first
        /// one in place.
        /// </summary>
        public static Dictionary<IPAddress, CorePackData> CorePackDatas = new Dictionary<IPAddress, CorePackData>();
        #endregion
        #region 公共结构、变量
        /// <summary>
        /// Decoded reply handed to the consumer queue. NetDataParse overwrites MessageType, MsgTag,
        /// Ip, NetMsg and SourceIndex on every result it posts, so handlers only need to set Result
        /// and ObjData.
        /// </summary>
        public class CorePackData
        {
            /// <summary>
            /// 返回结果
            /// </summary>
            public StrCode Result;
            /// <summary>
            /// 消息类型
            /// </summary>
            public EInfoType MessageType;
            /// <summary>
            /// 用于回复时判定 是哪次操作的回复
            /// </summary>
            public short MsgTag;
            /// <summary>
            /// 返回IP来源
            /// </summary>
            public IPAddress Ip;
            /// <summary>
            /// 返回来源端口(一般跟随随IP就可以 ）
            /// </summary>
            public uint Port;
            /// <summary>
            /// 对象数据
            /// </summary>
            public object ObjData;
            /// <summary>
            /// 协议里的子类型，意义根具体协议而定
            /// </summary>
            public byte SubType;
            /// <summary>
            /// 用于回传数据的来源广播接口
            /// </summary>
            public int SourceIndex;
            /// <summary>
            /// 消息数据
            /// </summary>
            public TagNetMsg NetMsg;

            /// <summary>
            /// Builds a result straight from a reply header. Sub type 0 means the device accepted,
            /// but the result is Success only when MsgNum equals MsgTotalnum. A single-packet reply
            /// with both fields 0 gives Success, while MsgNum 0 of MsgTotalnum 1 gives Interrupt.
            /// Any other sub type gives Failure, or ErrorLicenceInvalid for MsgLicenceInvalid (5).
            /// </summary>
            public CorePackData(ref TagNetMsg netData)
            {
                this.MessageType = (EInfoType)netData.MsgType;
                this.SubType = netData.MsgSub;
                this.NetMsg = netData;
                if (SubType == 0)
                {
                    if (netData.MsgNum == netData.MsgTotalnum)
                    {
                        Result = StrCode.Success;
                    }
                    else
                    {
                        Result = StrCode.Interrupt;
                    }
                }
                else
                {
                    Result = SubType == (byte)ESubType.MsgLicenceInvalid ? StrCode.ErrorLicenceInvalid : StrCode.Failure;
                }
            }
            /// <summary>
            /// Empty result. Handlers that fill every field themselves use it, as do locally
            /// generated notices such as TimeOut, OffDead and OffExc.
            /// </summary>
            public CorePackData()
            {
            }
        }
        /// <summary>
        /// Limits for the telephone structures below. Their byte arrays are one byte longer than
        /// these limits to hold a terminating zero, so a number field is 16 bytes.
        /// </summary>
        public const int MaxNumberStrLen = 15;
        public const int MaxAddrName = 11;
        public const int MaxCallRcdCount = 32;
        public const int MaxAddrElemCount = 32;
        public const int MaxSupportCallNum = 1;

        /// <summary>
        /// Sizes of the fixed arrays in the Dante structures below; they set the marshalled size of
        /// those structures.
        /// </summary>
        private const int DtOthersNameLen = 32;
        private const int DtDeivecesNum = 64;
        public const int DtChannelsNum = 64;
        private const int DtFlowsNum = 32;
        private const int DtNetSize = 32;
        private const int DtSlotsNum = 8;
        private const int DtNameLen = 16;
        private const int DtConmonVendorIdLength = 8;
        private const int DtFriendlyNameLength = 128;
        private const int DtConmonModelIdLength = 8;
        private const int DtDeviceIdLength = 8;

        /// <summary>
        /// Fixed array sizes for the audio stream channel list and for the Wi-Fi and cascade byte
        /// fields.
        /// </summary>
        private const int MaxAudioChnNum = 16;
        private const int MaxSSIDLength = 32;
        private const int MaxPwdLength = 32;

        /// <summary>
        /// Message type byte in the header. Each response value is its request plus one; requests
        /// are even up to 0x8C and odd from 0x8D to 0x95. NetDataParse dispatches on response
        /// types, plus MsgKeepReq and MsgCpuload.
        /// </summary>
        public enum EInfoType : byte
        {
            MsgLoginReq = 0x00,/* login msg */
            MsgLoginRes = 0x01,/* login resonse */
            MsgLogoutReq = 0x02,/* logout msg */
            MsgLogoutRes = 0x03,/* logout msg */
            MsgKeepReq = 0x04,/* keep alive  */
            MsgKeepRes = 0x05,/* keep alive response*/
            MsgSetUserReq = 0x06,/* set user request msg */
            MsgSetUserRes = 0x07,/* set user response msg*/
            MsgGetUserReq = 0x08,/* get all user req msg*/
            MsgGetUserRes = 0x09,/* all user response*/           

            MsgGetDevReq = 0x10,/* request various device info*/
            MsgGetDevRes = 0x11,/* response device info*/
            MsgSetDevReq = 0x12,/* set info */
            MsgSetDevRes = 0x13,/* set info response */
            MsgRepDevReq = 0x14,/* report dev info */
            MsgRepDevRes = 0x15,/* report dev info response*/
            MsgSetSerialReq = 0x16,/* set serial port param */
            MsgSetSerialRes = 0x17,/* set serial port param response */
            MsgGetSerialReq = 0x18,/* get serial port param */
            MsgGetSerialRes = 0x19,/* get serial port param response */
            MsgSetIpReq = 0x1A,/* set ip addr req */
            MsgSetIpRes = 0x1B,/* set ip addr res */
            MsgSetAliasReq = 0x1C,/* set alias name req*/
            MsgSetAliasRes = 0x1D,/* set alias name rsp */
            MsgSetSysclockReq = 0x1E,/* set system clock req */
            MsgSetSysclockRes = 0x1F,/* set system clock rsp */
            MsgGetSysclockReq = 0x20,/* get system clock req */
            MsgGetSysclockRes = 0x21,/* get system clock rsp */
            MsgGetGpioReq = 0x22,/* get gpio info  */
            MsgGetGpioRes = 0x23,/* Get gpio info response */
            MsgSetGpiochnReq = 0x24,/* set gpio mode  */
            MsgSetGpiochnRes = 0x25,/* set gpio mode response */
            MsgSetLicenceReq = 0x26,/* set licence reqquest */
            MsgSetLicenceRes = 0x27,/* set licence reqquest */
            MsgGetLicenceReq = 0x28,/* get licence infomation */
            MsgGetLicenceRes = 0x29,/* get licence infomation response */
            MsgTelReq = 0x2A,/* tel request msg*/
            MsgTelRes = 0x2B,
            MsgDanteReq = 0x2C,
            MsgDanteRes = 0x2D,
            MsgCobranetSetReq = 0x2E,/* cobranet set request */
            MsgCobranetSetRes = 0x2F,/* cobranet set response */
            MsgDevRebootReq = 0x30,/* linux board reboot debug */
            MsgDevRebootRes = 0x31,/* linux board reboot debug response */
            MsgDspRebootReq = 0x32,/* dsp reboot debug */
            MsgDspRebootRes = 0x33,/* dsp reboot debug response */
            MsgDspKeepReq = 0x34,/* DSP通讯正常发送心跳保持 */
            MsgDspKeepRes = 0x35,
            MsgGetDspReq = 0x36,/* get DSP info */
            MsgGetDspRes = 0x37,/* response DSP info */
            MsgRepGpioReq = 0x38,/* gpio report */
            MsgRepGpioRes = 0x39,/* gpio response */

            MsgGetPresetReq = 0x3A, /* get all preset info request */
            MsgGetPresetRes = 0x3B, /* get all preset info response */

            MsgSetPresetNameReq = 0x3C, /* set preset name request */
            MsgSetPresetNameRes = 0x3D,    /* set preset name response */
            
            MsgSerialCommandReq = 0x3E,/* serialport command request */
            MsgSerialCommandRes = 0x3F,/* serialport command response */

            MsgGetNetcfgReq = 0x40,  /* get netcfg file request */
            MsgGetNetcfgRes = 0x41,/* netcfg req response */
            MsgSetNetcfgReq = 0x42,  /* set netcfg file request */
            MsgSetNetcfgRes = 0x43,/* set netcfg response */

            MsgUsbListReq = 0x44, /* get usb file list request  */
            MsgUsbListRes = 0x45,/* get file list response */
            MsgUsbReadReq = 0x46, /* get usb file info request */
            MsgUsbReadRes = 0x47,/*  get file list response */
            MsgUsbWriteReq = 0x48,/* write usb file request */
            MsgUsbWriteRes = 0x49,/* write usb file response */
            MsgUsbPlayReq = 0x4A,/* usb file control request */
            MsgUsbPlayRes = 0x4B,/* usb file control response */
            MsgUsbRecordReq = 0x4C ,/* usb file control request */
            MsgUsbRecordRes = 0x4D,/* usb file control response */
            MsgGetPanelcfgReq = 0x4E,/* 面板模块配置文件请求 */
            MsgGetPanelcfgRes = 0x4F,/* 面板模块配置文件请求响应 */
            MsgSetPanelcfgReq = 0x50,/* 面板模块配置文件请求 */
            MsgSetPanelcfgRes = 0x51,/* 面板模块配置文件响应 */

            MsgAudiostreamReq = 0x5A,/* 音频连接请求 */
            MsgAudiostreamRes = 0x5B,/* 音频连接响应 */

            MsgDspTopoManageReq = 0x5C, /* manage dsp topo mat request */
            /// <summary>
            /// Alias that shares 0x5C with MsgDspTopoManageReq, so both names put the same byte on
            /// the wire.
            /// </summary>
            EPresetNew = MsgDspTopoManageReq,
            MsgDspTopoManageRes = 0x5D, /* manage dsp topo mat response */

            MsgSetVertexReq = 0x60,/* set current mod param request */
            MsgSetVertexRes = 0x61,/* set current mod param response */
            MsgSetChannReq = 0x62,/* set Channel param request */
            MsgSetChannRes = 0x63,/* set Channel param response */

            MsgLevelReportReq = 0x64,/* 电平仪电平上报间隔设置命令值 */
            MsgLevelReportRes = 0x65,
            MsgSetPtzReq = 0x66,/* 云台控制命令值 */
            MsgSetPtzRes = 0x67,
            MsgGetPtzReq = 0x68,/* 获取云台配置命令值 */
            MsgGetPtzRes = 0x69,

            MsgPanelGetReq = 0x6A,  /* 多群组预置 */
            MsgPanelGetRes = 0x6B,

            MsgPanelSetReq = 0x6C,
            MsgPanelSetRes = 0x6D,

            MsgSetTraceReq = 0x6E,/* set trace req */
            MsgSetTraceRes = 0x6F, 
            MsgGetTraceReq = 0x70,/* get trace req */
            MsgGetTraceRes = 0x71, 
            MsgMultiNetCfgReq = 0x72,/* set multi netcfg req */
            MsgMultiNetCfgRes = 0x73,

            MsgGetDcaReq = 0x74,/* 获取预置DCA信息 */
            MsgGetDcaRes = 0x75,
            MsgSetDcaReq = 0x76,/* 设置预置DCA信息 */
            MsgSetDcaRes = 0x77,

            MsgSetPresetReq = 0x78,/* set DSP 预置群组选项 */
            MsgSetPresetRes = 0x79,

            MsgCasGetReq = 0x7A,/* cobranet级联请求 */
            MsgCasGetRes = 0x7B,
            MsgSysmuteGetReq = 0x7C,/* 全局静音状态请求 */
            MsgSysmuteGetRes = 0x7D,
            MsgSysmuteSetReq = 0x7E,/* 设置    */
            MsgSysmuteSetRes = 0x7F,

            MsgPcTopoLoadReq = 0x80,/* recall req */
            MsgPcTopoLoadRes = 0x81,
            MsgPcTopoSaveReq = 0x82,/* save req */
            MsgPcTopoSaveRes = 0x83,

            MsgPcTopoUpReq = 0x84,/* upload me to dev  */
            MsgPcTopoUpRes = 0x85,
            MsgPcTopoDownReq = 0x86,/* download me from dev */
            MsgPcTopoDownRes = 0x87,
            MsgXmlUpReq = 0x88,/* 上传xml配置至UDS */
            MsgXmlUpRes = 0x89,
            MsgXmlDownReq = 0x8A,/*  从UDS下载.xml到本地 */
            MsgXmlDownRes = 0x8B,

            MsgTopoCompReq = 0x8C,/*模块比较*/

            MsgDspTopoDownReq = 0x8D,/* 请求.topomat到UWB */
            MsgDspTopoDownRes = 0x8E,
            MsgDspTopoReq = 0x8F,/* UWB回复.topomat至UTB */
            MsgDspTopoRes = 0x90,

            MsgPcTopoGetReq = 0x91,/* get topomat pc save path req */
            MsgPcTopoGetRes = 0x92,

            MsgPcTopoRecoverReq = 0x93,/* 恢复预置拓扑 */
            MsgPcTopoRecoverRes = 0x94,
            MsgPcTopoRecoverAllReq = 0x95,/* 恢复全部预置拓扑 */
            MsgPcTopoRecoverAllRes = 0x96,

            MsgPcImageUpReq = 0xc0,/* 请求升级 */
            MsgPcImageUpRes = 0xc1,
            MsgDspUpdateReq = 0xc2,/* DSP升级 */
            MsgDspUpdateRes = 0xc3,
            MsgDspImageDownReq = 0xc4,/* 发送DSP升级数据 */
            MsgDspImageDownRes = 0xc5,

            MsgLinuxUpdateReq = 0xc6,/* PANEL升级 */
            MsgLinuxUpdateRes = 0xc7,
            MsgDevUpdateReq = 0xc8,/* 设备升级 */
            MsgDevUpdateRes = 0xc9,

            MsgGetWifiConfigReq = 0xD0,//获取WIFI配置
            MsgGetWifiConfigRes = 0xD1,
            MsgSetWifiConfigReq = 0xD2,//发送WIFI配置
            MsgSetWifiConfigRes = 0xD3,

            MsgCpuload = 0xF5,
        }

        /// <summary>
        /// 包类型
        /// </summary>
        public enum EDataType : int
        {
            /// <summary>
            /// Each value equals the response type that a tracked transfer waits for, so
            /// GetDevSendState can compare it byte for byte with a record's DataType. For example,
            /// DataTopoSnd is 0x85, which is the MsgPcTopoUpRes that UploadTopoMat stores in its
            /// record.
            /// </summary>
            DataTopoSnd = (int)EInfoType.MsgPcTopoUpRes,
            DataXmlSnd = (int)EInfoType.MsgXmlUpRes,
            DataTopoRcv = (int)EInfoType.MsgPcTopoDownRes,
            DataXmlRcv = (int)EInfoType.MsgXmlDownRes,
            DataUpgrImg = (int)EInfoType.MsgPcImageUpRes,
            DataRcvDev = (int)EInfoType.MsgGetDevRes,
            LoginDevInf = (int)EInfoType.MsgLoginRes,
            DataTypeOther = (int)EInfoType.MsgLogoutReq,
        }

        /// <summary>
        /// 处理结果
        /// </summary>
        public enum StrCode
        {
            /// <summary>
            /// Result codes posted to the consumer. Transfer handlers use Continue when one packet
            /// was handled and more follow, Complete when the last packet is done, Interrupt when a
            /// transfer is stopped, and DataErr for a length or bounds mismatch. The Off* values
            /// report logout outcomes.
            /// </summary>
            Complete = 0,
            Failure = 1,
            Interrupt = 2,
            Continue = 3,
            Success = 4,
            NoExist = 5,
            DataErr = 6,
            OffSuccess = 7,
            OffFail = 8,
            OffForce = 9,
            OffDead = 10,
            TimeOut = 11,
            True = 12,
            False = 13,
            UserOrNameError = 14,
            UserIsOnLine = 15,
            OffExc = 16,
            Ignore = 17,
            ErrorLicenceInvalid = 18,
            Start = 19,
            NotLogin = 20,
            ALREADYOBTAIN = 21,
            HAVEBUSYLISTINFO = 22,
            // names callers use for the codes above
            OK = Success, Sc_SUCCESS = Success, SC_OK = Success, Exec_OK = Success, OPERATION_SUCCESS = Success, RET_LSUP_SUCCESS = Success,
            FAILURE = Failure, RETURNEXCEPT = Failure,
            Timeout = TimeOut, RECVTIMEOUT = TimeOut, ZALMETIX_DEVICE_NOEXIT = TimeOut,
            ERRORPARAM = UserOrNameError, ZALMETIX_USEROROPERATOR_ERROR = UserOrNameError,
            USERBEOCCUPYED = UserIsOnLine, YOURUSERBEOCCUPYED = OffForce, USERINFOERROR = OffFail, OffLine = OffExc,
            SENDTRANCING = Continue, ErrorOutsize = Continue, ErrorInitData = Complete, NoFileOrBreak = Complete,
        }

        public enum EConmonSys
        {
            ConmonSysResetSoft,
            ConmonSysResetFactory,

        };

        public enum ConmonClear
        {
            ConmonClearConfigQuery,
            ConmonClearConfigClearAll,
            ConmonClearConfigKeepIp,
        }

        /// <summary>
        /// Sub type values of MsgDspTopoManageReq and its reply. TopoManageProRes chooses the
        /// payload shape by them, and SetPresetName(PresetInfo) sends 3, which is
        /// DSP_TOPO_SET_PRESET_NAME.
        /// </summary>
        public enum EDSPTopoAction
        {
            DSP_TOPO_GET,                 /* Get Topomat Presets */
            DSP_TOPO_ADD,                 /* Add a Preset to list */
            DSP_TOPO_DELETE,             /* Delete a Preset form list */
            DSP_TOPO_SET_PRESET_NAME,    /* Change Preset name */
        }

        #endregion
        #region USB特有结构、函数
        /// <summary>
        /// Frame for the USB, serial and UDP device path. ToBytes lays it out as Head at byte 0,
        /// Type at bytes 1 and 2, PacketLength at bytes 3 to 6, then Payload, then two CRC bytes: 9
        /// bytes plus the payload. Multi-byte fields go through BitConverter and so use the
        /// machine's byte order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct TagUSBMsg : IStruct
        {
            public byte Head;
            public ushort Type;
            public uint PacketLength;
            public byte[] Payload;
            public ushort MsgCrc;

            /// <summary>
            /// The int argument is not read; it only selects this constructor. The constructor
            /// fills Head 0xfe, zero type and length, and the preset CRC value, which stays in
            /// place when a sender sets no payload.
            /// </summary>
            public TagUSBMsg(int v)
            {
                Head = 0xfe;
                Type = 0;
                PacketLength = 0;
                Payload = null;
                MsgCrc = 0x0D65;
            }

            /// <summary>
            /// Same defaults with a head byte chosen by the caller; SendSerialData passes 0x0c.
            /// </summary>
            public TagUSBMsg(int v,byte headValue)
            {
                Head = headValue;
                Type = 0;
                PacketLength = 0;
                Payload = null;
                MsgCrc = 0x0D65;
            }
            public byte[] ToBytes()
            {
                if (Payload == null)
                {
                    Payload = new byte[0];
                }
                // Example: a 4-byte payload gives a 13-byte frame, with the payload at bytes 7 to
                // 10 and the CRC at bytes 11 and 12.
                byte[] datas = new byte[9 + Payload.Length];
                datas[0] = Head;
                byte[] typebyte = BitConverter.GetBytes(this.Type);
                Array.ConstrainedCopy(typebyte, 0, datas, 1, typebyte.Length);
                byte[] lengthbyte = BitConverter.GetBytes(this.PacketLength);
                Array.ConstrainedCopy(lengthbyte, 0, datas, 3, lengthbyte.Length);
                Array.ConstrainedCopy(Payload, 0, datas, 7, Payload.Length);
                byte[] crc16 = BitConverter.GetBytes(MsgCrc);
                Array.ConstrainedCopy(crc16, 0, datas, 7 + Payload.Length, crc16.Length);
               

                return datas;
            }

            /// <summary>
            /// 字节数组转成结构
            /// </summary>
            /// <param name="data"></param>
            public void FromBytes(byte[] data, ref int position)
            {
                // Parses a frame in the layout ToBytes writes, starting from index 0 of data;
                // position is not read. PacketLength counts the whole frame, so the payload is
                // PacketLength - 9 bytes and the CRC is in the last two bytes. PacketLength 13
                // gives a 4-byte payload at byte 7 and the CRC at bytes 11 and 12. Any index or
                // length error is swallowed, leaving the fields set up to that point.
                try
                {
                    Head = data[0];
                    byte[] da = new byte[2];
                    for (int i = 0; i < da.Length; i++)
                    {
                        da[i] = data[1 + i];
                    }
                    this.Type = (ushort)BitConverter.ToInt16(da, 0);

                    byte[] previous = new byte[4];
                    for (int i = 0; i < previous.Length; i++)
                    {
                        previous[i] = data[3 + i];
                    }
                    this.PacketLength = (uint)BitConverter.ToInt32(previous, 0);
                    int payloadLen = (int)this.PacketLength - 9;
                    this.Payload = new byte[payloadLen];
                    Array.ConstrainedCopy(data, 7, this.Payload, 0, payloadLen);
                    da[0] = data[(int)this.PacketLength - 2];
                    da[1] = data[(int)this.PacketLength - 1];
                    this.MsgCrc = (ushort)BitConverter.ToInt16(da, 0);
                }
                catch { }
            }
        }
        /// <summary>
        /// Wraps a TagUSBMsg so it can be passed around as a reference type.
        /// </summary>
        public class USBPackData
        {
            public TagUSBMsg NetMsg;
            public USBPackData(ref TagUSBMsg netData)
            {
                NetMsg = netData;
            }
        }
        /// <summary>
        /// Pairs a USB-framed message with the endpoint and receiving interface recorded with it.
        /// </summary>
        public class DantePackData
        {
            /// <summary>
            /// 返回来源端口(一般跟随随IP就可以 ）
            /// </summary>
            public IPEndPoint Ip;
            /// <summary>
            /// 用于回传数据的来源广播接口
            /// </summary>
            public int SourceIndex;
            /// <summary>
            /// 消息数据
            /// </summary>
            public USBPackData UsbPackData;
            public DantePackData(ref USBPackData netData)
            {
                UsbPackData = netData;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Connects the decoder to its consumer: every CorePackData is later enqueued on
        /// interFaceList, and locker is pulsed. The queue and lock are replaced on every call, even
        /// while the worker runs, so a second call sends later results to the new queue. It must be
        /// called before any result is posted, because AddDataToList2 locks the stored queue.
        /// </summary>
        public static bool ProtocalInit(Queue<CorePackData> interFaceList, object locker)
        {
            _netDataList2 = interFaceList;
            _locker2 = locker;

            if (_procThread.IsAlive)
            {
                return true;
            }
            _threadEnd = false;
            // after ProtocalEnd the finished thread cannot start again
            if (_procThread.ThreadState != ThreadState.Unstarted)
            {
                _procThread = new Thread(NetDataProcThread);
            }
            _procThread.Name = "ProcThread";
            _procThread.Start();

            return true;
        }

        /// <summary>
        /// Sets the stop flag, then pulses _locker1 under its lock so that a worker waiting for
        /// data wakes up, sees the flag and leaves its loop; Join blocks until it has left. A batch
        /// already being parsed is finished first. If ProtocalInit never started the thread, Join
        /// throws ThreadStateException.
        /// </summary>
        public static bool ProtocalEnd()
        {
            _threadEnd = true;

            lock (_locker1)
            {
                Monitor.Pulse(_locker1);
            }
            _procThread.Join();

            return true;
        }

        /// <summary>
        /// Fills a header-only message: MsgLen is just the 32-byte header and MsgBuflen is 0, while
        /// totalLen can still announce the size of a transfer that follows. MsgSrc is this PC's
        /// address from UDP.LocalIP, read as a uint in machine byte order. MsgCrc is zeroed before
        /// serializing, so the CRC over the first MsgLen bytes does not include an old CRC value.
        /// Always returns 0.
        /// </summary>
        public static int  SetNetMsgHead(ref TagNetMsg stNetMsgHead, uint totalLen, byte type, byte sub, ushort tag, ushort num, ushort totalNum, uint ack)
        {
            stNetMsgHead.MsgLen = (uint)Marshal.SizeOf(typeof(TagNetMsg.Header));
            stNetMsgHead.MsgBuflen = 0;
            stNetMsgHead.MsgTotallen = totalLen;
            stNetMsgHead.MsgSrc = BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0);
            stNetMsgHead.MsgType = type;
            stNetMsgHead.MsgSub = sub;
            stNetMsgHead.MsgTag = tag;
            stNetMsgHead.MsgNum = num;
            stNetMsgHead.MsgTotalnum = totalNum;
            stNetMsgHead.MsgAck = ack;
            stNetMsgHead.MsgCrc = 0;

            byte[] buffer = DataPack.ToBytes(stNetMsgHead);
            stNetMsgHead.MsgCrc = DataPack.CalCrc32(buffer, stNetMsgHead.MsgLen);

            return 0;
        }

        public static int  SetUSBMsg(ref TagUSBMsg stUSBMsg)
        {
            // Only sets the head byte to 0x87; the return value is always 0.
            stUSBMsg.Head = 0x87;
            return 0;
        }

        /// <summary>
        /// Fills a message that carries bufferLen bytes of data. MsgLen is 32 + bufferLen, so 100
        /// data bytes give MsgLen 132. msg_data is always a new MsgDataLen-byte array with the
        /// first bufferLen bytes of data copied in. A bufferLen larger than MsgDataLen or than
        /// data.Length makes the copy throw. The CRC is computed the same way as in SetNetMsgHead.
        /// </summary>
        public static int SetNetMsg(ref TagNetMsg stNetMsg, uint bufferLen, uint totalLen, 
            byte type, byte sub, ushort tag, ushort num, ushort totalNum, uint ack, ref byte[] data)
        {
            stNetMsg.MsgLen = (uint)Marshal.SizeOf(typeof(TagNetMsg.Header)) + bufferLen;
            stNetMsg.MsgBuflen = bufferLen;
            stNetMsg.MsgTotallen = totalLen;
            stNetMsg.MsgSrc = BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0);
            stNetMsg.MsgType = type;
            stNetMsg.MsgSub = sub;
            stNetMsg.MsgTag = tag;
            stNetMsg.MsgNum = num;
            stNetMsg.MsgTotalnum = totalNum;
            stNetMsg.MsgAck = ack;
            stNetMsg.MsgCrc = 0;
            stNetMsg.msg_data = new byte[MsgDataLen];
            Array.ConstrainedCopy(data, 0, stNetMsg.msg_data, 0, (int)bufferLen);

            byte[] buffer = DataPack.ToBytes(stNetMsg);
            stNetMsg.MsgCrc = DataPack.CalCrc32(buffer, stNetMsg.MsgLen);

            return 0;
        }

        /// <summary>
        /// Entry point for received datagrams: queue the item under the queue's own lock, then
        /// pulse _locker1 to start a waiting worker. The worker holds the queue lock while it
        /// parses a batch, so this call waits until that batch is finished.
        /// </summary>
        public static void AddDataToList1(IPEndPoint ipinf, ref byte[] data, int sourceIndex)
        {
            NetData item = new NetData(ipinf, ref data, sourceIndex);

            lock (_netDataList1)
            {
                _netDataList1.Enqueue(item);
            }
            lock (_locker1)
            {
                Monitor.Pulse(_locker1);
            }
        }
        public static void AddUSBDataToList(ref byte[] data)
        {
        }
        /// <summary>
        /// Posts a result to the consumer queue given to ProtocalInit and pulses its lock object so
        /// that a waiting consumer wakes. It is called from the worker thread, from timer callbacks
        /// and from the logout helpers.
        /// </summary>
        public static void AddDataToList2(CorePackData data)
        {
            lock (_netDataList2)
            {
                _netDataList2.Enqueue(data);
            }
            lock (_locker2)
            {
                Monitor.Pulse(_locker2);
            }
        }

        private static Queue<CorePackData> _netDataList2;
        private static object _locker2;
        private static byte[] _recdata = new byte[2048];


        #region UDP指定发送、回复状态记录处理，响应设备对象接收、回复处理方法

        /// <summary>
        /// 增加发送记录
        /// </summary>
        /// <param name="rec"></param>
        private static void AddRecordtoSndlist(SendReceiveRecord rec)
        {
            lock (_sendRecords)
            {
                _sendRecords.Add(rec);
            }
        }

        /// <summary>
        /// 增加接收记录
        /// </summary>
        /// <param name="rec"></param>
        private static void AddRecordtoRcvlist(SendReceiveRecord rec)
        {
            lock (_recvRecords)
            {
                _recvRecords.Add(rec);
            }
        }

        /// <summary>
        /// 是否允许发送数据
        /// </summary>
        /// <returns>允许发送，返回false,否则返回true</returns>
        private static bool GetDevSendState(IPAddress targetIp, EDataType msgType)
        {
            // Returns true when a tracked send to this IP is pending whose DataType has the same
            // byte value as msgType. Callers treat true as busy and refuse to start another
            // transfer. A null targetIp gives false through IsIpEquals.
            lock (_sendRecords)
            {
                return _sendRecords.Exists(d => IsIpEquals(targetIp, d.TargetIp) && (byte)d.DataType == (byte)msgType);

            }
        }

        /// <summary>
        /// 是否允许接收数据
        /// </summary>
        /// <returns>允许接收，返回false,否则返回true</returns>
        private static bool GetDevRecvState(IPAddress targetIp, EDataType msgType)
        {
            // Receive-list counterpart of GetDevSendState. It matches with targetIp.Equals, so a
            // null targetIp throws NullReferenceException.
            lock (_recvRecords)
            {
                return _recvRecords.Exists(d => targetIp.Equals(d.TargetIp) && (byte)d.DataType == (byte)msgType);
            }
        }

        /// <summary>
        /// Resend timer callback shared by every tracked transfer. Slot 0 holds the message to
        /// resend, slot 1 its record and slot 2 the resend count, and ParamString holds the target
        /// address. The timer is stopped first so the callback does not fire again while it runs.
        /// </summary>
        private static void Timer_Elapsed(object sender, EventArgs e)//定时器超时事件处理
        {
            EvmenixTimer timer = sender as EvmenixTimer;
            if (timer != null)
            {
                timer.Stop();
                timer.Enabled = false;
                int resendCount = (int)timer.GetParamObject(2);
                TagNetMsg snd = (TagNetMsg)timer.GetParamObject(0);

                // Gives up once the count reaches TimeoutCount: the record is removed from the
                // send list and a TimeOut result carrying the record's DataType is posted.
                // Example: with TimeoutCount 3 and a count that starts at 1, the first and second
                // expiries resend and the third gives up.
                if (resendCount >= timer.TimeoutCount)
                {
                    resendCount = 0;
                    timer.SetParamObject(2, resendCount);                       //  重发设定次数
                    SendReceiveRecord rcrd = (SendReceiveRecord)timer.GetParamObject(1);
                  
                    lock (_sendRecords)
                    {
                        _sendRecords.Remove(rcrd);
                        AddDataToList2(new CorePackData() { MessageType = rcrd.DataType, Result = StrCode.TimeOut });
                    }
                }
                else                                                                            //   重发数据
                {
                    // Resends the stored packet to the stored address, increments the count and
                    // restarts the timer for the next wait.
                    byte[] sendData = DataPack.ToBytes(snd);
                    UDP.UdpSend(((EvmenixTimer)sender).ParamString, ref sendData, (int)snd.MsgLen);
                    resendCount++;
                    timer.SetParamObject(2, resendCount);
                    timer.Enabled = true;
                    timer.Start();
                }

            }
        }

        private static void USBDataParse()
        {
        }
        /// <summary>
        /// Decodes one datagram into at most one CorePackData, choosing a handler by message type.
        /// Types not listed here, and MsgDspImageDownRes, are dropped without posting a result.
        /// </summary>
        private static void NetDataParse(ref NetData stNetData)
        {
            IPAddress ip = stNetData.Ip.Address;
            // DataPack.ToStruct converts the whole datagram into a TagNetMsg; handlers then read
            // MsgBuflen, msg_data and the header fields from it.
            TagNetMsg stMsg = (TagNetMsg)DataPack.ToStruct(stNetData.Data, typeof(TagNetMsg));

            // cd stays null when no result should be posted. Before the switch, KeepReqProc runs
            // with res false for every message, so any traffic from an online device counts as a
            // sign of life without sending a reply. A MsgKeepReq then runs it again with res true
            // so that a reply is sent.
            CorePackData cd = null;
            //应答
            #region 应答判断
            KeepReqProc(ip, ref stMsg, false);
            #endregion
            switch ((EInfoType)stMsg.MsgType)
            {
                #region 心跳

                // A keep-alive request gets a MsgKeepRes reply only from a device that SubDevice
                // reports online; the result says whether the reply was sent.
                case EInfoType.MsgKeepReq:


                    cd = KeepReqProc(ip, ref stMsg, true);
                    break;
                #endregion
                #region 登定义时间登录响应            
                case EInfoType.MsgLevelReportRes:            //电平表定时上报电平引用值响应
                    cd = GetMeterLevelResProc(ip, ref stMsg);
                    break;

                #endregion
                #region 获取设备信息            
                case EInfoType.MsgGetDevRes:            //获取设备信息
                    cd = GetDevResProc(ip, stNetData,ref stMsg);
                    break;
                #endregion
                #region 回复登录信息
                case EInfoType.MsgLoginRes:            //登录信息
                    cd = LoginResProc(ip, ref stMsg);
                    break;
                #endregion
                #region logout
                case EInfoType.MsgLogoutRes:

                    cd = LogoutResProc(ip, ref stMsg);
                    break;

           

                #endregion

                #region 上传或者下载topomat

                // Upload replies for both topology and XML continue the transfer through
                // SendPackData with MsgPcTopoUpReq packets. The record is found by IP, type and
                // ack.
                case EInfoType.MsgPcTopoUpRes:
                case EInfoType.MsgXmlUpRes:
                    cd = TopoMatUpResProc(ip, ref stMsg, 0);//此类请求响应，只看是否有响应设备，或请求时设定的设备
                    break;
                // Both download reply types go to TopoMatDownProc. It finds a receive record only
                // for the type that record stores, MsgPcTopoDownRes; for other types it returns
                // TimeOut.
                case EInfoType.MsgPcTopoDownRes:
                case EInfoType.MsgXmlDownRes:
                    cd = TopoMatDownProc(ip, ref stMsg, 0);
                    break;
                #endregion
                #region 更新设备
                // Firmware image replies drive UpdateImageProc, which sends the next 1024-byte
                // chunk.
                case EInfoType.MsgPcImageUpRes:             //图片更新请求响应(升级请求,升级应答),与拓扑上载下载不同，内部特有一组收发
                    cd = UpdateImageProc(ip, ref stMsg);
                    break;
                case EInfoType.MsgDevUpdateRes:
                    cd = new CorePackData(ref stMsg);
                    break;
                #endregion

                case EInfoType.MsgPcTopoSaveRes:                //保存预置应答
                    cd = CommonResponse(ip, ref stMsg);
                    break;
                case EInfoType.MsgPcTopoLoadRes:                 //载入预置应答
                case EInfoType.MsgDspTopoRes:
                    cd = CommonResponse(ip, ref stMsg);     //normal response
                    break;

                case EInfoType.MsgDspTopoDownRes:
                    cd = new CorePackData(ref stMsg);       
                    break;

                case EInfoType.MsgSetVertexRes:                //设置模块参数模块
                    cd = SetVertexResProc(ip, ref stMsg);
                    break;
                case EInfoType.MsgGetPresetRes:              //获取预置列表应答
                    // Preset list reply: msg_data is read as one GroupPresetInfoT, and the
                    // header's sub type is not checked.
                    cd = new CorePackData() { Result = StrCode.Success, ObjData = (GroupPresetInfoT)DataPack.ToStruct(stMsg.msg_data, typeof(Protocal.GroupPresetInfoT)) };
                    break;
                case EInfoType.MsgDspTopoManageRes:              //预置操作应答
                    cd = TopoManageProRes(ip, ref stMsg);
                    break;
                case EInfoType.MsgGetPanelcfgRes:                    //获取面板配置文件应答
                    // Panel config replies, for both get and set, are read as an array of
                    // PanelCfgT sized by MsgBuflen.
                    cd = new CorePackData() { Result = StrCode.Success, ObjData = DataPack.ToArray<Protocal.PanelCfgT>(stMsg.msg_data, stMsg.MsgBuflen) };

                    break;
                case EInfoType.MsgSetPanelcfgRes:                    //设置面板配置文件应答
                    cd = new CorePackData() { Result = StrCode.Success, ObjData = DataPack.ToArray<Protocal.PanelCfgT>(stMsg.msg_data, stMsg.MsgBuflen) };

                    break;
                case EInfoType.MsgUsbPlayRes:                        //通用播放列表应答
                    cd = new CorePackData() { Result = StrCode.Success, ObjData = (UsbPlayItem2)DataPack.ToStruct(stMsg.msg_data, typeof(Protocal.UsbPlayItem2)) };
                    break;
                case EInfoType.MsgUsbReadRes:
                    cd = new CorePackData() { Result = StrCode.Success, ObjData = stMsg.msg_data };
                    break;
                case EInfoType.MsgUsbWriteRes:
                    cd = new CorePackData() { Result = StrCode.Success };
                    break;
                case EInfoType.MsgUsbListRes:
                    cd = new CorePackData() { Result = StrCode.Success, ObjData = stMsg.msg_data };
                    break;

                case EInfoType.MsgTelRes:
                    cd = TelProRes(ip, ref stMsg);
                    break;

                case EInfoType.MsgDanteRes:
                    cd = DanteProRes(ip, ref stMsg);
                    break;

                case EInfoType.MsgAudiostreamRes:
                    cd = AudioStreamProRes(ip, ref stMsg);
                    break;
 
                case EInfoType.MsgSetPresetNameRes:
                    cd = new CorePackData(ref stMsg);
                    break;
                case EInfoType.MsgGetSerialRes:            //获取串口信息
                    cd = new CorePackData(ref stMsg)
                        {
                            ObjData = DataPack.ToArray<SerialInfo>(stMsg.msg_data, stMsg.MsgBuflen)

                        };
                    break;
                case EInfoType.MsgCasGetRes:
                    cd = new CorePackData(ref stMsg) { ObjData = (TagCascade)DataPack.ToStruct(stMsg.msg_data, typeof(TagCascade)) };
                    break;
              
                case EInfoType.MsgSetTraceRes:
                    cd = new CorePackData(ref stMsg) { MsgTag = (short)stMsg.MsgTag };// 跟进会话ID回应 由于该项目没有别的命令需回应所以不需知道该指令的结果 所以没返回值
                        break;
                case EInfoType.MsgGetTraceRes:
                    {
                        cd = new CorePackData(ref stMsg);
                        // Trace settings are decoded only when msg_data has exactly the marshalled
                        // size of MeterCustomCmd; any other length gives Failure.
                        if (Marshal.SizeOf(typeof(Protocal.MeterCustomCmd)) == stMsg.msg_data.Length)
                        {
                            cd.ObjData = DataPack.ToStruct(stMsg.msg_data, typeof(Protocal.MeterCustomCmd));
                            cd.Result = StrCode.Success;
                        }
                        else
                        {
                            cd.Result = StrCode.Failure;
                        }
                    }
                    break;
                case EInfoType.MsgSetSerialRes:              //应答
                    cd = CommonResponse(ip, ref stMsg);
                    break;
                case EInfoType.MsgGetUserRes:
                    cd = new CorePackData(ref stMsg)
                     {
                         ObjData = DataPack.ToArray<SubDevice.UserInfo_t>(stMsg.msg_data, stMsg.MsgBuflen)

                     };
                    break;
                case EInfoType.MsgGetWifiConfigRes:
                    cd = new CorePackData(ref stMsg)
                       {
                           ObjData = DataPack.ToArray<WifiConfig>(stMsg.msg_data, stMsg.MsgBuflen)

                       };
                    break;
                case EInfoType.MsgSetWifiConfigRes:
                    cd = new CorePackData(ref stMsg)
                       {
                           ObjData = DataPack.ToArray<WifiConfig>(stMsg.msg_data, stMsg.MsgBuflen)

                       };
                    break;
                case EInfoType.MsgSetUserRes:
                    cd = SetUserResProc(ip, ref stMsg);
                    break;
                case EInfoType.MsgSetAliasRes:
                    cd = SetAliasResProc(ip, ref stMsg);
                    break;
                case EInfoType.MsgSetIpRes:              //应答
                    cd = CommonResponse(ip, ref stMsg);               
                    break;
                case EInfoType.MsgGetGpioRes:            //获取Gpio信息
                    cd = GetGpioProc(ip, ref stMsg, stMsg.msg_data);
                    break;
                case EInfoType.MsgSetGpiochnRes:              //设置Gpio信息
                    cd = new CorePackData(ref stMsg)
                    {
                        ObjData = (SubDevice.gpiochan_t)DataPack.ToStruct(stMsg.msg_data, typeof(SubDevice.gpiochan_t)),

                    };
                    break;
                case EInfoType.MsgRepGpioRes:        //Gpio状态上报
                    // The GPIO report passes the whole decoded message as ObjData for the consumer
                    // to read.
                    cd = new CorePackData(ref stMsg) { ObjData = stMsg };
                    break;
                case EInfoType.MsgGetLicenceRes:        //获取licence信息
                    cd = new CorePackData(ref stMsg);
                    cd.ObjData = DataPack.ToStruct(stMsg.msg_data, typeof(LicenceInfo));
                    break;
                case EInfoType.MsgSetLicenceRes:        //设置licence信息响应
                    cd = new CorePackData(ref stMsg);
                    cd.Result = StrCode.Success;
                    break;
                case EInfoType.MsgGetNetcfgRes:        //获取netcfg信息响应
                    cd = new CorePackData(ref stMsg);
                    cd.ObjData = DataPack.ToStruct(stMsg.msg_data, typeof(NetCfgInfo));
                    break;
                case EInfoType.MsgMultiNetCfgRes:        //获取netcfg信息响应           
                    cd = new CorePackData(ref stMsg);
                    // For sub 0, the constructor gives Success only when MsgNum equals
                    // MsgTotalnum; this line forces Success for sub 0 whatever the packet numbers
                    // are.
                    if (stMsg.MsgSub == 0)
                    {
                        cd.Result = StrCode.Success;
                    }
                    cd.ObjData = DataPack.ToStruct(stMsg.msg_data, typeof(ModNetConf));
                    break;
                case EInfoType.MsgSetNetcfgRes:
                    cd = SetNetCfgResProc(ip, ref stMsg);
                    break;
                case EInfoType.MsgCpuload:
                    cd = new CorePackData(ref stMsg);
                    break;
                case EInfoType.MsgSysmuteGetRes:
                    // Mute replies carry their state in MsgAck, not in msg_data.
                    cd = new CorePackData() { Result = StrCode.Success, ObjData = stMsg.MsgAck };
                    break;
                case EInfoType.MsgSysmuteSetRes:
                    cd = new CorePackData() { Result = StrCode.Success, ObjData = stMsg.MsgAck };
                    break;

                case EInfoType.MsgPcTopoRecoverRes:
                    cd = new CorePackData() { Result = StrCode.Success };
                    break;
                case EInfoType.MsgPcTopoRecoverAllRes:
                    cd = new CorePackData() { Result = StrCode.Success };
                    break;
                case EInfoType.MsgDspImageDownRes:
                    break;
            }
            if (cd != null)//上述处理不导致上层通知的情况
            {
                // These fields come from the message and the datagram and override anything the
                // handler set, so every posted result names its type, tag, sender and receiving
                // interface.
                cd.MessageType = (EInfoType)stMsg.MsgType;
                cd.MsgTag = (short)stMsg.MsgTag;
                cd.Ip = ip;
                cd.NetMsg = stMsg;
                cd.SourceIndex = stNetData.SourceIndex;
                // Type 1 is MsgLoginRes. The first successful login reply for each IP is cached in
                // CorePackDatas; later replies for the same IP are not stored.
                if (stMsg.MsgType == 1 && !CorePackDatas.ContainsKey(ip) && cd.Result == StrCode.Success)
                {
                    CorePackDatas.Add(ip, cd);
                }
                AddDataToList2(cd);
            }

        }

        /// <summary>
        /// netMsgThread函数
        /// </summary>
        private static void NetDataProcThread()
        {
            // Worker loop started by ProtocalInit. It sleeps on _locker1 while the queue is empty,
            // then drains every queued item while holding the queue lock and parses them one by
            // one in arrival order. The empty check also tests _threadEnd, so a stop request never
            // leaves the loop waiting.
            while (!_threadEnd)
            {
                lock (_locker1)
                {
                    if (_netDataList1.Count == 0 && !_threadEnd)
                        Monitor.Wait(_locker1);
                }

                lock (_netDataList1)
                {
                    while (_netDataList1.Count > 0)
                    {
                        // decode package
                        NetData item = _netDataList1.Dequeue();
                        // Items are parsed on this thread one at a time, so a handler that blocks
                        // delays every later datagram.
                        NetDataParse(ref item);
                    }
                }
            }
        }

        /// <summary>
        /// A record matches a reply only when the IP, the response type and the record's OtherInfo
        /// against MsgAck all agree; a reply with a different ack finds no record.
        /// </summary>
        private static int IndexOfRecord(IPAddress ip, TagNetMsg msg, List<SendReceiveRecord> recordList)
        {
            return recordList.FindIndex(snd => IsIpEquals(snd.TargetIp, ip) && (byte)snd.DataType == msg.MsgType && snd.OtherInfo == msg.MsgAck);
        }

        /// <summary>
        /// 判定两个IP地址是否相等
        /// </summary>
        /// <param name="aip"></param>
        /// <param name="bip"></param>
        /// <returns></returns>
        private static bool IsIpEquals(IPAddress aip, IPAddress bip)
        {
            // Null on either side counts as not equal instead of throwing.
            if (aip == null || bip == null)
            {
                return false;
            }
            return aip.Equals(bip);
        }

        /// <summary>
        /// 发送长包后续数据
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="netmsgdata"></param>
        /// <param name="message"></param>
        /// <param name="firstMsgNoData"></param>
        /// <returns></returns>
        private static StrCode SendPackData(IPAddress ip, ref TagNetMsg netmsgdata, EInfoType message, bool firstMsgNoData)
        {
            // Advances a tracked upload after a reply. With firstMsgNoData false, packet n carries
            // chunk n-1 and the final packet number is TotalNum; with true, packet n carries chunk
            // n and the final number is TotalNum - 1.
            CorePackData cd = new CorePackData();
            lock (_sendRecords)
            {
                int index = IndexOfRecord(ip, netmsgdata, _sendRecords);
                if (index == -1)
                {
                    return StrCode.Failure;
                }
                SendReceiveRecord snd = _sendRecords[index];
                // The timer is stopped and its handler detached before any branch runs. Each reply
                // therefore either re-arms the timer below or leaves the transfer with no resend
                // pending.
                snd.Timer.Stop();
                snd.Timer.Enabled = false;
                snd.Timer.Elapsed -= new System.Timers.ElapsedEventHandler(Timer_Elapsed);
                // totalnum is the number of the final packet.
                int totalnum = firstMsgNoData ? snd.TotalNum - 1 : snd.TotalNum;

                // Sends the next packet only for an accepted reply (sub 0) that acknowledges
                // exactly the packet last sent and is not the final one. Example with DataLen
                // 2500, TotalNum 3 and firstMsgNoData false: reply 0 sends packet 1 with bytes 0
                // to 1023, reply 1 sends packet 2 with bytes 1024 to 2047, reply 2 sends packet 3
                // with the last 452 bytes, and reply 3 completes.
                if (netmsgdata.MsgSub == 0 && netmsgdata.MsgNum == snd.CurrNum && netmsgdata.MsgNum < totalnum)  //应答状态为确认响应
                {
                    TagNetMsg stMsg = new TagNetMsg();
                    byte[] tmpData = new byte[MsgDataLen];
                    snd.CurrNum = (UInt16)(netmsgdata.MsgNum + 1);
                    int currNum = (UInt16)(netmsgdata.MsgNum + (firstMsgNoData ? 1 : 0));
                    // Only the packet numbered totalnum is shorter than MsgDataLen; its length is
                    // whatever remains after currNum full chunks.
                    uint msgLen = (UInt32)(snd.CurrNum == totalnum ? snd.DataLen - currNum * MsgDataLen : MsgDataLen);
                    Array.ConstrainedCopy(snd.Data, currNum * MsgDataLen, tmpData, 0, (int)msgLen);

                    Protocal.SetNetMsg(ref stMsg, msgLen, snd.DataLen, (byte)(message), 0,
                                (UInt16)(snd.DataTag), snd.CurrNum, snd.TotalNum, snd.OtherInfo, ref tmpData);

                    // The resend count restarts at 1 for every new packet, so retries are counted
                    // per packet, not per transfer.
                    int resendCount = 1;                      //重发设定次数
                    snd.Timer.SetParamObject(0, stMsg);
                    snd.Timer.SetParamObject(1, snd);
                    snd.Timer.SetParamObject(2, resendCount);
                    // The final packet raises the timer Interval to 15000, which leaves the device
                    // more time before that packet is resent.
                    if (snd.CurrNum == totalnum)
                    {
                        snd.Timer.Interval = 15000;
                    }
                    byte[] sendData = DataPack.ToBytes(stMsg);
                    UDP.UdpSend(snd.TargetIp, ref sendData, (int)stMsg.MsgLen);
                    // Adding the handler again after the earlier removal keeps a single
                    // subscription of Timer_Elapsed.
                    snd.Timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
                    snd.Timer.Enabled = true;
                    snd.Timer.Start();
                    _sendRecords[index] = snd;
                    return StrCode.Continue;
                }
                else if (netmsgdata.MsgSub != 0)
                {
                    // A non-zero sub type ends the transfer as Interrupt, a reply numbered
                    // totalnum ends it as Complete, and any other mismatch ends it as Failure.
                    // Each case removes the record, so a new transfer of that type can start.
                    _sendRecords.RemoveAt(index);
                    return StrCode.Interrupt;
                }
                else if (netmsgdata.MsgNum == totalnum)
                {
                    _sendRecords.RemoveAt(index);
                    return  StrCode.Complete;    //picture sent over
                }
                else
                {
                    _sendRecords.RemoveAt(index);
                    return  StrCode.Failure;
                }


            }


        }


        #region 接收处理类响应

        /// <summary>
        /// 发送拓扑或者XML上传请求
        /// </summary>
        /// <param name="targetIp">目标设备ip</param>
        /// <param name="data">数据，类型支持：object(结构体)，类，byte[]，其他根据需要实现代码</param>
        /// <param name="dataType">发送的数据类型</param>
        /// <param name="msgReqType"></param>
        /// <param name="msgResType"></param>
        /// <param name="msgAck"></param>
        /// <param name="msgTag"></param>
        /// <param name="isHaveHeader"></param>
        /// <returns>true:成功；false：已存在其他数据传输，无法传输。</returns>
        private static bool SendUploadDataMsg(IPAddress targetIp, object data, EDataType dataType, EInfoType msgReqType, EInfoType msgResType, uint msgAck, uint msgTag, bool isHaveHeader,int timeOut, int? timeoutCount)
        {
            // Generic tracked sender behind the public overloads and UploadTopoMat. It returns
            // false, sending nothing, while a transfer with this response type to this IP is
            // pending.
            if (GetDevSendState(targetIp, dataType))//是否已存在类型匹配的未回送的发送、接收记录
            {
                return false;
            }
            // A byte[] is sent as it is; anything else is serialized by DataPack.ToBytes. A null
            // data throws here from GetType.
            byte[] da = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            int daLen = da.Length;         //取结构体的字节数
            // The packet count rounds up: 2500 bytes give 3 packets, 2048 give 2, and 0 give 0.
            int totalNum = daLen % MsgDataLen == 0 ? daLen / MsgDataLen : daLen / MsgDataLen + 1;       //判定是否有超包情况
            // DataType stores the response type, not the request type, because replies are matched
            // against it.
            SendReceiveRecord snd = new SendReceiveRecord()
            {
                DataLen = (uint)daLen,
                DataType = msgResType,
                PacketLen = Protocal.MsgDataLen,
                Data = da,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = (ushort)totalNum,
            };
            if (timeoutCount.HasValue)
            {
                snd.Timer = new EvmenixTimer(timeOut, timeoutCount.Value, 4);                            //实例化仅用于此包数据的定时器
            }
            else
            {
                snd.Timer = new EvmenixTimer(timeOut, 4);
            }
            snd.Timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
            snd.Timer.Enabled = false;
            snd.DataTag = msgTag;
            snd.OtherInfo = msgAck;
            // The first packet carries at most one chunk; larger data continues through
            // SendPackData as replies arrive.
            int okLen = daLen > MsgDataLen ? MsgDataLen : daLen;
            TagNetMsg netmsg = new TagNetMsg();
            // With isHaveHeader, the first packet is header only and just announces the length and
            // packet count, so every chunk follows in later packets. Without it, the first chunk
            // goes out immediately.
            if (isHaveHeader)
            {
                SetNetMsgHead(ref netmsg, (uint)daLen, (byte)msgReqType, 0,
                         (UInt16)msgTag, 0, (UInt16)totalNum, msgAck);

            }
            else
            {
                //准备第一包数据
                SetNetMsg(ref netmsg, (uint)okLen, (uint)daLen, (byte)msgReqType, 0,
                        (UInt16)msgTag, 0, (UInt16)totalNum, msgAck, ref da);
            }
            int resendCount = 1;
            // The timer slots receive the first packet, the record and a count of 1, and
            // ParamString receives the target. These are what Timer_Elapsed reads when it resends.
            snd.Timer.SetParamObject(0, netmsg);
            snd.Timer.SetParamObject(1, snd);
            snd.Timer.SetParamObject(2, resendCount);
            snd.Timer.ParamString = targetIp;
            // The record is listed and the timer started before the packet leaves, so a reply that
            // arrives immediately finds its record.
            AddRecordtoSndlist(snd);

            byte[] sndData = DataPack.ToBytes(netmsg);
            snd.Timer.Enabled = true;
            snd.Timer.Start();
            UDP.UdpSend(targetIp, ref sndData, (int)netmsg.MsgLen);
            return true;
        }

        public static bool SendUploadDataMsg(IPAddress targetIp, object data, EDataType dataType, EInfoType msgReqType, EInfoType msgResType, uint msgAck, uint msgTag, bool isHaveHeader)
        {
            return SendUploadDataMsg(targetIp, data, dataType, msgReqType, msgResType, msgAck, msgTag, isHaveHeader,1000,null);
        }

        public static bool SendUploadDataMsg(IPAddress targetIp, object data, EDataType dataType, EInfoType msgReqType, EInfoType msgResType, uint msgAck, uint msgTag, bool isHaveHeader, int timeoutCount)
        {
            return SendUploadDataMsg(targetIp, data, dataType, msgReqType, msgResType, msgAck, msgTag, isHaveHeader, 1000, timeoutCount);
        }
        /// <summary>
        /// 发长包下载请求
        /// </summary>
        /// <param name="targetIp">目标设备ip</param>
        /// <param name="dataType">发送的数据类型</param>
        /// <param name="msgReqType"></param>
        /// <param name="msgResType"></param>
        /// <param name="msgAck"></param>
        /// <param name="msgTag"></param>
        /// <returns>true:成功；false：已存在其他数据传输，无法传输。</returns>
        private static bool SendDownDataMsg(IPAddress targetIp, EDataType dataType, EInfoType msgReqType,
            EInfoType msgResType, uint msgAck, ushort msgTag)
        {
            // Starts a tracked topology download. The request is header only with zero totals, and
            // TopoMatDownProc then expects packet 0 to announce the length and count. Unlike the
            // upload senders, it does not check for a pending transfer and always returns true.
            TagNetMsg netmsg = new TagNetMsg();
            SetNetMsgHead(ref netmsg, 0, (byte)msgReqType, 0,
                    msgTag, 0, 0, 0);
            SendReceiveRecord snd = new SendReceiveRecord()
            {
                DataLen = 0,
                DataType = msgResType,
                PacketLen = Protocal.MsgDataLen,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = 0,                    //总包数为0
                DataTag = 0,
                OtherInfo = 0
            };
            // A leftover record for this IP is stopped and dropped first. Only one download per
            // device is tracked, and the old timer cannot resend into the new session.
            lock (_recvRecords)
            {
                //去除上个会话遗留接受记录
                var r = _recvRecords.Find(rcv => rcv.TargetIp.Equals(targetIp) && rcv.DataType == EInfoType.MsgPcTopoDownRes);
                if (r != null)
                {
                    r.Timer.Stop();
                    _recvRecords.Remove(r);
                }

                _recvRecords.Add(snd);
                // The timer is created after the record is listed. It gets the request, the record
                // and a count of 1, in the slot order the other senders use.
                snd.Timer = new EvmenixTimer(targetIp, 500, Timer_Elapsed, new object[] { netmsg, snd, 1 });
            }

            byte[] sendData = DataPack.ToBytes(netmsg);
            UDP.UdpSend(targetIp, ref sendData, (int)netmsg.MsgLen);
            return true;
        }

       /// <summary>
       /// 发送登录请求
       /// </summary>
       /// <param name="targetIp"></param>
       /// <param name="data"></param>
       /// <param name="dataType"></param>
       /// <param name="msgReqType"></param>
       /// <param name="msgResType"></param>
       /// <returns></returns>
        public static bool SendLoginDataMsg(IPAddress targetIp, object data, EDataType dataType, EInfoType msgReqType, EInfoType msgResType)
        {
            // Login uses the same tracked scheme as SendUploadDataMsg, with tag and ack 0 and the
            // first chunk always in the first packet. LoginResProc removes the record when the
            // reply arrives.
            if (GetDevSendState(targetIp, dataType))
            {
                return false;
            }

            byte[] da = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            int daLen = da.Length;         //取结构体的字节数
            int totalNum = daLen % MsgDataLen == 0 ? daLen / MsgDataLen : daLen / MsgDataLen + 1;       //判定是否有超包情况
            SendReceiveRecord snd = new SendReceiveRecord()
            {
                DataLen = (uint)daLen,
                DataType = msgResType,
                PacketLen = Protocal.MsgDataLen,
                Data = da,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = (ushort)totalNum,
                Timer = new EvmenixTimer(1000, 4),                            //实例化一个定时器
            };
            snd.Timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
            snd.Timer.Enabled = false;
            snd.DataTag = 0;
            snd.OtherInfo = 0;
            int okLen = daLen > MsgDataLen ? MsgDataLen : daLen;
            TagNetMsg netmsg = new TagNetMsg();
            SetNetMsg(ref netmsg, (uint)okLen, (uint)daLen, (byte)msgReqType, 0,
                  0, 0, (UInt16)totalNum, 0, ref da);

            int resendCount = 1;
            snd.Timer.SetParamObject(0, netmsg);
            snd.Timer.SetParamObject(1, snd);
            snd.Timer.SetParamObject(2, resendCount);
            snd.Timer.ParamString = targetIp;
            AddRecordtoSndlist(snd);

            byte[] sndData = DataPack.ToBytes(netmsg);
            snd.Timer.Enabled = true;
            snd.Timer.Start();
            UDP.UdpSend(targetIp, ref sndData, (int)netmsg.MsgLen);
            return true;
        }

        /// <summary>
        /// 发aliasine request   MsgSRC为0
        /// </summary>
        /// <param name="targetIp"></param>
        /// <param name="dataType"></param>
        /// <param name="msgReqType"></param>
        /// <param name="msgResType"></param>
        /// <returns></returns>
        public static bool SendGetDevInfoDataMsg(IPAddress targetIp, EDataType dataType, EInfoType msgReqType, EInfoType msgResType)
        {

            // Tracked header-only query. The record waits for msgResType and GetDevResProc removes
            // it on reply; without a reply, Timer_Elapsed resends and finally posts TimeOut.
            if (GetDevSendState(targetIp, dataType))
            {
                return false;
            }

            TagNetMsg netmsg = new TagNetMsg();
            SetNetMsgHead(ref netmsg, 0, (byte)msgReqType, 0,
                   0, 0, 0, 0);   

            SendReceiveRecord snd = new SendReceiveRecord()
            {
                DataLen = 0,
                DataType = msgResType,
                PacketLen = Protocal.MsgDataLen,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = 0,                    //总包数为0
                Timer = new EvmenixTimer(3000, 4),                            //实例化一个定时器
            };
            snd.Timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
            snd.Timer.Enabled = false;
            snd.DataTag = 0;
            snd.OtherInfo = 0;
            int resendCount = 1;
            snd.Timer.SetParamObject(0, netmsg);
            snd.Timer.SetParamObject(1, snd);
            snd.Timer.SetParamObject(2, resendCount);
            snd.Timer.ParamString = targetIp;
            AddRecordtoSndlist(snd);
            byte[] sndData = DataPack.ToBytes(netmsg);
            snd.Timer.Enabled = true;
            snd.Timer.Start();
            UDP.UdpSend(targetIp, ref sndData, (int)netmsg.MsgLen);

            return true;
        }
        /// <summary>
        /// Sends one USB-framed message on up to three paths: always to the HID device, to the
        /// serial port when it is open, and by UDP to DevManager.CurrentIp when one is set. Each
        /// path uses its own head byte.
        /// </summary>
        public static void SendUSBData(UInt16 msgType, object senddata)
        {
            TagUSBMsg netmsg = new TagUSBMsg(0);
            netmsg.Type = msgType;
            netmsg.Payload = DataPack.ToBytes(senddata);
            if (netmsg.Payload != null)
            {
                // PacketLength is the full frame: 7 header bytes, the payload and 2 CRC bytes. The
                // CRC covers the first dataLen bytes of the serialized frame, which in the ToBytes
                // layout is everything before the CRC field. Example: a 4-byte payload gives
                // dataLen 11 and PacketLength 13.
                int dataLen = netmsg.Payload.Length + 7;
                netmsg.PacketLength = (uint)(dataLen + 2);
                byte[] da = DataPack.ToBytes(netmsg);
                netmsg.MsgCrc = DataPack.CalCRC16(da, (ushort)dataLen);
            }

            byte[] sendData = DataPack.ToBytes(netmsg);

           //spi
            USBHID.Instance.WriteUSBHidValue(sendData);

            //串口
            if (SerialHelp.SerialInstance.IsOpen)
            {
                // Before the serial write, the DevManager flags IsHandleRec and IsReq are set and
                // the head byte is replaced by DevManager.SerHead; the CRC computed above is kept.
                DevManager.IsHandleRec = true;
                DevManager.IsReq = true;
                netmsg.Head = DevManager.SerHead;
                byte[] data = DataPack.ToBytes(netmsg);
                // Serial writes are always 64 bytes: the frame followed by 0xFF filler. A frame
                // longer than 64 bytes makes the copy throw.
                byte[] _data1 = new byte[64];
                for (int j = 0; j < _data1.Length; j++)
                {
                    _data1[j] = 0xFF;
                }
                Array.ConstrainedCopy(data, 0, _data1, 0, data.Length);
                SerialHelp.WriteData(_data1, 0, _data1.Length);
                // Waits 50 ms after the serial write before the UDP copy is sent.
                System.Threading.Thread.Sleep(50);
            }
            //自发
            if (DevManager.CurrentIp != null)
            {
                // The UDP copy uses head 0xfd and is sent at its full serialized length.
                netmsg.Head = 0xfd;
                byte[] sendimmediateData = DataPack.ToBytes(netmsg);
                UDP.UdpSend(DevManager.CurrentIp, ref sendimmediateData, sendimmediateData.Length);
            }       


        }
        public static void SendSerialData(UInt16 msgType, object senddata)
        {
            // Serial-only variant with head 0x0c. The frame is written unpadded, and only when
            // SerialHelp.IsUserSerial is set.
            TagUSBMsg netmsg = new TagUSBMsg(0, 0x0c);
            netmsg.Type = msgType;
            netmsg.Payload = DataPack.ToBytes(senddata);
            if (netmsg.Payload != null)
            {
                int dataLen = netmsg.Payload.Length + 7;
                netmsg.PacketLength = (uint)(dataLen + 2);
                byte[] da = DataPack.ToBytes(netmsg);
                netmsg.MsgCrc = DataPack.CalCRC16(da, (ushort)dataLen);
            }

            byte[] sendData = DataPack.ToBytes(netmsg);

            //串口
            if (SerialHelp.IsUserSerial)
            {
                SerialHelp.WriteData(sendData, 0, sendData.Length);
            }


        }

        /// <summary>
        /// Builds a type 0xDF frame with a zero QCmdData payload and sends it only over UDP with
        /// head 0xfd, and only when DevManager.CurrentIp is set.
        /// </summary>
        public static void GetDevMsgReq()
        {
            TagUSBMsg netmsg = new TagUSBMsg(0);
            netmsg.Type = 0xDF;
            netmsg.Payload = DataPack.ToBytes(new QCmdData() { Reserved = 0 });
            if (netmsg.Payload != null)
            {
                int dataLen = netmsg.Payload.Length + 7;
                netmsg.PacketLength = (uint)(dataLen + 2);
                byte[] da = DataPack.ToBytes(netmsg);
                netmsg.MsgCrc = DataPack.CalCRC16(da, (ushort)dataLen);
            }
            
                //自发
                if (DevManager.CurrentIp != null)
                {
                   
                    netmsg.Head = 0xfd;
                    byte[] sendimmediateData = DataPack.ToBytes(netmsg);
                    UDP.UdpSend(DevManager.CurrentIp, ref sendimmediateData, sendimmediateData.Length); 
                }            

           
        }

        /// <summary>
        /// Untracked send helpers: one packet with MsgTotallen 0 and no record, timer or resend.
        /// The short forms send an empty byte array, giving a header with zero data bytes, and use
        /// 0 for the tag, sub type and number they do not take.
        /// </summary>
        private static bool SendData(IPAddress ip, EInfoType msgType)
        {
            return SendData(ip, new byte[0], msgType, 0, 0, 0);
        }
        private static bool SendData(IPAddress ip, EInfoType msgType, ushort msgTag)
        {
            return SendData(ip, new byte[0], msgType, 0, msgTag, 0);
        }
        private static bool SendData(IPAddress ip, object data, EInfoType msgType)
        {
            return SendData(ip, data, msgType, 0, 0, 0);
        }
        public static bool SendData(IPAddress ip, object data, EInfoType msgType, ushort msgTag)
        {
            return SendData(ip, data, msgType, 0, msgTag, 0);
        }
        /// <summary>
        /// Core untracked sender; returns what UDP.UdpSend reports. Data longer than MsgDataLen
        /// makes SetNetMsg throw, so larger payloads need the tracked senders.
        /// </summary>
        private static bool SendData(IPAddress ip, object data, EInfoType msgType, byte subType, ushort msgTag, ushort msgNum)
        {
            byte[] da = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            TagNetMsg stMsg = new TagNetMsg();
            SetNetMsg(ref stMsg, (uint)da.Length, 0, (byte)msgType, subType, msgTag, msgNum, 0, 0, ref da);
            byte[] sendData = DataPack.ToBytes(stMsg);
            return UDP.UdpSend(ip, ref sendData, (int)stMsg.MsgLen);
        }
        /// <summary>
        /// Same as above but also sets MsgTotalnum; USB play list writes and numbered Dante
        /// requests use it.
        /// </summary>
        public static bool SendData(IPAddress ip, object data, EInfoType msgType, byte subType, ushort msgTag, ushort msgNum, ushort msgTotalNum)
        {
            byte[] da = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            TagNetMsg stMsg = new TagNetMsg();
            SetNetMsg(ref stMsg, (uint)da.Length, 0, (byte)msgType, subType, msgTag, msgNum, msgTotalNum, 0, ref da);
            byte[] sendData = DataPack.ToBytes(stMsg);
            return UDP.UdpSend(ip, ref sendData, (int)stMsg.MsgLen);
        }

        #endregion
        #endregion
        #region 组播信息发送
        /// <summary>
        /// Multicast with MsgTotalnum 1; it returns true whatever MutilCastSend did.
        /// </summary>
        public static bool SendDataMutilCast(IPEndPoint multAddr,EInfoType msgType, object data)
        {
            byte[] da = data.GetType() == typeof(byte[]) ? (byte[])data : DataPack.ToBytes(data);
            TagNetMsg stMsg = new TagNetMsg();
            SetNetMsg(ref stMsg, (uint)da.Length, 0, (byte)msgType, 0, 0, 0, 1, 0, ref da);
            byte[] sendData = DataPack.ToBytes(stMsg);
            UDP.MutilCastSend(multAddr, sendData, (int)stMsg.MsgLen);
            return true;
        }
        /// <summary>
        /// Header-only multicast that SearchDevInfo uses to reach every device on the group.
        /// </summary>
        public static bool SendDataMutilCast(IPEndPoint multAddr,EInfoType msgType)
        {
           
            TagNetMsg stMsg = new TagNetMsg();
            SetNetMsgHead(ref stMsg, 0, (byte)msgType, 0, 0, 0, 0, 0);
            byte[] sendData = DataPack.ToBytes(stMsg);
            UDP.MutilCastSend(multAddr, sendData, (int)stMsg.MsgLen);
            return true;
        }
        #endregion

        /// <summary>
        /// Meter level replies are read as an Int16 array sized by MsgBuflen and always reported as
        /// Success.
        /// </summary>
        private static CorePackData GetMeterLevelResProc(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            return new CorePackData(ref stNetMsg)
                {
                    Result = StrCode.Success,
                    ObjData = DataPack.ToArray<Int16>(stNetMsg.msg_data, stNetMsg.MsgBuflen),
                    MsgTag = (short)stNetMsg.MsgTag,
                };
        }

        /// <summary>
        /// Device info reply: cancels the pending query record for this IP, if there is one, then
        /// adds or updates the device in SubDevice from the AudDev_t payload. The receiving
        /// interface index is stored on the returned device info.
        /// </summary>
        private static CorePackData GetDevResProc(IPAddress ip, NetData stNetData,ref TagNetMsg stNetMsg)
        {
            CorePackData cd = new CorePackData(ref stNetMsg);
            SubDevice.devinfo dv;

            lock (_sendRecords)
            {
                EInfoType edt = (EInfoType)stNetMsg.MsgType;
                int index1 = _sendRecords.FindIndex(d => ip.Equals(d.TargetIp) && d.DataType == edt);
                if (index1 >= 0)
                {
                    _sendRecords[index1].Timer.Enabled = false;
                    _sendRecords[index1].Timer.Stop();
                    _sendRecords.RemoveAt(index1);
                }
            }
            dv = SubDevice.AddNetDevToList((SubDevice.AudDev_t)DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.AudDev_t)), ip);
            dv.sourceIndex = stNetData.SourceIndex;
            cd.ObjData = dv;
            return cd;
        }

        /// <summary>
        /// GPIO reply: the decoded gpioinfo_t is stored on the device in SubDevice, and the result
        /// is StrCode.True, not Success.
        /// </summary>
        private static CorePackData GetGpioProc(IPAddress ip, ref TagNetMsg stNetMsg, byte[] redata)
        {

            CorePackData cd = new CorePackData() { Result = StrCode.True };
            SubDevice.gpioinfo_t gpioinfo = (SubDevice.gpioinfo_t)DataPack.ToStruct(redata, typeof(SubDevice.gpioinfo_t));
            SubDevice.SetDevGpioInfoToList(ip, gpioinfo);

            cd.ObjData = gpioinfo;


            return cd;
        }

        /// <summary>
        /// Login reply: stops and removes the pending login record first. Sub 0 stores the returned
        /// user, marks the device online and gives Success; sub 2 gives UserIsOnLine; anything else
        /// gives UserOrNameError. A reply that arrives after the record timed out is still
        /// processed.
        /// </summary>
        private static CorePackData LoginResProc(IPAddress ip, ref TagNetMsg stNetMsg)
        {

            CorePackData cd = new CorePackData();
            StrCode r = StrCode.TimeOut;
            lock (_sendRecords)
            {
                EInfoType edt = (EInfoType)stNetMsg.MsgType;
                var sender = _sendRecords.Find(d => ip.Equals(d.TargetIp) && d.DataType == edt);

                if (sender != null)
                {
                    sender.Timer.Enabled = false;
                    sender.Timer.Stop();
                    _sendRecords.Remove(sender);
                }
            }
            if (stNetMsg.MsgSub == 0)        // login success
            {
                SubDevice.tagUserInfo uin = (SubDevice.tagUserInfo)DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.tagUserInfo));  //get loged in user info
                SubDevice.SetUserInfo(ip, ref uin);
                SubDevice.SetDevOnLine(ip);
                cd.ObjData = uin;
                r = StrCode.Success;
            }
            else if (stNetMsg.MsgSub == 2)
            {
                r = StrCode.UserIsOnLine;
            }
            else
            {
                r = StrCode.UserOrNameError;
            }
            cd.Result = r;
            return cd;
        }

        /// <summary>
        /// Logout reply mapping: sub 0 marks the device offline with OffSuccess; 1 gives OffSuccess
        /// without changing the online state; 2 marks it offline with OffForce; 3 marks it offline
        /// with UserIsOnLine; any other value gives OffFail.
        /// </summary>
        private static CorePackData LogoutResProc(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            CorePackData cd = new CorePackData() { Ip = ip };

            switch (stNetMsg.MsgSub)
            {
                case 0:
                    SubDevice.SetDevOffLine(ip);
                    cd.Result = StrCode.OffSuccess;
                    break;
                case 2:
                    SubDevice.SetDevOffLine(ip);
                    cd.Result = StrCode.OffForce;
                    break;
                case 1:
                    cd.Result = StrCode.OffSuccess;
                    break;
                case 3:
                    SubDevice.SetDevOffLine(ip);
                    cd.Result = StrCode.UserIsOnLine;
                    break;
                default:
                    cd.Result = StrCode.OffFail;
                    break;
            }
            return cd;
        }

        /// <summary>
        /// For devices SubDevice does not report online, nothing happens and Failure is returned.
        /// For online devices it calls SetOnlinePlus and, when res is set, replies with MsgKeepRes
        /// carrying the stored user info; Result then tells whether UdpSend succeeded.
        /// </summary>
        private static CorePackData KeepReqProc(IPAddress ip, ref TagNetMsg stNetMsg, bool res)
        {
            CorePackData cd = new CorePackData() { Result = StrCode.Failure };
            IPAddress i = ip;
            if (SubDevice.IsDevOnLine(i))
            {
                SubDevice.SetOnlinePlus(i);
                if (res)
                {
                    SubDevice.tagUserInfo uin = SubDevice.GetUserInfo(i);  //get loged in user info
                    cd.Result = SendData(ip, uin, EInfoType.MsgKeepRes) ? StrCode.Success : StrCode.Failure;
                }

            }

            return cd;
        }

        /// <summary>
        /// 拓扑上传应答，继续发送后续数据包
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        private static CorePackData TopoMatUpResProc(IPAddress ip, ref TagNetMsg msg, int timeout)
        {
            // ObjData carries the reply, so its packet numbers reach the consumer along with the
            // result.
            return new CorePackData() { Result = SendPackData(ip, ref msg, EInfoType.MsgPcTopoUpReq, false), ObjData = msg };
        }

        /// <summary>
        /// 拓扑下载，接收数据包并回复确认
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        private static CorePackData TopoMatDownProc(IPAddress ip, ref TagNetMsg msg, int timeout)
        {
            // Receives a topology download packet by packet. Each accepted packet is copied into
            // rcv.Data and answered with a MsgPcTopoDownReq acknowledgement whose MsgNum names the
            // next packet wanted. The record's timer resends that acknowledgement until the packet
            // arrives.
            CorePackData cd = new CorePackData();
            lock (_recvRecords)
            {
                byte msgType = msg.MsgType;
                // With no record of the reply's type for this IP, the packet is ignored and
                // TimeOut is returned.
                SendReceiveRecord rcv = _recvRecords.Find(r => r.TargetIp.Equals(ip) && (byte)r.DataType == msgType);
                if (rcv != null)
                {
                    // Sub 2 gives Interrupt but keeps the record and its timer, so the transfer
                    // can continue; sub 1 ends it as Failure.
                    if (msg.MsgSub == 2)
                    {
                        cd.Result = StrCode.Interrupt;
                        return cd;
                    }
                    if (msg.MsgSub == 1)
                    {
                        rcv.Timer.Stop();
                        rcv.Timer.Enabled = false;
                        _recvRecords.Remove(rcv);
                        cd.Result = StrCode.Failure;
                        return cd;
                    }
                    if (msg.MsgSub == 0)
                    {
                        rcv.Timer.Stop();
                        rcv.Timer.Enabled = false;
                        // Packet 0 carries no data, only the totals, which must fit in MsgTotalnum
                        // chunks. Example: MsgTotallen 2500 with MsgTotalnum 3 passes, since three
                        // 1024-byte chunks hold 3072 bytes; with MsgTotalnum 2 only 2048 bytes fit
                        // and DataErr is returned.
                        if (msg.MsgNum == 0)            //首包：记录总长度并回复
                        {
                            if ((long)msg.MsgTotallen > (long)msg.MsgTotalnum * rcv.PacketLen)
                            {
                                _recvRecords.Remove(rcv);
                                cd.Result = StrCode.DataErr;
                                return cd;
                            }
                            TagNetMsg ackMsg = new TagNetMsg();
                            // The acknowledgement asks for packet 1 and repeats the length, count,
                            // tag and ack. The record keeps these values to check and answer every
                            // later packet.
                            rcv.CurrNum++;
                            SetNetMsgHead(ref ackMsg, msg.MsgTotallen, (byte)EInfoType.MsgPcTopoDownReq, 0,
                                msg.MsgTag, rcv.CurrNum, msg.MsgTotalnum, msg.MsgAck);
                            rcv.OtherInfo = msg.MsgAck;
                            rcv.DataLen = msg.MsgTotallen;
                            rcv.TotalNum = msg.MsgTotalnum;
                            rcv.DataTag = msg.MsgTag;
                            rcv.Data = new byte[msg.MsgTotallen];
                            int resendCount = 1;
                            rcv.Timer.SetParamObject(0, ackMsg);
                            rcv.Timer.SetParamObject(1, rcv);
                            rcv.Timer.SetParamObject(2, resendCount);
                            rcv.Timer.ParamString = ip;
                            byte[] sendData = DataPack.ToBytes(ackMsg);
                            UDP.UdpSend(ip, ref sendData, (int)ackMsg.MsgLen);
                            rcv.Timer.Enabled = true;
                            rcv.Timer.Start();
                            cd.Result = StrCode.Continue;
                            cd.ObjData = msg;
                            return cd;
                        }
                        // A data packet is accepted only with the session's ack, the expected
                        // number and a number within the count. Anything else re-arms the timer
                        // and falls through to TimeOut.
                        if (rcv.OtherInfo == msg.MsgAck && msg.MsgNum == rcv.CurrNum && msg.MsgNum <= rcv.TotalNum)
                        {
                            // Packet n is stored at offset (n-1)*1024; with 2500 bytes, packet 3
                            // holds the last 452 bytes at offset 2048. A payload larger than one
                            // chunk, larger than msg_data, or reaching past the buffer end aborts
                            // with DataErr and drops the record.
                            long offset = (rcv.CurrNum - 1) * (long)rcv.PacketLen;
                            if (rcv.Data == null || msg.msg_data == null || msg.MsgBuflen > rcv.PacketLen
                                || msg.MsgBuflen > msg.msg_data.Length || offset + msg.MsgBuflen > rcv.Data.Length)
                            {
                                _recvRecords.Remove(rcv);
                                cd.Result = StrCode.DataErr;
                                return cd;
                            }
                            Array.ConstrainedCopy(msg.msg_data, 0, rcv.Data, (int)offset, (int)msg.MsgBuflen);
                            TagNetMsg ackMsg = new TagNetMsg();
                            rcv.CurrNum++;
                            SetNetMsgHead(ref ackMsg, rcv.DataLen, (byte)EInfoType.MsgPcTopoDownReq, 0,
                                (UInt16)rcv.DataTag, rcv.CurrNum, rcv.TotalNum, rcv.OtherInfo);
                            // Acknowledgements for data packets start the resend count at 0
                            // instead of 1, which allows one more resend before Timer_Elapsed
                            // gives up.
                            int resendCount = 0;
                            rcv.Timer.SetParamObject(0, ackMsg);
                            rcv.Timer.SetParamObject(1, rcv);
                            rcv.Timer.SetParamObject(2, resendCount);
                            rcv.Timer.ParamString = ip;
                            byte[] sendData = DataPack.ToBytes(ackMsg);
                            UDP.UdpSend(ip, ref sendData, (int)ackMsg.MsgLen);
                            // The timer is re-armed only while more packets are due; after the
                            // last acknowledgement no resend is scheduled.
                            if (msg.MsgNum < rcv.TotalNum)
                            {
                                rcv.Timer.Enabled = true;
                                rcv.Timer.Start();
                            }
                            // After the last packet, the buffer is parsed as a topomat structure
                            // and checked. A valid structure is stored on the device and written
                            // to the save path set by DownloadTopoMat when that path's parent
                            // directory exists; then the record is removed.
                            if (msg.MsgNum == rcv.TotalNum)      //接收完毕
                            {
                                string savePath;
                                Topo_S.topomatStruct_t ts = new Topo_S.topomatStruct_t();
                                int position = 0;
                                ts.FromBytes(rcv.Data, ref position);
                                if (!DataPack.CheckTopoValid(ts.TopoFileData))
                                {
                                    cd.Result = StrCode.DataErr;
                                    return cd;
                                }
                                SubDevice.SetDevTopomatStruct(ip, ref ts);
                                cd.ObjData = ts;
                                if (SubDevice.GetDevTopoSavePath(ip, out savePath) && !string.IsNullOrEmpty(savePath) && Directory.GetParent(savePath).Exists)
                                {
                                    FileTopoConvert.TopomatToFile(savePath, ref ts);
                                }
                                _recvRecords.Remove(rcv);
                                cd.Result = StrCode.Complete;
                                return cd;
                            }
                            cd.Result = StrCode.Continue;
                            cd.ObjData = msg;
                            return cd;
                        }
                        rcv.Timer.Enabled = true;
                        rcv.Timer.Start();
                    }
                }
            }
            cd.Result = StrCode.TimeOut;
            return cd;
        }

        /// <summary>
        /// 固件升级应答，继续发送后续数据包
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static CorePackData UpdateImageProc(IPAddress ip, ref TagNetMsg msg)
        {
            // Advances a firmware upload after each reply. Unlike SendPackData, packet n carries
            // chunk n, and the record is matched by IP and type only. Example with 2500 bytes and
            // TotalNum 3: reply 0 sends bytes 1024 to 2047, reply 1 sends the last 452 bytes from
            // offset 2048, and reply 2 completes.
            CorePackData cd = new CorePackData();
            lock (_sendRecords)
            {
                EInfoType edt = (EInfoType)msg.MsgType;
                int index = _sendRecords.FindIndex(d => ip.Equals(d.TargetIp) && d.DataType == edt);
                if (index < 0)
                {
                    cd.Result = StrCode.Failure;
                    return cd;
                }
                SendReceiveRecord snd = _sendRecords[index];
                // Every reply sets the timer Interval to 15000 for the rest of the transfer.
                snd.Timer.Interval = 15000;
                snd.Timer.Stop();
                snd.Timer.Enabled = false;
                snd.Timer.Elapsed -= new System.Timers.ElapsedEventHandler(Timer_Elapsed);
                if (msg.MsgSub == 0 && msg.MsgNum == snd.CurrNum && msg.MsgNum + 1 < snd.TotalNum)
                {
                    TagNetMsg stMsg = new TagNetMsg();
                    snd.CurrNum++;
                    byte[] tmpData = new byte[MsgDataLen];
                    int msgLen = MsgDataLen;
                    if (snd.CurrNum + 1 == snd.TotalNum)
                    {
                        msgLen = (int)(snd.DataLen - snd.CurrNum * MsgDataLen);
                    }
                    Array.ConstrainedCopy(snd.Data, snd.CurrNum * MsgDataLen, tmpData, 0, msgLen);
                    SetNetMsg(ref stMsg, (uint)msgLen, snd.DataLen, (byte)EInfoType.MsgPcImageUpReq, 0,
                        (UInt16)snd.DataTag, snd.CurrNum, snd.TotalNum, snd.OtherInfo, ref tmpData);
                    int resendCount = 1;
                    snd.Timer.SetParamObject(0, stMsg);
                    snd.Timer.SetParamObject(1, snd);
                    snd.Timer.SetParamObject(2, resendCount);
                    byte[] sendData = DataPack.ToBytes(stMsg);
                    UDP.UdpSend(snd.TargetIp, ref sendData, (int)stMsg.MsgLen);
                    snd.Timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
                    snd.Timer.Enabled = true;
                    snd.Timer.Start();
                    _sendRecords[index] = snd;
                    cd.Result = StrCode.Continue;
                    cd.ObjData = msg;
                    return cd;
                }
                // A non-zero sub type ends the transfer as Interrupt, and a reply numbered
                // TotalNum - 1 or higher ends it as Complete; both remove the record. Any other
                // reply returns Failure, with the record still listed and its timer stopped.
                if (msg.MsgSub != 0)
                {
                    _sendRecords.RemoveAt(index);
                    cd.Result = StrCode.Interrupt;
                    return cd;
                }
                if (msg.MsgNum + 1 >= snd.TotalNum)
                {
                    _sendRecords.RemoveAt(index);
                    cd.Result = StrCode.Complete;
                    return cd;
                }
            }
            cd.Result = StrCode.Failure;
            return cd;
        }

        /// <summary>
        /// 通用应答
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private static CorePackData CommonResponse(IPAddress ip, ref TagNetMsg msg)
        {
            // Result only: sub 0 is Success and anything else is NoExist; no payload is read.
            CorePackData cd = new CorePackData();
            if (msg.MsgSub == 0)
            {
                cd.Result = StrCode.Success;
            }
            else
            {
                cd.Result = StrCode.NoExist;
            }
            return cd;
        }

        /// <summary>
        /// 设置模块
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="stNetMsg"></param>
        /// <returns></returns>
        private static CorePackData SetVertexResProc(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            // Applies a parameter change reported by a device to the cached topology. An offline
            // device gives UserOrNameError.
            CorePackData cd = new CorePackData();
            if (!SubDevice.IsDevOnLine(ip))
            {
                cd.Result = StrCode.UserOrNameError;
                return cd;
            }
            // The change is accepted when sub is 0 and MsgSrc is not this PC's address, or when
            // sub is 0xA1 (ESubType.MsgPanelSimulation). A sub 0 echo of this PC's own change is
            // answered with NoExist and not applied again, because SetVertex already applied it
            // locally before sending.
            if ((stNetMsg.MsgSub == 0 && stNetMsg.MsgSrc != BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0))   //返回1回路其他方块修改 或 主动修改 不返回回路返回
                 ||stNetMsg.MsgSub == 0xA1)
            {
                SubDevice.devinfo dv;
                if (SubDevice.GetDevInfo(ip, out dv))           //只刷新修改的方块
                {
                    int index = 0;
                    ParmControl.cmd_data cmd = new ParmControl.cmd_data();
                    cmd.FromBytes(stNetMsg.msg_data, ref index);

                    ParmControl.SetVertexResProc(ref dv.topomatStruct.TopoFileData, ip, cmd);
                    cd.ObjData = cmd;
                }
                cd.Result = StrCode.Success;
                return cd;
            }
            else
            {
                cd.Result = StrCode.NoExist;
                return cd;
            }

        }
        /// <summary>
        /// （暂时处理方式如下）
        /// 1、主动：跟随上报的消息也修改自己，并返回MsgUserInfo.MsgSubUser_tMod
        /// 2、被动，变更状况一致，则使用跟随传来的MsgUserInfo，并且为当前登录设备返回一条MsgUserInfo.MsgSubLogined：已登录
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="stNetMsg"></param>
        /// <returns></returns>
        private static CorePackData SetUserResProc(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            // User change reply. For MOD_USER, when the old name in the payload equals the name of
            // the user logged in to this device, the stored user name is updated, so later
            // keep-alive replies carry the new name. Sub 0 always returns the payload; other sub
            // types give Failure.
            CorePackData cd = new CorePackData();
            IPAddress i = ip;
            if (stNetMsg.MsgSub == 0)
            {
                SubDevice.tagUserInfo info = SubDevice.GetUserInfo(i);
                SubDevice.UserSet_t us = (SubDevice.UserSet_t)(DataPack.ToStruct(stNetMsg.msg_data, typeof(SubDevice.UserSet_t)));
                String curName = Encoding.UTF8.GetString(info.UserName).Trim('\0');
                String dosName = us.OldUser.Name;
                String tarName = us.NewUser.Name;
                if (us.Type.Equals(SubDevice.UserSet_e.MOD_USER))
                {
                    if (curName.Equals(dosName))
                    {
                        info.UserName = us.NewUser.UserName;
                        SubDevice.SetUserInfo(i, ref info);
                    }
                }
                cd.Result = StrCode.Success;
                cd.ObjData = us;
                return cd;
            }
            cd.Result = StrCode.Failure;
            return cd;
        }
        /// <summary>
        /// Alias reply: with sub 0 and a known device, the first 16 bytes of msg_data (none when it
        /// is null) become the alias, with NULs trimmed from both ends. A 20-byte payload keeps
        /// only its first 16 bytes. Otherwise the result is NoExist.
        /// </summary>
        private static CorePackData SetAliasResProc(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            CorePackData cd = new CorePackData();
            SubDevice.devinfo dv;
            if (stNetMsg.MsgSub == 0)
            {
                if (SubDevice.GetDevInfo(ip, out dv))
                {
                    byte[] by = new byte[16];
                    int aliasLen = stNetMsg.msg_data == null ? 0 : Math.Min(16, stNetMsg.msg_data.Length);
                    Array.ConstrainedCopy(stNetMsg.msg_data ?? by, 0, by, 0, aliasLen);
                    dv.MainCtrlInfo.MainCtrlAlias = Encoding.UTF8.GetString(by).Trim('\0');
                    cd.Result = StrCode.Success;

                    return cd;
                }
                cd.Result = StrCode.NoExist;
                return cd;
            }
            cd.Result = StrCode.NoExist;
            return cd;
        }

        /// <summary>
        /// Net config set reply: sub 0 returns the echoed NetCfgInfo; anything else gives NoExist.
        /// </summary>
        private static CorePackData SetNetCfgResProc(IPAddress ip, ref TagNetMsg msg)
        {
            CorePackData cd = new CorePackData();
            if (msg.MsgSub == 0)
            {
                cd.Result = StrCode.Success;
                cd.ObjData = DataPack.ToStruct(msg.msg_data, typeof(NetCfgInfo));
                return cd;
            }
            cd.Result = StrCode.NoExist;
            return cd;
        }

        /// <summary>
        /// Same mapping as SetNetCfgResProc.
        /// </summary>
        private static CorePackData ModNetCfgResProc(IPAddress ip, ref TagNetMsg msg)
        {
            CorePackData cd = new CorePackData();
            if (msg.MsgSub == 0)
            {
                cd.Result = StrCode.Success;
                cd.ObjData = DataPack.ToStruct(msg.msg_data, typeof(NetCfgInfo));
                return cd;
            }
            cd.Result = StrCode.NoExist;
            return cd;
        }

        /// <summary>
        /// Telephone replies: only the low byte of MsgAck decides success. On success, the sub type
        /// chooses the payload shape, and sub types not listed give Success with no ObjData. On
        /// failure, ObjData is the full MsgAck, whose low byte is an ETelAckType.
        /// </summary>
        private static CorePackData TelProRes(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            CorePackData cd = new CorePackData();
            //成功
            if ((byte)stNetMsg.MsgAck == (byte)ETelAckType.MsgSubSuccess)  //成功
            {
                cd.Result = StrCode.Success;
                switch ((EMsgTel)stNetMsg.MsgSub)
                {
                    case EMsgTel.MsgTelDialRes:
                    case EMsgTel.MsgTelPbSetRes:
                    case EMsgTel.MsgTelPbCleanRes:
                    case EMsgTel.MsgTelPbModifyRes:
                        cd.ObjData = (AddrElement)DataPack.ToStruct(stNetMsg.msg_data, typeof(AddrElement));
                        break;

                    case EMsgTel.MsgTelPbGetRes:
                        cd.ObjData = DataPack.ToArray<AddrElement>(stNetMsg.msg_data, stNetMsg.MsgBuflen);
                        break;
                    case EMsgTel.MsgTelAcceptRes:
                    case EMsgTel.MsgTelRejectRes:
                    case EMsgTel.MsgTelHandupRes:
                    case EMsgTel.MsgTelLogCleanRes:
                    case EMsgTel.MsgTelPressKeyRes:                   
                        cd.ObjData = stNetMsg.MsgAck;
                        break;
                    case EMsgTel.MsgTelStatusRes:
                        cd.ObjData = DataPack.ToArray<CallInfo>(stNetMsg.msg_data, stNetMsg.MsgBuflen);
                        break;
                    case EMsgTel.MsgTelStatusNotify:
                        cd.ObjData = (CallInfo)DataPack.ToStruct(stNetMsg.msg_data, typeof(CallInfo));
                        break;
                    case EMsgTel.MsgTelLogGetRes:
                        cd.ObjData = DataPack.ToArray<CallRcd>(stNetMsg.msg_data, stNetMsg.MsgBuflen);
                        break;
                    case EMsgTel.MsgTelLogSetRes:
                        cd.ObjData = (CallRcd)DataPack.ToStruct(stNetMsg.msg_data, typeof(CallRcd));
                        break;
                    case EMsgTel.MsgTelConfGetRes:
                        cd.ObjData = (TelConf)DataPack.ToStruct(stNetMsg.msg_data, typeof(TelConf));
                        break;
                    case EMsgTel.MsgTelConfSetRes:
                        cd.ObjData = (TelConf)DataPack.ToStruct(stNetMsg.msg_data, typeof(TelConf));
                        break;                
                    case EMsgTel.MsgTelInitRes:
                        cd.ObjData = stNetMsg.MsgAck;
                        break;
                }
            }
            else // 失败
            {
                cd.ObjData = stNetMsg.MsgAck;
                cd.Result = StrCode.Failure;
            }
            cd.NetMsg = stNetMsg;
            return cd;
        }

        /// <summary>
        /// Preset management replies are always Success. The sub type, an EDSPTopoAction, selects
        /// one PresetInfo, or for DSP_TOPO_GET an array sized by MsgBuflen.
        /// </summary>
        private static CorePackData TopoManageProRes(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            CorePackData cd = new CorePackData();

            cd.Result = StrCode.Success;        //REPLY_OK

            switch ((EDSPTopoAction)stNetMsg.MsgSub)
            {
                case EDSPTopoAction.DSP_TOPO_ADD:
                    cd.ObjData = (PresetInfo)DataPack.ToStruct(stNetMsg.msg_data, typeof(PresetInfo));
                    break;
                case EDSPTopoAction.DSP_TOPO_DELETE:
                    cd.ObjData = (PresetInfo)DataPack.ToStruct(stNetMsg.msg_data, typeof(PresetInfo));
                    break;
                case EDSPTopoAction.DSP_TOPO_GET:
                    cd.ObjData = DataPack.ToArray<PresetInfo>(stNetMsg.msg_data, stNetMsg.MsgBuflen);
                    break;
                case EDSPTopoAction.DSP_TOPO_SET_PRESET_NAME:
                    cd.ObjData = (PresetInfo)DataPack.ToStruct(stNetMsg.msg_data, typeof(PresetInfo));
                    break;
                default:
                    break;
            }
            cd.NetMsg = stNetMsg;
            return cd;
        }

        /// <summary>
        /// Dante响应
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="stNetMsg"></param>
        /// <returns></returns>
        private static CorePackData DanteProRes(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            // Dante replies: success means the low byte of MsgAck equals AudSuccess, and the sub
            // type, an EMsgDante response, selects the payload. Several replies pass msg_data raw
            // for the consumer to decode, and unlisted types give Success without ObjData.
            CorePackData cd = new CorePackData();

            if ((byte)stNetMsg.MsgAck == (byte)EDanteAckType.AudSuccess)
            {
                cd.Result = StrCode.Success;
                switch ((EMsgDante)stNetMsg.MsgSub)
                {
                    case EMsgDante.DtNetGetDeviceRes:
                        cd.ObjData = stNetMsg.msg_data;
                        break;
                    case EMsgDante.DtNetNodeChangeRes:
                        cd.ObjData = (DanteNetChanged)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteNetChanged));
                        break;

                    case EMsgDante.DtDevGetLocalRes:
                        cd.ObjData = stNetMsg.msg_data;
                        break;

                    case EMsgDante.DtInterfaceStatusRes:

                        cd.ObjData = (DantelocalNet)DataPack.ToStruct(stNetMsg.msg_data, typeof(DantelocalNet));
                        break;

                    case EMsgDante.DtManfVersionsStatusRes:
                        cd.ObjData = (DanteManfVersionsStatus)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteManfVersionsStatus));
                        break;

                    case EMsgDante.DtSrateStatusRes:
                        cd.ObjData = (DanteSrate)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteSrate));
                        break;

                    case EMsgDante.DtSrateControlRes:
                        cd.ObjData = (DanteSrate)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteSrate));
                        break;

                    case EMsgDante.DtEncStatusRes:
                        cd.ObjData = (DanteEnc)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteEnc));
                        break;

                    case EMsgDante.DtEncControlRes:
                        cd.ObjData = (DanteEnc)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteEnc));
                        break;

                    case EMsgDante.DtGetRxLatencyRes:
                        cd.ObjData = (DanteRxLatency)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteRxLatency));
                        break;

                    case EMsgDante.DtSetRxLatencyRes:
                        cd.ObjData = (DanteRxLatency)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteRxLatency));
                        break;

                    case EMsgDante.DtGetRxChannelsRes:
                        cd.ObjData = DataPack.ToArray<DanteRxChannel>(stNetMsg.msg_data, stNetMsg.MsgBuflen);
                        break;
                    case EMsgDante.DtGetDeviceNameRes:
                        cd.ObjData = stNetMsg.msg_data;
                        break;
                    case EMsgDante.DtDevSetDeviceNameRes:
                        cd.ObjData = stNetMsg.msg_data;
                        break;

                    case EMsgDante.DtDevSetDeviceIpRes:
                        cd.ObjData = (DanteLocalAddr)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteLocalAddr));
                        break;

                    case EMsgDante.DtDevTxchannelRenameRes:
                        cd.ObjData = stNetMsg.msg_data;
                        break;
                    case EMsgDante.DtDevRxchannelRenameRes:
                        cd.ObjData = stNetMsg.msg_data;
                        break;

                    case EMsgDante.DtDevSetRoutingRes:
                        cd.ObjData = stNetMsg.msg_data;
                        break;
                    case EMsgDante.DtDevSetDeviceRedundancyRes:
                        cd.ObjData = stNetMsg.msg_data;
                        break;

                    case EMsgDante.DtIfstatsStatusRes:
                        cd.ObjData = (DanteIfstats)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteIfstats));
                        break;

                    case EMsgDante.DtVersionsStatusRes:
                        cd.ObjData = (DanteOfeVersion)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteOfeVersion));
                        break;

                    case EMsgDante.DtCheckChangedRes:
                        cd.ObjData = stNetMsg.MsgAck;
                        break;

                    case EMsgDante.DtSysResetRes:
                        cd.ObjData = (DanteSysReset)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteSysReset));
                        break;

                    case EMsgDante.DtClearConfigRes:
                        cd.ObjData = (DanteClearConf)DataPack.ToStruct(stNetMsg.msg_data, typeof(DanteClearConf));
                        break;
                }
            }
            else// 失败
            {
                cd.ObjData = stNetMsg.MsgAck;
                cd.Result = StrCode.Failure;
            }
            cd.NetMsg = stNetMsg;
            return cd;
        }

        /// <summary>
        /// 音频流的响应
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="stNetMsg"></param>
        /// <returns></returns>
        private static CorePackData AudioStreamProRes(IPAddress ip, ref TagNetMsg stNetMsg)
        {
            // Audio stream replies succeed only when the whole MsgAck is 0, whereas the Tel and
            // Dante handlers look only at its low byte.
            CorePackData cd = new CorePackData();

            if (stNetMsg.MsgAck == 0)
            {
                cd.Result = StrCode.Success;
                switch ((ESubMsgAs)stNetMsg.MsgSub)
                {
                    case ESubMsgAs.AsControlRes:
                        break;
                    case ESubMsgAs.AsGetConnectMsgRes:
                        cd.ObjData = DataPack.ToStruct<AudioConnectMsg>(stNetMsg.msg_data);
                        break;
                    case ESubMsgAs.AsStatusChangeNotify:
                        cd.ObjData = DataPack.ToStruct<AudioNotify>(stNetMsg.msg_data);
                        break;
                    case ESubMsgAs.AsTotalByteNotify:
                        cd.ObjData = DataPack.ToStruct<AudioTotalByte>(stNetMsg.msg_data);
                        break;
                }
            }
            else // 失败
            {
                cd.ObjData = stNetMsg.MsgAck;
                cd.Result = StrCode.Failure;
            }
            cd.NetMsg = stNetMsg;
            return cd;
        }

        #region UDP接口
        /// <summary>
        /// Discovery: a header-only MsgGetDevReq multicast. Devices that answer are added one at a
        /// time as their MsgGetDevRes replies pass through GetDevResProc.
        /// </summary>
        public static bool SearchDevInfo(IPEndPoint multEndPoint)
        {
            var m = SendDataMutilCast(multEndPoint,EInfoType.MsgGetDevReq);
            return m;
        }


        #region 登录登出
        /// <summary>
        /// Sends a tracked login only to a device that SubDevice knows and reports offline;
        /// otherwise it returns false without sending. The name and password are UTF-8, and the
        /// request carries this PC's bound address as converted by NetHelper.IPstrTolong.
        /// </summary>
        public static bool LoginOnDev(IPAddress targetIp, string name, string pwd)
        {
            if (SubDevice.IsDevValid(targetIp) && !SubDevice.IsDevOnLine(targetIp))
            {
                SubDevice.tagUserInfo tmpLogInUser = new SubDevice.tagUserInfo(SubDevice.eUserType.USER_INVALID, Encoding.UTF8.GetBytes(name), Encoding.UTF8.GetBytes(pwd), NetHelper.IPstrTolong(UDP.GetLocalBandIP().ToString()));
                return SendLoginDataMsg(targetIp, tmpLogInUser, EDataType.LoginDevInf, EInfoType.MsgLoginReq, EInfoType.MsgLoginRes);//登录默认请求
            }
            return false;
        }

       /// <summary>
       /// The device is marked offline and OffDead is posted before the logout request goes out,
       /// whether or not the device later answers. An answer, if one comes, is posted as well
       /// through LogoutResProc.
       /// </summary>
       public static bool  LoginOffDev(IPAddress targetIp)//忽略丢包丢事件信号的状况再使用本方法
        {
            LoginOffDevByDead(targetIp);
            SubDevice.tagUserInfo tmpLogInUser = SubDevice.GetUserInfo(targetIp);
            return SendData(targetIp, tmpLogInUser, EInfoType.MsgLogoutReq);
        }

        /// <summary>
        /// 正常关闭判定离线
        /// </summary>
        /// <param name="targetIp"></param>
        /// <returns></returns>
        public static bool LoginOffDevByDead(IPAddress targetIp)
        {
            // Logout done locally: nothing is sent, the device is marked offline, and a
            // MsgLogoutRes result with OffDead is posted. Returns what SetDevOffLine returns.
            bool b= SubDevice.SetDevOffLine(targetIp);
            AddDataToList2(new CorePackData() { MessageType = EInfoType.MsgLogoutRes, Ip = targetIp, Result = StrCode.OffDead });
            return b;
        }
        /// <summary>
        /// 长时间进程没响应判定离线
        /// </summary>
        /// <param name="targetIp"></param>
        /// <returns></returns>
        public static bool LoginOffByTimerOut(IPAddress targetIp)
        {
            // Same as LoginOffDevByDead but posts OffExc.
            bool b= SubDevice.SetDevOffLine(targetIp);
            AddDataToList2(new CorePackData() { MessageType = EInfoType.MsgLogoutRes, Ip = targetIp, Result = StrCode.OffExc });
            return b;
        }
        #endregion

        /// <summary>
        /// Throws SmartException when an upload is pending, or when the file's topology is invalid
        /// or has a different key. The tag packs (topoNum &lt;&lt; 4) + preset, so topoNum 2 with
        /// preset 3 gives 35 (0x23). Presets above 15 spill into the topoNum bits, and the header
        /// keeps only 16 bits of the tag. The file's Topokey is sent as the ack, and the first
        /// packet is header only.
        /// </summary>
        public static bool UploadTopoMat(IPAddress targetIp, uint topoNum, uint preset, string topoFileName, uint topoKey)
        {
            if (GetDevSendState(targetIp, EDataType.DataTopoSnd))
            {
                throw new SmartException(SmartErrorType.Error_Scene_Topo_Uploading,SmartLogLevel.Log_Information,"Topo is uploading...");
            }
            uint dwTopo = 0;
            dwTopo = (topoNum << 4) + preset;

            Topo_S.topomatStruct_t ts = FileTopoConvert.FiletoTopomatStruct(topoFileName);
            if (!DataPack.CheckTopoValid(ts.TopoFileData) || ts.Topokey != topoKey)
            {
                throw new SmartException(SmartErrorType.Error_Scene_Topo_Type, SmartLogLevel.Log_Information, "topo type is error");
            }

            return SendUploadDataMsg(targetIp, ts, EDataType.DataTopoSnd, EInfoType.MsgPcTopoUpReq,
                EInfoType.MsgPcTopoUpRes, ts.Topokey, dwTopo, true);
        }

        /// <summary>
        /// 下载拓扑并保存
        /// </summary>
        /// <param name="targetIp"></param>
        /// <returns></returns>
        public static bool DownloadTopoMat(IPAddress targetIp, uint topoNum, uint preset, string fileDir)//暂时只有保存响应
        {
            // Stores the folder where TopoMatDownProc writes the received topology, then starts
            // the tracked download with tag and ack 0.
            SubDevice.SetDevTopoSavePath(targetIp, fileDir);
            return SendDownDataMsg(targetIp, EDataType.DataTopoRcv, EInfoType.MsgPcTopoDownReq,
                EInfoType.MsgPcTopoDownRes, 0, 0);//以上默认请求与响应
        }


        /// <summary>
        /// 保存准确拓扑
        /// </summary>
        /// <param name="targetIp"></param>
        /// <returns></returns>
        public static bool SaveTopoMat(IPAddress targetIp, uint topoKey, uint desTopo, uint desPreset)
        {
            // Untracked request; the reply arrives as MsgPcTopoSaveRes and goes through
            // CommonResponse. The tag is packed as in UploadTopoMat and cut to 16 bits.
            uint dwTopo = 0;
            dwTopo = (desTopo << 4) + desPreset;
            return SendData(targetIp, EInfoType.MsgPcTopoSaveReq, (UInt16)dwTopo);
        }

        /// <summary>
        /// 恢复预置拓扑
        /// </summary>
        /// <param name="targetIp"></param>
        /// <param name="topoKey"></param>
        /// <param name="desTopo"></param>
        /// <param name="desPreset"></param>
        /// <returns></returns>
        public static bool RecoverTopo(IPAddress targetIp, uint topoKey, uint desTopo, uint desPreset)
        {
            // Same tag packing. The reply is posted as Success whatever its sub type.
            uint dwTopo = 0;
            dwTopo = (desTopo << 4) + desPreset;
            return SendData(targetIp, EInfoType.MsgPcTopoRecoverReq, (UInt16)dwTopo);
        }

        /// <summary>
        /// 恢复所有预置拓扑
        /// </summary>
        /// <param name="targetIp"></param>
        /// <returns></returns>
        public static bool RecoverAllTopo(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.MsgPcTopoRecoverAllReq, (UInt16)0);
        }

        /// <summary>
        /// 加载预置
        /// </summary>
        /// <param name="targetIp"></param>
        /// <returns></returns>
        public static bool LoadTopo(IPAddress targetIp, uint topoNum, uint preset)
        {
            // Same tag packing as UploadTopoMat, cut to 16 bits.
            uint dwTopo = 0;
            dwTopo = (topoNum << 4) + preset;

            //去除上个会话遗留接受记录
            var r = _recvRecords.Find(rcv => rcv.TargetIp.Equals(targetIp) && rcv.DataType == EInfoType.MsgPcTopoDownRes);
            if (r != null)
            {
                _recvRecords.Remove(r);
            }
            SubDevice.MAX_KEEP_ALIVE_TIME = 10;            
            return SendData(targetIp, EInfoType.MsgPcTopoLoadReq, (UInt16)dwTopo);
        }

        /// <summary>
        /// 设置模块命令
        /// </summary>
        /// <param name="targetIp"></param>
        /// <param name="topoKey"></param>
        /// <param name="cmdData"></param>
        /// <returns></returns>
        public static bool SetVertex(IPAddress targetIp, uint topoKey, ParmControl.cmd_data cmdData)
        {
            // Sends one parameter change. The ack carries the device's topology key, or topoKey
            // when the device reports 0 or 0xFFFFFFFF. The change is applied to the cached
            // topology before sending, and only an online device is sent to. False means nothing
            // was sent, although the local copy may already have changed.
            uint topo = 0;
            if (!SubDevice.GetTopoKey(targetIp, out topo))
            {
                return false;
            }

            if (topo == 0 || topo == 0xFFFFFFFF)
            {
                topo = topoKey;
            }

            byte[] buf = cmdData.ToBytes();
            TagNetMsg netmsg = new TagNetMsg();
            SetNetMsg(ref netmsg, (uint)buf.Length, 0, (byte)EInfoType.MsgSetVertexReq, 0,
                  1, 1, 1, topo, ref buf);
            byte[] sndData = DataPack.ToBytes(netmsg);
            if (SubDevice.IsDevValid(targetIp))
            {
                SubDevice.devinfo info;
                if (SubDevice.GetDevInfo(targetIp, out info))
                {
                    ParmControl.SetVertexResProc(ref info.topomatStruct.TopoFileData, targetIp, cmdData);
                }
                if (SubDevice.IsDevOnLine(targetIp))
                {
                    UDP.UdpSend(targetIp, ref sndData, (int)netmsg.MsgLen);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 固件升级
        /// </summary>
        /// <param name="targetIp"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool UpgradeDev(IPAddress targetIp, string fileName)
        {
            // Firmware upload of a whole file in 1024-byte chunks; a 2500-byte file gives TotalNum
            // 3 by rounding up. Returns false when a firmware transfer to this IP is pending or
            // the file is empty, and a missing file throws from File.ReadAllBytes. UpdateImageProc
            // sends the remaining chunks as replies arrive.
            if (GetDevSendState(targetIp, EDataType.DataUpgrImg))
            {
                return false;
            }
            byte[] io = File.ReadAllBytes(fileName);
            int len = io.Length;
            if (io.Length == 0)
            {
                return false;
            }
            int totalNum = (len + MsgDataLen - 1) / MsgDataLen;
            SendReceiveRecord snd = new SendReceiveRecord()
            {
                DataLen = (uint)len,
                DataType = EInfoType.MsgPcImageUpRes,
                PacketLen = Protocal.MsgDataLen,
                Data = io,
                CurrNum = 0,
                TargetIp = targetIp,
                TotalNum = (ushort)totalNum,
                Timer = new EvmenixTimer(500, 4),                            //实例化一个定时器
            };
            snd.Timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
            snd.Timer.Enabled = false;
            snd.OtherInfo = 0;
            TagNetMsg stNetMsgHeader = new TagNetMsg();
            SetNetMsgHead(ref stNetMsgHeader, (uint)len, (byte)EInfoType.MsgPcImageUpReq, 0, 1, 0, (ushort)totalNum, 0);
            int resendCount = 1;
            snd.Timer.SetParamObject(0, stNetMsgHeader);
            snd.Timer.SetParamObject(1, snd);
            snd.Timer.SetParamObject(2, resendCount);
            snd.Timer.ParamString = targetIp;

            TagNetMsg stMsg = new TagNetMsg();
            byte[] tmpData = new byte[MsgDataLen];
            uint msgLen = (UInt32)(snd.TotalNum == 0 ? (uint)snd.DataLen : MsgDataLen);
            Array.ConstrainedCopy(snd.Data, snd.CurrNum * MsgDataLen, tmpData, 0, (int)msgLen);
            Protocal.SetNetMsg(ref stMsg, msgLen, snd.DataLen, (byte)EInfoType.MsgPcImageUpReq, 0,
                        (UInt16)(snd.DataTag), snd.CurrNum, snd.TotalNum, snd.OtherInfo, ref tmpData);

            AddRecordtoSndlist(snd);

            byte[] sendData = DataPack.ToBytes(stMsg);
            UDP.UdpSend(snd.TargetIp, ref sendData, (int)stMsg.MsgLen);
            snd.Timer.Enabled = true;
            snd.Timer.Start();

            return true;
        }
        #endregion
        #region 文件
        public static Topo_S.topomatStruct_t OpenLocalTopomatStruct(uint topoKey, string fileDir)
        {
            Topo_S.topomatStruct_t ts = FileTopoConvert.FiletoTopomatStruct(fileDir);
            // a file of another topology leaves the local device as it was
            if (topoKey != ts.Topokey)
            {
                throw new SmartException(SmartErrorType.Error_Scene_Topo_Type, SmartLogLevel.Log_Information, "topo type is error");
            }
            SubDevice.DeleteDevFromList(System.Net.IPAddress.Parse("127.0.0.1"));
            SubDevice.AddLocalDevToList(ref ts);
            return ts;
        }
        /// <summary>
        /// Writes the cached topology of a known device to fileDir; returns false when SubDevice
        /// has no such device.
        /// </summary>
        public static bool SaveTopoToLocal(IPAddress devIp, string fileDir)
        {
            SubDevice.devinfo dv;
            if (SubDevice.GetDevInfo(devIp, out dv))
            {
                FileTopoConvert.TopomatToFile(fileDir, ref dv.topomatStruct);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 结构转成 XElement
        /// </summary>
        /// <param name="tstruct"></param>
        /// <returns></returns>
        public static XElement StructToXEle(Object tstruct)
        {
            // Serializes a struct's public fields by reflection into an element named after its
            // type. Primitive fields become child elements named after the field, and nested
            // structs recurse into elements named after their type. Enums, strings and other
            // reference types are skipped. XEleToStruct reads the result back by position, so
            // element order matters, not names.
            Type t = tstruct.GetType();
            XElement xele = new XElement(t.Name);
            FieldInfo[] fis = t.GetFields();
            for (int i = 0; i < fis.Length; i++)
            {
                var f = fis[i];
                XElement xe = new XElement(f.Name);
                Object obj = f.GetValue(tstruct);
                if (obj is ValueType)
                {
                    if (!(obj is Enum))
                    {
                        if (obj.GetType().IsPrimitive)
                        {
                            xe.Value = obj.ToString();
                            xele.Add(xe);
                        }
                        else
                        {
                            xele.Add(StructToXEle(obj));
                        }
                    }
                }
                // A primitive array becomes one element holding each value followed by a comma, so
                // {1, 2, 3} is stored as "1,2,3,". An array of structs adds one element per item.
                // Empty arrays, null arrays and enum arrays write nothing.
                if (obj is Array)
                {
                    Object[] objs = new Object[((Array)obj).Length];
                    for (int j = 0; j < objs.Length; j++)
                    {
                        objs[j] = ((Array)obj).GetValue(j);
                    }
                    if (objs != null && objs.Length > 0 && !(objs[0] is Enum))
                    {
                        if (objs[0].GetType().IsPrimitive)
                        {
                            String value = "";
                            for (int k = 0; k < objs.Length; k++)
                            {
                                value += objs[k].ToString() + ",";
                            }
                            xe.Value = value;
                            xele.Add(xe);
                        }
                        else
                        {
                            for (int l = 0; l < objs.Length; l++)
                            {
                                xele.Add(StructToXEle(objs[l]));
                            }
                        }
                    }
                }
            }
            return xele;
        }
        /// <summary>
        /// XElement 转成结构: the reverse of StructToXEle. Fields are read in the same order;
        /// enums (not written) and anything missing keep the value of tstruct.
        /// </summary>
        public static Object XEleToStruct(XElement xele, Object tstruct)
        {
            // Walks the fields in the same order as StructToXEle and consumes one element for each
            // field that StructToXEle writes, stopping when the elements run out. tstruct is a
            // boxed value, so SetValue changes the box, which is returned; callers must use the
            // return value. Values are parsed with Convert.ChangeType in the current culture,
            // matching the culture ToString used when writing them.
            List<XElement> items = xele.Elements().ToList();
            int pos = 0;
            FieldInfo[] fis = tstruct.GetType().GetFields();
            for (int i = 0; i < fis.Length && pos < items.Count; i++)
            {
                var f = fis[i];
                Object obj = f.GetValue(tstruct);
                if (obj is ValueType && !(obj is Enum))
                {
                    if (obj.GetType().IsPrimitive)
                        f.SetValue(tstruct, Convert.ChangeType(items[pos++].Value, obj.GetType()));
                    else
                        f.SetValue(tstruct, XEleToStruct(items[pos++], obj));
                }
                Array arr = obj as Array;
                if (arr != null && arr.Length > 0 && !(arr.GetValue(0) is Enum))
                {
                    if (arr.GetValue(0).GetType().IsPrimitive)
                    {
                        // The trailing comma produces an empty last piece, which
                        // RemoveEmptyEntries drops. Extra values are ignored, and missing ones
                        // leave their array slots unchanged. The array is filled in place, so the
                        // struct keeps the same array object.
                        string[] values = items[pos++].Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        for (int k = 0; k < arr.Length && k < values.Length; k++)
                            arr.SetValue(Convert.ChangeType(values[k], arr.GetValue(k).GetType()), k);
                    }
                    else
                    {
                        for (int l = 0; l < arr.Length && pos < items.Count; l++)
                            arr.SetValue(XEleToStruct(items[pos++], arr.GetValue(l)), l);
                    }
                }
            }
            return tstruct;
        }
        /// <summary>
        /// 读取XML格式顶点文件 (written by SaveToXmlFile) into topo: one element per block of a
        /// known type, in the order of VertexArray.
        /// </summary>
        public static bool LoadFromXmlFile(ref Topo_S.topoGraph_t topo, string fileDir)
        {
            // The topology's vertices must be in the same order, and of the same registered types,
            // as when SaveToXmlFile wrote the file, because blocks are consumed in sequence and
            // not matched by name. Each registered vertex's ProcrAttr is decoded, overlaid with
            // its block and encoded back. Vertices of unregistered types are skipped without
            // consuming a block.
            if (topo.VertexArray == null || !File.Exists(fileDir))
                return false;
            List<XElement> blocks = XDocument.Load(fileDir).Root.Elements().ToList();
            int pos = 0;
            for (int i = 0; i < topo.VertexArray.Length && pos < blocks.Count; i++)
            {
                if (Manager.VertexCollection.TypeDic.ContainsKey(topo.VertexArray[i].PType))
                {
                    Object attr = DataPack.ToStruct(topo.VertexArray[i].ProcrAttr, Manager.VertexCollection.TypeDic[topo.VertexArray[i].PType]);
                    topo.VertexArray[i].ProcrAttr = DataPack.ToBytes(XEleToStruct(blocks[pos++], attr));
                }
            }
            return true;
        }
        /// <summary>
        /// 保存当前设备当前为XML格式顶点文件
        /// </summary>
        /// <param name="devIp"></param>
        /// <param name="fileDir"></param>
        /// <returns></returns>
        public static bool SaveToXmlFile(IPAddress devIp, string fileDir)
        {
            // Writes, under a Topo root, one element for each vertex whose PType is registered in
            // VertexCollection.TypeDic; returns false when the device is unknown.
            SubDevice.devinfo dv;
            if (SubDevice.GetDevInfo(devIp, out dv))
            {
                XDocument xdoc = new XDocument();
                XElement root = new XElement("Topo");
                Topo_S.topoGraph_t topo = dv.topomatStruct.TopoFileData;
                for (int i = 0; i < topo.VertexArray.Length; i++)
                {
                    if (Manager.VertexCollection.TypeDic.ContainsKey(topo.VertexArray[i].PType))
                    {
                        XElement xml_ele = StructToXEle(DataPack.ToStruct(topo.VertexArray[i].ProcrAttr, Manager.VertexCollection.TypeDic[topo.VertexArray[i].PType]));
                        root.Add(xml_ele);
                    }
                }
                xdoc.Add(root);
                xdoc.Save(fileDir);

                return true;
            }
            return false;
        }
        #endregion
        #region 音频
        #region 音频流命令
        #region 音频预置
        public static bool GetPresetInfo(IPAddress targetIp, uint topo)
        {
            return SendData(targetIp, EInfoType.MsgGetPresetReq, (UInt16)topo);
        }
        /// <summary>
        ///  ALL预置音频流请求
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static bool GetPresetNewInfo(ushort num)
        {
            // Asks the current device for presets, with the number in MsgNum and MsgTotalnum 1;
            // returns false when no device is selected.
            return Manager.DevManager.Ip != null && SendData(Manager.DevManager.Ip, 0, EInfoType.MsgDspTopoManageReq, 0, 0, num, 1);
        }
        public static  void SetPresetName(PresetInfo pnInfo)
        {
            if (Manager.DevManager.Ip != null)
            {
                // Sub type 3 is DSP_TOPO_SET_PRESET_NAME; the reply comes back through
                // TopoManageProRes.
                SendData(Manager.DevManager.Ip, pnInfo, EInfoType.MsgDspTopoManageReq, 3, 0, 0, 1);  
            }
        }
        public static bool SetPresetName(IPAddress targetIp, uint topo, uint preset, string presetName, byte defaultpreset, uint tag)
        {
            // A name longer than 16 UTF-8 bytes is cut to 16. The header key is 0 and PresetExist
            // is 1.
            TopoMatHdrT header = new TopoMatHdrT(0, Encoding.UTF8.GetBytes(presetName));
            PresetInfoT presetInfo = new PresetInfoT((byte)topo, (byte)preset, 1, defaultpreset, header);
            return SendData(targetIp, presetInfo, EInfoType.MsgSetPresetNameReq, (UInt16)tag);
        }
        #endregion
        #region 系统静音命令
        public static bool GetSysMute(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.MsgSysmuteGetReq);
        }
        public static bool SetSysMute(IPAddress targetIp, uint isMute)
        {
            // The mute flag travels in the tag, cut to its low byte, with no data.
            return SendData(targetIp, EInfoType.MsgSysmuteSetReq, (UInt16)(byte)isMute);
        }
        #endregion
        #region 串口配置命令

        public static bool GetSerialInfo(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.MsgGetSerialReq);
        }
        public static bool  GetSpecialDevInfo(IPAddress targetIp)
        {
            // Tracked query: the timer resends it, and TimeOut is posted when no device info
            // arrives.
            return SendGetDevInfoDataMsg(targetIp, EDataType.DataRcvDev,
            EInfoType.MsgGetDevReq, EInfoType.MsgGetDevRes);//特别版本
        }
        public static bool SetSerialInfo(IPAddress targetIp,SerialInfo serial)
        {
            return SendData(targetIp, serial, EInfoType.MsgSetSerialReq);
        }
        #endregion
        #region  串口协议命令
        public static bool SendPtzCmd(IPAddress targetIp, PtzCtrlInfo ptzInfo)
        {
            return SendData(targetIp, ptzInfo, EInfoType.MsgSetPtzReq);
        }
        #endregion
        #region  串口透传协议命令
        public static bool SendSerialPortCmd(IPAddress targetIp,int serialNum, int length, byte[] command)
        {
            // The command is cut to 32 bytes, while length is sent as given.
            SerialPortCmdInfo serialPortCmd = new SerialPortCmdInfo((byte)serialNum, (short)length, command);
            return SendData(targetIp, serialPortCmd, EInfoType.MsgSerialCommandReq);
        }
        #endregion
        #region 语音跟踪命令
        public static bool SetVoiceTraceInfo(IPAddress targetIp, ref MeterCustomCmd cmd)
        {
            // The channel number travels in the tag, cut to 16 bits, alongside the full command
            // structure.
            return SendData(targetIp, cmd, EInfoType.MsgSetTraceReq, (byte)0x00, (ushort)(cmd.chann), (ushort)0x00);
        }
        public static bool GetVoiceTraceInfo(IPAddress targetIp, byte traceChnn)
        {
            // The channel goes in the tag, and no data is sent.
            return SendData(targetIp, EInfoType.MsgGetTraceReq, traceChnn);
        }
        #endregion
        #region Dante命令
        public static bool SendDanteData(IPAddress targetIp, object data, EMsgDante eDanteType)
        {
            // The Dante request type goes in the sub type byte; DanteProRes decodes the reply by
            // the same byte.
            return SendData(targetIp, data, EInfoType.MsgDanteReq, (byte)eDanteType, 0, 0);
        }
        public static bool SendDanteData(IPAddress targetIp, object data, EMsgDante eDanteType, ushort msgNum)
        {
            return SendData(targetIp, data, EInfoType.MsgDanteReq, (byte)eDanteType, 0, msgNum, 1);
        }
        #endregion
        #region GPIO口配置命令
        public static bool GetDevGpioInfo(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.MsgGetGpioReq);
        }
        public static bool SetDevGpioChnnInfo(IPAddress targetIp, SubDevice.gpiochan_t gpioChnnInfo)
        {
            return SendData(targetIp, gpioChnnInfo, EInfoType.MsgSetGpiochnReq);
        }
        public static bool GetDevGpioLevel(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.MsgRepGpioReq);
        }

        #endregion
        #region 授权费命令
        public static bool GetLicenceInfo(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.MsgGetLicenceReq);
        }
        public static bool SetLicenceInfo(IPAddress targetIp, String license)
        {
            // The licence string gets a trailing NUL and is encoded with the system default code
            // page.
            return SendData(targetIp, Encoding.Default.GetBytes(license + '\0'), EInfoType.MsgSetLicenceReq);
        }
        #endregion
        #region 用户配置命令
        public static bool GetAllUser(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.MsgGetUserReq);
        }
        public static bool AddUser(IPAddress targetIp, SubDevice.UserInfo_t user)
        {
            SubDevice.UserSet_t sendUserInfo = new SubDevice.UserSet_t(SubDevice.UserSet_e.ADD_USER, user, user);
            return SendData(targetIp, sendUserInfo, EInfoType.MsgSetUserReq);
        }
        /// <summary>
        /// temp starts as a copy of user, so both halves of the request carry the same user.
        /// </summary>
        public static bool DelectUser(IPAddress targetIp, SubDevice.UserInfo_t user)
        {
            SubDevice.UserInfo_t temp = user;
            temp.Name = user.Name;
            temp.pwd = user.pwd;
            SubDevice.UserSet_t sendUserInfo = new SubDevice.UserSet_t(SubDevice.UserSet_e.DEL_USER, temp, user);
            return SendData(targetIp, sendUserInfo, EInfoType.MsgSetUserReq);
        }
        public static bool ModifyUser(IPAddress targetIp, SubDevice.UserInfo_t user, SubDevice.UserInfo_t newuser)
        {
            SubDevice.UserSet_t sendUserInfo = new SubDevice.UserSet_t(SubDevice.UserSet_e.MOD_USER, newuser, user);
            return SendData(targetIp, sendUserInfo, EInfoType.MsgSetUserReq);
        }
        #endregion
        #region 设备名称命令
        public static bool ModifyDevName(IPAddress targetIp, String newName)
        {
            // The alias buffer is 16 bytes and holds at most 15 UTF-8 bytes plus a zero. "ABC"
            // fills 3 bytes and leaves 13 zeros, while a longer name is cut at byte 15, which can
            // split a multi-byte character.
            byte[] temp = new byte[16];
            byte[] newalias = Encoding.UTF8.GetBytes(newName);
            int length = newalias.Length > temp.Length - 1 ? temp.Length - 1 : newalias.Length;
            Array.Copy(newalias, 0, temp, 0, length);
            temp[length] = 0;
            return SendData(targetIp, temp, EInfoType.MsgSetAliasReq);
        }
        public static bool ModifyDevIp(IPAddress targetIp, IPAddress newIp)
        {
            // Same 16-byte layout with the address in dotted ASCII; the longest IPv4 form, 15
            // characters, fits exactly.
            byte[] temp = new byte[16];
            byte[] newalias = Encoding.ASCII.GetBytes(newIp.ToString());
            int length = newalias.Length > temp.Length - 1 ? temp.Length - 1 : newalias.Length;
            Array.Copy(newalias, 0, temp, 0, length);
            temp[length] = 0;
            return SendData(targetIp, temp, EInfoType.MsgSetIpReq);
        }
        #endregion
        #region  设备网络配置命令 
        public static bool GetNetCfgInfo(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.MsgGetNetcfgReq);
        }
        public static bool SetNetCfgInfo(IPAddress targetIp, NetCfgInfo config)
        {
            return SendData(targetIp, config, EInfoType.MsgSetNetcfgReq);
        }


        #endregion
        #region 读取和设置面板配置命令
        public static bool GetPanelCtfInfo(IPAddress targetIp)
        {
            return SendData(targetIp, EInfoType.MsgGetPanelcfgReq);
        }
        public static bool SetPanelCtfInfo(IPAddress targetIp, PanelCfgT[] panelInfo)
        {
            // The whole PanelCfgT array is serialized as one payload, which must fit in MsgDataLen
            // bytes.
            return SendData(targetIp, DataPack.ToBytes<PanelCfgT>(panelInfo), EInfoType.MsgSetPanelcfgReq);
        }
        #endregion
        #region USB文件请求命令
        public static bool GetUsbFileList(IPAddress targetIp,UsbFileItem fileDir)
        {
            return SendData(targetIp, DataPack.ToBytes(fileDir), EInfoType.MsgUsbListReq);
        }

        public static bool GetUsbPlayList(IPAddress targetIp, UsbFileItem playListFileDir,ushort msgNum,ushort totalNum)
        {
            // Requests part msgNum of totalNum of a play list file; the reply's raw msg_data is
            // posted as ObjData.
            return SendData(targetIp, DataPack.ToBytes(playListFileDir), EInfoType.MsgUsbReadReq,0, 0, msgNum,totalNum);
        }         
        public static bool WriteUsbPlayList(IPAddress targetIp, UsbFileItem playListFileDir)
        {
            return SendData(targetIp, DataPack.ToBytes(playListFileDir), EInfoType.MsgUsbWriteReq);
        }
        public static bool WriteUsbPlayListContent(IPAddress targetIp, byte[] bytes, ushort msgNum, ushort msgTotalNum)
        {
            // Writes one numbered part of a play list; the caller splits the content and numbers
            // the parts.
            return SendData(targetIp, bytes, EInfoType.MsgUsbWriteReq, 0, 0, msgNum, msgTotalNum);
        }
        public static bool PlayUsbPlayList(IPAddress targetIp, UsbPlayItem playItem)
        {
            return SendData(targetIp, DataPack.ToBytes(playItem), EInfoType.MsgUsbPlayReq);
        }
        public static bool PlayUsbPlayList2(IPAddress targetIp, UsbPlayItem2 playItem)
        {
            return SendData(targetIp, DataPack.ToBytes(playItem), EInfoType.MsgUsbPlayReq);
        }
        #endregion
        #region WIFI配置请求命令
        /// <summary>
        /// eType selects get or set; replies to both are decoded as a WifiConfig array.
        /// </summary>
        public static bool SendWifiConfigData(IPAddress targetIp, object data,EInfoType eType)
        {
            return SendData(targetIp, data, eType);
        }
        #endregion
        #endregion
        #region 结构体定义
        /// <summary>
        /// Fixed array sizes taken from the constants above set the marshalled size of this
        /// structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DanteDevice
        {
            public byte Nchannels;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 735)]
            public byte[] Reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtNameLen * 2)]
            public byte[] DevName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtChannelsNum)]
            public DanteOtherTxChannel[] TxChannel;
        }
        /// <summary>
        /// Dante sub types carried in MsgSub. Each response value is its request plus one.
        /// </summary>
        public enum EMsgDante
        {
            DtNetGetDeviceReq = 0x1,
            DtNetGetDeviceRes = 0x2,
            DtNetNodeChangeReq = 0x03,
            DtNetNodeChangeRes = 0x04,
            DtDevGetLocalReq = 0x10,
            DtDevGetLocalRes = 0x11,
            DtInterfaceStatusReq = 0x12,
            DtInterfaceStatusRes = 0x13,
            DtManfVersionsStatusReq = 0x14,
            DtManfVersionsStatusRes = 0x15,
            DtClockingStatusReq = 0x16,
            DtClockingStatusRes = 0x17,
            DtSrateStatusReq = 0x18,
            DtSrateStatusRes = 0x19,
            DtClockingControlReq = 0x1a,
            DtClockingControlRes = 0x1b,
            DtSrateControlReq = 0x1c,
            DtSrateControlRes = 0x1d,
            DtEncStatusReq = 0x1e,
            DtEncStatusRes = 0x1f,
            DtEncControlReq = 0x20,
            DtEncControlRes = 0x21,
            DtGetRxLatencyReq = 0x22,
            DtGetRxLatencyRes = 0x23,
            DtSetRxLatencyReq = 0x24,
            DtSetRxLatencyRes = 0x25,
            DtGetTxChannelsReq = 0x26,
            DtGetTxChannelsRes = 0x27,
            DtGetRxChannelsReq = 0x28,
            DtGetRxChannelsRes = 0x29,
            DtGetDeviceNameReq = 0x2a,
            DtGetDeviceNameRes = 0x2b,
            DtDevSetDeviceNameReq = 0x30,
            DtDevSetDeviceNameRes = 0x31,
            DtDevSetDeviceIpReq = 0x32,
            DtDevSetDeviceIpRes = 0x33,
            DtDevTxchannelRenameReq = 0x34,
            DtDevTxchannelRenameRes = 0x35,
            DtDevRxchannelRenameReq = 0x36,
            DtDevRxchannelRenameRes = 0x37,
            DtDevSetRoutingReq = 0x38,
            DtDevSetRoutingRes = 0x39,
            DtDevSetDeviceRedundancyReq = 0x3a,
            DtDevSetDeviceRedundancyRes = 0x3b,
            DtIfstatsStatusReq = 0x40,
            DtIfstatsStatusRes = 0x41,
            DtVersionsStatusReq = 0x42,
            DtVersionsStatusRes = 0x43,
            DtCheckChangedReq = 0x60,
            DtCheckChangedRes = 0x61,
            DtSysResetReq = 0xf0,
            DtSysResetRes = 0xf1,
            DtClearConfigReq = 0xf2,
            DtClearConfigRes = 0xf3,
            DtUpgradeControlReq = 0xf4,
            DtUpgradeControlRes = 0xf5,
            // the names MainForm's Dante dispatch uses for the replies it handles
            DanteAck = 0x0,
            GetDInfo = DtNetGetDeviceRes,
            NetChange = DtNetNodeChangeRes,
            GetRxChn = DtGetRxChannelsRes,
            DanteChange = DtCheckChangedRes,
            // the scan notice that closes the settings dialog; no message in the tree gives its value
            DanteScan = 0xff,
        }
        public enum EDanteGetType
        {
            inGetTxCh,
        }
        /// <summary>
        /// Bit flags, so one change value can report several kinds at once; 0x03 means both tx and
        /// rx channels changed.
        /// </summary>
        public enum EMsgDtChange
        {
            DtChangedTxchannels = 0x01,
            DtChangedRxchannels = 0x02,
            DtChangedTxlabels = 0x04,
            DtChangedTxflows = 0x08,
            DtChangedRxflows = 0x10,
            DtChangedProperties = 0x20,
            DtChangedAllAbove = 0x40,
            DtChangedComponentCount = 0x80,
            DtChangedNetDevices = 0x100,
            DtChangedLocalDeviceName = 0x200,
            DtChangedInterface = 0x400,
        }
        public enum EEnc
        {
            EncPcm16 = 16,
            EncPcm24 = 24,
            EncPcm32 = 32,
            EncRaw32 = 0x1300,
        }
        public enum ESubMsgAs
        {
            AsControlReq = 0,
            AsControlRes = 1,
            AsGetConnectMsgReq = 2,
            AsGetConnectMsgRes = 3,
            AsStopConnectReq = 4,
            AsStopConnectRes = 5,
            AsStatusChangeNotify = 6,
            AsTotalByteNotify = 7,
        }
        /// <summary>
        /// Sub type values seen in replies. CorePackData maps MsgLicenceInvalid to
        /// ErrorLicenceInvalid, and SetVertexResProc accepts MsgPanelSimulation.
        /// </summary>
        public enum ESubType
        {
            LinuxFileSuccess = 0,
            LinuxFileFail = 1,
            LinuxSysBusy = 2,
            MsgUserInvalid = 3,
            MsgMagicInvalid = 4,
            MsgLicenceInvalid = 5,
            MsgLicenceExpired = 6,
            MsgPanelSimulation = 0xA1,
        }
        public enum PlayType
        {
            Play = 0,
            Pause = 1,
            Stop = 2,
            Next = 3,
            Prev = 4,
            Seek = 5,
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DantelocalNet
        {
            public UInt32 Mode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public DanteLocalAddr[] Addrs;
            public UInt32 ModeIsRbtConf;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public uint[] AddrIsRbtConf;
            public uint RebootMode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public DanteLocalAddr[] RebootAddrs;
        }
        /// <summary>
        /// Addresses are raw 4-byte fields and the MAC is 6 bytes; Reserve pads the structure
        /// before the 32-bit LinkSpeed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DanteLocalAddr
        {
            public byte Index;
            public byte Dynamic;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] DevMac;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] DevIp;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] DevMask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] DevDns;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] DevGw;
            public byte IsUp;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public uint LinkSpeed;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ManufacturerId
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Data;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ModelId
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Data;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SerialId
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Data;
        }
        /// <summary>
        /// Structs without a StructLayout attribute still marshal sequentially, as C# structs do by
        /// default.
        /// </summary>
        public struct DanteVersion
        {
            public byte Major;
            public byte Minor;
            public UInt16 Bugfix;
        }
        public struct DanteBulid
        {
            public UInt32 BuildNumber;
        }
        public struct DanteManfVersionsStatus
        {
            public ManufacturerId ManuId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] ManufacturerName;
            public ModelId MId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] ModelName;
            public SerialId SerId;
            public DanteVersion ModelVesion;
            public DanteVersion SwVesion;
            public DanteVersion FwVesion;
            public DanteBulid SwBulid;
            public DanteBulid FwBulid;
            public UInt32 Capabilities;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] ModelVersionString;
        }
        public struct DanteOfeVersion
        {
            public DanteVersion SwVersion;
            public DanteVersion FwVersion;
            public DanteVersion ApiVersion;
            public DanteVersion UbootVersion;
            public DanteBulid SwBulid;
            public DanteBulid FwBulid;
            public UInt32 UpgradeVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] ModId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] ModelName;
            public UInt32 Cap;
            public UInt32 Icap;
            public UInt32 Rocap;
            public UInt32 PreferredLinkSpeed;
            public UInt32 DeviceStatus;
            public UInt32 ClockProtocols;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DanteOtherTxChannel
        {
            public byte id;
            public byte enabled;
            public byte muted;
            public byte nlables;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtOthersNameLen)]
            public byte[] ChannelName;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DanteTxChannel
        {

            public byte Id;
            public byte Enabled;
            public byte Muted;
            public byte Nlables;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtNameLen)]
            public byte[] ChannelName;                                               /* label or encoder tx:Tx<nn> or hex(device-addr):<nn> */
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DanteRxChannel
        {
            public byte Id;
            public byte Muted;
            public byte Status;
            public byte FlowId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] Reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtNameLen)]
            public byte[] ChannelName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtNameLen)]
            public byte[] SubDevice;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtNameLen)]
            public byte[] SubChannel;

        }
        public struct DanteSrate
        {
            public Int32 Rate;
        }
        public struct DanteEnc
        {
            public Int32 Enc;
        }
        public struct DanteRxLatency
        {
            public UInt32 Latency;
        }
        public struct DanteSysReset
        {
            public UInt32 Mode;
        }
        public struct DanteClearConf
        {
            public UInt32 Action;
        }
        public struct DanteInterf
        {
            public UInt32 PortNum;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public DantePort[] Port;
        }
        public struct DantePort
        {
            public UInt16 PortType;
            public UInt16 Flags;
            public UInt32 TxUtil;
            public UInt32 RxUtil;
            public UInt32 TxErrors;
            public UInt32 RxErrors;
            public UInt32 LinkSpeed;
        }
        public struct DanteIfstats
        {
            public UInt32 InterfNum;
            public UInt32 Capabilities;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public DanteInterf[] Interf;
        }
        public enum EDanteNcType : byte
        {
            DanteBrowsingNodeTypeDevice = 0,
            DanteBrowsingNodeTypeChannel = 1,
            DanteBrowsingNodeTypeLabel = 2
        }
        public enum EDanteNcOpr : byte
        {
            DanteBrowsingNodeChangeAdded = 0,
            DanteBrowsingNodeChangeModified = 1,
            DanteBrowsingNodeChangeRemoved = 2
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct DanteNetChanged
        {
            public byte Id;
            public byte Enabled;
            public byte Muted;
            public byte Nlables;
            public byte NodeType;
            public byte NodeChange;

            public UInt16 DeviceIndex;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtOthersNameLen)]
            public byte[] DeviceName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtOthersNameLen)]
            public byte[] CanonicalName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtOthersNameLen)]
            public byte[] LabelName;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct Dantelocal
        {
            public byte RxchannelNum;
            public byte TxchannelNum;
            public byte DevState;
            public byte Reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Verison;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtChannelsNum)]
            public DanteRxChannel[] Rxchannel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtChannelsNum)]
            public DanteTxChannel[] Txchannel;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DtNameLen)]
            public byte[] DevName;
        }
        /// <summary>
        /// DanteProRes checks only for AudSuccess. Any other value is posted as Failure with MsgAck
        /// as ObjData.
        /// </summary>
        public enum EDanteAckType : byte
        {
            AudSuccess = 0,
            AudErrDone,
            AudErrSystem,
            AudErrInvalidparameter,
            AudErrInvaliddata,
            AudErrInvalidstate,
            AudErrNomemory,
            AudErrInterrupted,
            AudErrTruncated,
            AudErrNotsupported,
            AudErrTimedout,
            AudErrNotfound,
            AudErrDnssdfail,
            AudErrRange,
            AudErrPolicy,
            AudErrVersion,
            AudErrAcces,
            AudErrAddrinuse,
            AudErrAddrnotavail,
            AudErrAfnosupport,
            AudErrAlready,
            AudErrBadf,
            AudErrConnaborted,
            AudErrConnrefused,
            AudErrConnreset,
            AudErrDestaddrreq,
            AudErrFault,
            AudErrHostunreach,
            AudErrInprogress,
            AudErrIsconn,
            AudErrMfile,
            AudErrMsgsize,
            AudErrNetdown,
            AudErrNetreset,
            AudErrNetunreach,
            AudErrNobufs,
            AudErrNodata,
            AudErrNodev,
            AudErrNoprotoopt,
            AudErrNorecovery,
            AudErrNotconn,
            AudErrNotinitialised,
            AudErrNotsock,
            AudErrProtonosupport,
            AudErrPrototype,
            AudErrShutdown,
            AudErrSocktnosupport,
            AudErrTryagain,
            AudErrNotrunning,
            AudNumErrors
        }
        #region 数据包
        /// <summary>
        /// Preset header. PresetStr decodes all 16 bytes, so unused zero bytes remain in the string
        /// as NUL characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct TopoMatHdrT
        {
            public UInt32 Topokey;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] PresetName;
            public string PresetStr { get { return Encoding.UTF8.GetString(PresetName); } }
            public UInt32 TopoFileSize;
            public UInt32 MatFileSize;

            /// <summary>
            /// A name longer than 16 bytes is cut; a shorter one leaves zeros after it.
            /// </summary>
            public TopoMatHdrT(uint topokey, byte[] name)
            {
                Topokey = topokey;
                PresetName = new byte[16];
                Array.ConstrainedCopy(name, 0, PresetName, 0, name.Length > 16 ? 16 : name.Length);
                TopoFileSize = 0;
                MatFileSize = 0;
            }

        }
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct TagCascade
        {
            public uint TxConnected;
            public uint RxConnected;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxSSIDLength)]
            public byte[] Tx_status;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxPwdLength)]
            public byte[] Rx_status;
            /// <summary>
            /// Each status array takes at most 32 bytes; longer input is cut.
            /// </summary>
            public TagCascade(uint txConnected, uint rxConnected, byte[] txStatus, byte[] rxStatus)
            {
                TxConnected = txConnected;
                RxConnected = rxConnected;
                Tx_status = new byte[MaxSSIDLength];
                Array.ConstrainedCopy(txStatus, 0, Tx_status, 0, txStatus.Length > 32 ? 32 : txStatus.Length);
                Rx_status = new byte[MaxPwdLength];
                Array.ConstrainedCopy(rxStatus, 0, Rx_status, 0, rxStatus.Length > 32 ? 32 : rxStatus.Length);
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PtzCtrlInfo
        {
            public byte SerialNum;
            public byte AddrNum;
            public byte ProtocalIndex;
            public byte Param;
            public EPtzcmdType PtzCmd;
            public PtzCtrlInfo(byte serialNum, byte addrNum, byte protocalIndex, byte param, EPtzcmdType ptzCmd)
            {
                SerialNum = serialNum;
                AddrNum = addrNum;
                ProtocalIndex = protocalIndex;
                Param = param;
                PtzCmd = ptzCmd;
            }
        }

        /// <summary>
        /// Preset entry sent by SetPresetName. The constructor copies the header through the
        /// TopoMatHdrT constructor, which keeps only Topokey and the name and zeroes both sizes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PresetInfoT
        {
            public Byte GroupIndex;
            public Byte PresetIndex;
            public Byte PresetExist;
            public Byte DefaultStartUp;
            public TopoMatHdrT PresetHeader;//拓扑预设信息

            public PresetInfoT(byte groupIndex1, byte presetIndex1, byte presetExist1, byte defaultStartUp, TopoMatHdrT topoMatHdr1)
            {
                this.GroupIndex = groupIndex1;
                this.PresetIndex = presetIndex1;
                this.PresetExist = presetExist1;
                this.DefaultStartUp = defaultStartUp;
                this.PresetHeader = new TopoMatHdrT(topoMatHdr1.Topokey, topoMatHdr1.PresetName);
            }
        }

        /// <summary>
        /// Preset entry as TopoManageProRes decodes it. reserved_2 is private but is still
        /// marshalled as the last 4 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PresetInfo
        {
            public ushort GroupIndex;
            public ushort PresetIndex;
            public ushort PresetExist;
            public ushort DefaultStartUp;
            public uint Topokey;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] PresetName;
            UInt32 reserved_2;

            public PresetInfo(ushort groupIndex1, ushort presetIndex1, ushort presetExist1, ushort defaultStartUp, UInt32 topokey, byte[] name, UInt32 rer)
            {
                this.GroupIndex = groupIndex1;
                this.PresetIndex = presetIndex1;
                this.PresetExist = presetExist1;
                this.DefaultStartUp = defaultStartUp;
                this.Topokey = topokey;
                this.PresetName = new byte[16];
                Array.ConstrainedCopy(name, 0, PresetName, 0, name.Length > 16 ? 16 : name.Length);
                this.reserved_2 = rer;
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AllPresetInfoT
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public GroupPresetInfoT[] GroupPresetInfo;
        }

        /// <summary>
        /// One group of up to 9 presets; MsgGetPresetRes is decoded into this shape.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct GroupPresetInfoT
        {
            public byte GroupIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] GroupName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
            public PresetInfoT[] PresetInfo;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PanelCfgT
        {
            public int type;
            public int id;
            public int ctrl_num;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public PanelCtrlT[] ctrl;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct PanelCtrlT
        {
            public short ctrlid;
            public ushort type;
            public short ctype;
            public short clen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] cmd;
        }

        /// <summary>
        /// Pack = 1 leaves no padding: 4 + 4 + 992 gives exactly 1000 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UsbConfDef
        {
            public int AutoPlay;
            public int AutoRec;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 992)]
            public byte[] reserve;
        }

        /// <summary>
        /// 1 + 1023 = 1024 bytes, one full MsgDataLen chunk.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct UsbFileItem
        {
            public byte type;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1023)]
            public byte[] path;
        }

        /// <summary>
        /// Both play item forms have the same 1024-byte layout, 4 + 4 + 8 + 8 + 1000. UsbPlayItem
        /// holds the file as a string, marshalled in the default ANSI character set; UsbPlayItem2
        /// keeps the raw bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UsbPlayItem
        {
            public uint cmd;
            public uint lpos;
            public ulong fpos;
            public ulong duration;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1000)]
            public string file;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UsbPlayItem2
        {
            public uint cmd;
            public uint lpos;
            public ulong fpos;
            public ulong duration;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1000)]
            public byte[] file;
        }

        /// <summary>
        /// 64 bytes in all: 32 for the SSID and 32 for the password.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WifiConfig
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxSSIDLength)]
            public byte[] SSID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxPwdLength)]
            public byte[] Password;
        }

        /// <summary>
        /// No StructLayout attribute, so default packing puts one padding byte after Level, for 4
        /// bytes in all.
        /// </summary>
        public struct LevelCmdData
        {//电平表控制命令值
            public byte Level;
            public ushort Inteval;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ResetCmdData
        {
            public byte Magic;
            public byte Reserved;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SenceCmdData
        {
            public byte SceneId;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RCmdData
        {
            public byte Level;
            public UInt16 Inteval;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Matrix;
            public byte SwapOn;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public UInt16[] DelayMs;
            public byte SceneId;
            public byte Min;
            public byte Addr;
            public byte Lang;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public SByte[] LimiterDb;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public SByte[] LimiterDdecay;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public byte[] Reserved;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EQPassByEnable
        {
            public byte channel;
            public byte allpass;
        }
        /// <summary>
        /// initSceneCmd must run before ToBytes, because ToBytes reads every array and a default
        /// struct has all of them null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SceneCmdData
        {
            public byte sceneIndex;
            public byte muteValues;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Int16[] gainValues;
            public byte inverts;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] sceneName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8 * 8)]
            public byte[] chnnName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Int32[] xoverFreq;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] xoverType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] xoverSlope;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int16[] delay;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int16[] limiterThres;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] limiterRelease;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int16[] rmsThres;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int16[] rmsAttack;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int16[] rmsRelease;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] firBypass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] eqBypass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Int32[] eqFreq;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Int16[] eqGain;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Int16[] eqBw;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] eqType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] inputRemote;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[,] mixer;

            public void initSceneCmd()
            {
                sceneIndex = 0;
                muteValues = 0;
                gainValues = new Int16[8];
                inverts = 0;
                sceneName = new byte[12];
                chnnName = new byte[64];
                xoverFreq = new Int32[8];
                xoverSlope = new byte[8];
                xoverType = new byte[8];
                delay = new Int16[4];
                limiterThres = new Int16[4];
                limiterRelease = new byte[4];
                rmsThres = new Int16[4];
                rmsAttack = new Int16[4];
                rmsRelease = new Int16[4];
                firBypass = new byte[4];
                eqBypass = new byte[32];
                eqFreq = new Int32[32];
                eqGain = new Int16[32];
                eqBw = new Int16[32];
                eqType = new byte[32];
                inputRemote = new byte[4];
                mixer = new byte[4, 4];
            }
            /// <summary>
            /// Writes the fields by hand in declaration order, with integers in machine byte order
            /// through BitConverter, into a buffer sized by Marshal.SizeOf of structObj. With the
            /// sizes initSceneCmd allocates, the fields fill 531 bytes, ending with the 4 by 4
            /// mixer.
            /// </summary>
            public byte[] ToBytes(Object structObj)
            {
                byte[] buff = new byte[Marshal.SizeOf(structObj)];
                buff[0] = sceneIndex;
                buff[1] = muteValues;
                int position = 2;
                for (int i = 0; i < gainValues.Length; i++)
                {
                    byte[] tmp = BitConverter.GetBytes(gainValues[i]);
                    Array.ConstrainedCopy(tmp, 0, buff, position, tmp.Length);
                    position += tmp.Length;
                }
                buff[position] = inverts;
                position++;
                Array.ConstrainedCopy(sceneName, 0, buff, position, sceneName.Length);
                position += sceneName.Length;
                Array.ConstrainedCopy(chnnName, 0, buff, position, chnnName.Length);
                position += chnnName.Length;
                for (int i = 0; i < xoverFreq.Length; i++)
                {
                    byte[] tmp = BitConverter.GetBytes(xoverFreq[i]);
                    Array.ConstrainedCopy(tmp, 0, buff, position, tmp.Length);
                    position += tmp.Length;
                }
                Array.ConstrainedCopy(xoverType, 0, buff, position, xoverType.Length);
                position += xoverType.Length;
                Array.ConstrainedCopy(xoverSlope, 0, buff, position, xoverSlope.Length);
                position += xoverSlope.Length;
                for (int i = 0; i < delay.Length; i++)
                {
                    byte[] tmp = BitConverter.GetBytes(delay[i]);
                    Array.ConstrainedCopy(tmp, 0, buff, position, tmp.Length);
                    position += tmp.Length;
                }
                for (int i = 0; i < limiterThres.Length; i++)
                {
                    byte[] tmp = BitConverter.GetBytes(limiterThres[i]);
                    Array.ConstrainedCopy(tmp, 0, buff, position, tmp.Length);
                    position += tmp.Length;
                }
                Array.ConstrainedCopy(limiterRelease, 0, buff, position, limiterRelease.Length);
                position += limiterRelease.Length;
                for (int i = 0; i < rmsThres.Length; i++)
                {
                    byte[] tmp = BitConverter.GetBytes(rmsThres[i]);
                    Array.ConstrainedCopy(tmp, 0, buff, position, tmp.Length);
                    position += tmp.Length;
                }
                for (int i = 0; i < rmsAttack.Length; i++)
                {
                    byte[] tmp = BitConverter.GetBytes(rmsAttack[i]);
                    Array.ConstrainedCopy(tmp, 0, buff, position, tmp.Length);
                    position += tmp.Length;
                }
                for (int i = 0; i < rmsRelease.Length; i++)
                {
                    byte[] tmp = BitConverter.GetBytes(rmsRelease[i]);
                    Array.ConstrainedCopy(tmp, 0, buff, position, tmp.Length);
                    position += tmp.Length;
                }
                Array.ConstrainedCopy(firBypass, 0, buff, position, firBypass.Length);
                position += firBypass.Length;

                Array.ConstrainedCopy(eqBypass, 0, buff, position, eqBypass.Length);
                position += eqBypass.Length;

                for (int i = 0; i < eqFreq.Length; i++)
                {
                    byte[] tmp = BitConverter.GetBytes(eqFreq[i]);
                    Array.ConstrainedCopy(tmp, 0, buff, position, tmp.Length);
                    position += tmp.Length;
                }
                for (int i = 0; i < eqGain.Length; i++)
                {
                    byte[] tmp = BitConverter.GetBytes(eqGain[i]);
                    Array.ConstrainedCopy(tmp, 0, buff, position, tmp.Length);
                    position += tmp.Length;
                }
                for (int i = 0; i < eqBw.Length; i++)
                {
                    byte[] tmp = BitConverter.GetBytes(eqBw[i]);
                    Array.ConstrainedCopy(tmp, 0, buff, position, tmp.Length);
                    position += tmp.Length;
                }
                Array.ConstrainedCopy(eqType, 0, buff, position, eqType.Length);
                position += eqBypass.Length;
                Array.ConstrainedCopy(inputRemote, 0, buff, position, inputRemote.Length);
                position += inputRemote.Length;
                // The mixer is written row by row: mixer[0,0] to mixer[0,3], then row 1, and so
                // on.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        buff[position] = mixer[i, j];
                        position++;
                    }
                }
                return buff;
            }
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ImportSceneReplyCmdData
        {
            public byte flag;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CheckDevCmdData
        {
            public byte flag;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Ip_request_CmdData
        {
            public byte request_ip;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Network_info_t
        {
            public Int32 flag;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] ipaddr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] gateway;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] dns;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] name;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AddSceneCmdData
        {
            public byte Count;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SceneNameCmdData
        {
            public byte sceneIndex;
            public byte isDefault;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] strData;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ChnnNameCmdData
        {
            public byte chnnIndex;
            public byte isDefault;
            public byte inOrout;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] strData;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LangCmdData
        {
            public byte lang;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ChnnResponseCmdData
        {
            public byte state;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SceneResponseCmdData
        {
            public byte state;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CopyParamterCmdData
        {
            public byte CopyChnIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] PasteChnList;
            public byte Input_Mute;
            public byte Input_Gain;
            public byte Input_Invert;
            public byte Output_Mute;
            public byte Output_Gain;
            public byte Output_Invert;
            public byte EQ_Bypass;
            public byte EQ_Freq;
            public byte EQ_Gain;
            public byte EQ_Banwidth;
            public byte EQ_Type;
            public byte Xover_Hfreq;
            public byte Xover_Hslope;
            public byte Xover_Htype;
            public byte Xover_Lfreq;
            public byte Xover_Lslope;
            public byte Xover_Ltype;
            public byte Xover_Delay;
            public byte Xover_PeakLimiter_Thres;
            public byte Xover_PeakLimiter_Decay;
            public byte Xover_RMSLimiter_Thres;
            public byte Xover_RMSLimiter_Attack;
            public byte Xover_RMSLimiter_Release;
            public byte Xover_Fir_Bypass;
        }
        /// <summary>
        /// Pack = 1 layout: 1 + 1 + 2 + 45 = 49 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FirParamterCmdData
        {
            public byte Index_ID;
            public byte OutChn;
            public UInt16 PackIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
            public byte[] FirData;
        }

        /// <summary>
        /// Pack = 1 layout: 2 + 1 + 4 + 48 = 55 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct UpgradeCmdData
        {
            public Int16 packIndex;
            public byte flag;
            public int fileLen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
            public byte[] GradeData;
        }


        /// <summary>
        /// Pack = 1 layout: 4 + 4 + 1 + 45 = 54 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SendSceneCmdData
        {
            public int fileLen;
            public int postionIndex;
            public byte vaildLen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
            public byte[] SceneData;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ExportSceneCmdData
        {
            public byte sceneCount;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public byte[] sceneList;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MCUMaxSceneCmdData
        {
            public Int32 scenecount;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_LOCK_T_CmdData
        {
            public byte cmd_lock;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] passpwd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] new_passpwd;
        }
        public struct MSG_LOCK_RESP_T_CmdData
        {
            public byte cmd_lock;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] result;  //lock setting result，
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RenameSceneCmdData
        {
            public byte sceneIndex;
            public byte fontLength;
            public byte packIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] strData;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] fontData;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ModifyChnnNameCmdData
        {
            public byte chnnIndex;
            public byte inOrout;
            public byte isDefault;
            public byte fontLenth;
            public byte packIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] strData;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] fontData;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ModelCmdData
        {
            public byte model;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GainCmdData
        {
            public byte Gain;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MixCmdData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Matrix;

            public MixCmdData(int v)
            {
                Mask = new byte[8];
                Matrix = new byte[8];
            }
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DelayCmdData
        {
            public byte Mask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public UInt16[] DelayValue;

            public DelayCmdData(int v)
            {
                Mask = 0;
                DelayValue = new UInt16[8];
            }
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EQCmdData
        {
            public byte Channel;
            public byte FilterMask;
            public byte ParamMask;
            public byte Bypass;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Type;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Int16[] Gain;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public UInt16[] BW;

            public byte Reset;
            public byte FrepCh;
            public UInt32 Frep;

            public EQCmdData(int v)
            {
                Bypass = 0;
                ParamMask = 0;
                Channel = 0;
                FilterMask = 0;
                Type = new byte[8];
                Gain = new Int16[8];
                BW = new UInt16[8];
                Reset = 0;
                FrepCh = 0;
                Frep = 0;
            }
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct EQFCmdData
        {
            public byte Channel;
            public byte FilterMask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public UInt32[] Freq;

            public EQFCmdData(int v)
            {
                Channel = 0;
                FilterMask = 0;
                Freq = new UInt32[8];
            }
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct XoverCmdData
        {
            public byte Channel;
            public byte LowhighMask;
            public byte LowType;
            public byte HighType;

            public UInt32 LowFreq;
            public UInt32 HighFreq;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LimiterCmdData
        {
            public byte MaskDb;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public sbyte[] LimiterDb;
            public byte MaskDecay;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public sbyte[] LimiterDecay;

            public LimiterCmdData(int v)
            {
                MaskDb = 0;
                LimiterDb = new sbyte[8];
                MaskDecay = 0;
                LimiterDecay = new sbyte[8];
            }
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RMSLimiterCmdData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int16[] Thres;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public UInt16[] Attack;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public UInt16[] Release;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct InvertCmdData
        {
            public byte Mask;
            public byte SwapOn;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct VersionCmdData
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Version;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PoeDevMsg
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] DevName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] Data;

        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PoeDev
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] DevName;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Rs485CmdData
        {
            public byte Addr;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WaitCmdData
        {
            public byte Min;
        }
        /// <summary>
        /// Payload of the device query frame built by GetDevMsgReq, which sends it with Reserved 0.
        /// </summary>
        public struct QCmdData
        {
            public UInt16 Reserved;
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MCmdData
        {
            public UInt16 Mute;
            public UInt16 Gain;//unit:db; input from -20db to 10db, recommend from -20db to 6db for protect high voice.
            public UInt16 MuteValue;//mute

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Int16[] GainValue;

            public MCmdData(int v)
            {
                GainValue = new Int16[16];
                Mute = 0;
                Gain = 0;
                MuteValue = 0;
                for (int i = 0; i < GainValue.Length; i++)
                {
                    GainValue[i] = 0;
                }
            }
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DanteRouteCmdData
        {
            public byte State;
        }

        #region 会议配置相关

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct TelConf
        {
            public int AutoAccept;
            public int AutoHangup;
            public int OffhookMute;
        }
        /// <summary>
        /// Low byte of MsgAck in telephone replies; TelProRes treats only MsgSubSuccess as success.
        /// </summary>
        public enum ETelAckType : byte
        {
            MsgSubSuccess = 0,
            MsgSubFail = 1,
            MsgSysBusy = 2,
            MsgUserInvalid = 3,
            MsgMagicInvalid = 4,
            MsgLicenceInvalid = 5,//license无效
            MsgLicenceExpired = 6,//license时效
            MsgSubSendOver = 7,//传输数据结束

            MsgTelRemoteBusy = 8,
            MsgTelInCalling = 9,
            MsgTelRemoteInvalid = 10, //没有找到被叫
            MsgTelLineErr = 11, //线路异常
            MsgTelInBlackList = 12,
            MsgTelCallNotExisted = 13, //通话记录不存在
            MsgTelPbFulled = 14,
            MsgTelPbExisted = 15, //电话号码已经存在
            MsgTelInitedFail = 16,
            MsgTelCallNotRing = 17, //not ring
            MsgTelCalNotInTalk = 18, //不在通话中
        }
        /// <summary>
        /// Telephone sub types carried in MsgSub; TelProRes decodes only the response and notify
        /// values.
        /// </summary>
        public enum EMsgTel
        {
            MsgTelDialReq = 0, //拨打请求
            MsgTelDialRes = 1, //拨打结果响应
            MsgTelAcceptReq = 2, //接听请求
            MsgTelAcceptRes = 3, //接听响应
            MsgTelRejectReq = 4, //拒接请求
            MsgTelRejectRes = 5, //拒接响应
            MsgTelHandupReq = 6, //hangup
            MsgTelHandupRes = 7,
            MsgTelDtmfReq = 8, //dtmf
            MsgTelDtmfRes = 9,
            MsgTelStatusReq = 10, //状态查询
            MsgTelStatusRes = 11,
            MsgTelStatusNotify = 12, //状态通知
            MsgTelPbGetReq = 13, //get phonebook
            MsgTelPbGetRes = 14,
            MsgTelPbSetReq = 15, //set phonebook
            MsgTelPbSetRes = 16,
            MsgTelPbCleanReq = 17, //clean phone
            MsgTelPbCleanRes = 18,
            MsgTelLogGetReq = 19, //get log
            MsgTelLogGetRes = 20,
            MsgTelLogCleanReq = 21, //clean log
            MsgTelLogCleanRes = 22,
            MsgTelLogSetReq = 23, //set log
            MsgTelLogSetRes = 24,
            MsgTelAutoAcceptReq = 25, //自动接听请求
            MsgTelAutoAcceptRes = 26,
            MsgTelAutoHangReq = 27, //自动挂断请求
            MsgTelAutoHangRes = 28,
            MsgTelPressKeyReq = 29, //电话键盘请求
            MsgTelPressKeyRes = 30, //电话键盘响应
            MsgTelPbModifyReq = 31, //修改电话条目请求
            MsgTelPbModifyRes = 32, //修改电话条目响应
            MsgTelConfSetReq = 33,
            MsgTelConfSetRes = 34,
            MsgTelConfGetReq = 35,
            MsgTelConfGetRes = 36,
            MsgTelLogChangedNotify = 37,//通话记录变化状态通知
            MsgTelInitRes = 255,
        }
        #endregion
        #region xml数据结构用

        /// <summary>
        /// Calendar fields in the order of the C tm struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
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
        }

        /// <summary>
        /// Addresses are stored as NUL-padded ASCII text in 16-byte fields. Ip parses ncIP and
        /// throws FormatException when the field does not hold an address.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct NetCfgInfo
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncIP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncNetMask;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncGateWay;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] ncMac;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] ncIP1;

            public IPAddress Ip { get { return IPAddress.Parse(Encoding.ASCII.GetString(ncIP).TrimEnd('\0')); } }
            /// <summary>
            /// Inputs longer than 16 bytes are cut; the MAC and the second IP are left zero.
            /// </summary>
            public NetCfgInfo(byte[] ip, byte[] mask, byte[] gateway)
            {
                ncIP = new byte[16];
                Array.ConstrainedCopy(ip, 0, ncIP, 0, ip.Length > 16 ? 16 : ip.Length);
                ncNetMask = new byte[16];
                Array.ConstrainedCopy(mask, 0, ncNetMask, 0, mask.Length > 16 ? 16 : mask.Length);
                ncGateWay = new byte[16];
                Array.ConstrainedCopy(gateway, 0, ncGateWay, 0, gateway.Length > 16 ? 16 : gateway.Length);
                ncMac = new byte[8];
                ncIP1 = new byte[16];
            }
        }

        /// <summary>
        /// Reply shape of MsgMultiNetCfgRes: a user record followed by the net config.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct ModNetConf
        {
            public SubDevice.UserInfo_t User;
            public NetCfgInfo Netcfg;

            public ModNetConf(NetCfgInfo netcfg, SubDevice.UserInfo_t user)
            {
                Netcfg = netcfg;
                User = user;
            }
        }

        public enum EPtzcmdType
        {
            PtzDirUp = 0x01,
            PtzDirDown = 0x02,
            PtzDirLeft = 0x03,
            PtzDirRight = 0x04,
            PtzZoomIn = 0x05,
            PtzZoomOut = 0x06,
            PtzFocusFar = 0x07,
            PtzFocusNear = 0x08,
            PtzAperSmall = 0x09,
            PtzAperBig = 0x0A,
            PtzLightOn = 0x0B,
            PtzLightOff = 0x0C,
            PtzAutoscanOn = 0x0D,
            PtzAutoscanOff = 0x0E,
            PtzPresetLoad = 0x0F,
            PtzPresetConf = 0x10,
            PtzPresetRemove = 0x11,
            PtzStopAction = 0x12,
            PtzStopDir = 0x13,
            PtzStopZoom = 0x14,
            PtzStopFocus = 0x15,
            PtzSetLnPreset = 0x16,
            PtzGetLnPreset = 0x17,
            PtzAutoTrace = 24

        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct VoiceCtrlInfoT
        {
            public byte Band;
            public byte Serial;
            public byte PtzAddr;
            public byte PtzProtocal;
            public byte PtzPreset;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] Reserve;
            public VoiceCtrlInfoT(byte band, byte serial, byte ptzAddr, byte ptzProtocal, byte ptzPreset)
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

        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MeterCustomCmd
        {

            public Byte autoTrace; // 自动跟踪开关
            public Byte defaultChan; // 是否是默认通道
            public Int16 threshold; //开启自动跟踪的信号门限值
            public UInt32 TurnDefaultMicTime;//返回选定的第一个话筒的等待 	   延时时间	
            public Int16 delaytime;// 该通道发言后 保持的时间
            public int chann;  // 通道号（0 表示没有绑定 ）
            public Int16 bind; // 绑定其他通道 当发言完成后 会切换到该绑定的通道
            public Int16 priority;// 优先级  发言时 根据优先级 启用相应的摄像机等功能
            public Byte serialNum1; // 串口号
            public Byte ptzAddr;
            public Byte ptzProtol;  // 协议
            public Byte ptzPreset; // 预置位
            public Byte serialNum2;
            public Byte Length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Byte[] reserve;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] buffer;
            public uint retrytime;// 对响应串口发言检测（如顶灯）后需要在一个时间内恢复串口的命令
            /// <summary>
            /// Sets the channel, zeroes every other field and allocates both fixed arrays, so the
            /// struct can be marshalled straight away.
            /// </summary>
            public MeterCustomCmd(int chnn)
            {
                autoTrace = 0;
                defaultChan = 0;
                threshold = 0; //开启自动跟踪的信号门限值
                TurnDefaultMicTime = 0;//返回选定的第一个话筒的等待 	   延时时间	
                delaytime = 0;// 该通道发言后 保持的时间
                chann = chnn;  // 通道号（0 表示没有绑定 ）
                bind = 0; // 绑定其他通道 当发言完成后 会切换到该绑定的通道
                priority = 0;// 优先级  发言时 根据优先级 启用相应的摄像机等功能
            
                serialNum1 = 0; // 串口号
                ptzAddr = 0;
                ptzProtol = 0;  // 协议
                ptzPreset = 0; // 预置位
                serialNum2 = 0;
                Length = 0;
                retrytime = 0;
                reserve = new Byte[2];
                reserve[0] = 0;
                reserve[1] = 0;
                buffer = new Byte[32];
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SerialPortCmdInfo
        {
            public Byte SerialNum;
            public Int16 Length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Byte[] Command;
            /// <summary>
            /// Commands longer than 32 bytes are cut, and Length keeps the value given even then.
            /// </summary>
            public SerialPortCmdInfo(Byte serialNum, Int16 length, byte[] command)
            {
                SerialNum = serialNum;
                Length = length;
                Command = new Byte[32];
                Array.ConstrainedCopy(command, 0, Command, 0, command.Length > 32 ? 32 : command.Length);
            }
        }

        public enum ELicenceStatus
        {
            LicenceNormal = 0,
            LicencePeriod = 1,
            LicenceInvalid = 2,
        }
        /// <summary>
        /// Pack = 4 puts Data at offset 4, after the 3 reserved bytes: 8 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct LicenceInfo
        {
            public Byte Status;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserve;
            public Int32 Data;
            public LicenceInfo(Byte status, Int32 data)
            {
                Status = status;
                Data = data;
                Reserve = new Byte[3];
                Reserve[0] = 0;
                Reserve[1] = 0;
                Reserve[2] = 0;
            }
        }
        ///<summary>
        ///serial info
        ///</summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct SerialInfo
        {
            /// <summary>
            /// Pack = 4 pads the three trailing bytes, giving 12 bytes in all.
            /// </summary>
            public UInt32 SerialNum;
            public UInt32 Band;
            public Byte Parity;
            public Byte Data;
            public Byte Stop;

            public SerialInfo(UInt32 serialNum, UInt32 band, Byte parity, Byte data, Byte stop)
            {
                SerialNum = serialNum;
                Band = band;
                Parity = parity;
                Data = data;
                Stop = stop;

            }
        }
        #endregion


        #region 音频协议流专用结构
        /// <summary>
        /// The audio stream structs have no StructLayout attribute and marshal with default
        /// packing; AudioStreamProRes reads them with DataPack.ToStruct&lt;T&gt;.
        /// </summary>
        public struct AudioTotalByte
        {
            public int ConnectId;
            public int TotalBytes;
        }
        public struct AudioNotify
        {
            public int NotifyMsg;
            public AudioConnectMsg AudioConnect;
        }
        /// <summary>
        /// Default packing adds 3 bytes of padding after IsStart, so ChnNum starts at offset 12.
        /// </summary>
        public struct AudioConnectMsg
        {
            public int ConnectId;
            public int ConnectType;
            public Byte IsStart;
            public int ChnNum;
            public UInt32 IpAddr;
            public int Port;
            public int TransmitMethod;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxAudioChnNum)]
            public AudioChnMsg[] AudioChns;
        }
        public struct AudioChnMsg
        {
            public int IsInput;
            public int ChnIndex;
            public int SampleRate;
            public int SoundChnNum;
            public int SampleBit;
            public int EncodeType;
            public int FrameLength;
            public int TargetChnIndex;

        }
        #endregion


        /// <summary>
        /// Phonebook entry. The number and name fields are one byte longer than their limits to
        /// hold a terminating zero; 4 + 16 + 12 + 4 + 4 + 24 = 64 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct AddrElement
        {
            public int uniqueId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxNumberStrLen + 1)]
            public byte[] number;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxAddrName + 1)]//支持ANSI编码 中文最多显示11个
            public byte[] name;
            public int inBlackList;
            public int acceptMode; //0：按设置自动接听 1：自动接听 2：手动接听
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public byte[] reserve;
        }
        /// <summary>
        /// MaxSupportCallNum + 7 gives 8 reserved bytes, which bring the record to 64 bytes with
        /// the Int64 fields at offsets 8 and 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CallRcd
        {
            public int uniqueId;
            public UInt32 lastTime;
            public Int64 beginTime;
            public Int64 reserve1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxNumberStrLen + 1)]
            public byte[] remoteNumber;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxAddrName + 1)]
            public byte[] remoteName;
            public int directionIn;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxSupportCallNum + 7)]
            public byte[] reserve;
        }

        public enum CallState
        {
            CallStateIdle = 0,
            CallStateRing = 1,
            CallStateTalking = 2,
            CallStateDtmf = 128,
            CallStateCount = 129,
        }
        /// <summary>
        /// Pack = 4 keeps the two Int64 fields at offsets 48 and 56, for 64 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct CallInfo
        {
            public UInt32 sessionId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxAddrName + 1)]
            public byte[] remoteNam;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxNumberStrLen + 1)]
            public byte[] remoteNumber;
            public int directionIn;
            public int conferenceMode;
            public CallState callState;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] reserve;
            public Int64 beginTime;
            public Int64 timeCount;
        }
        #endregion
        #endregion
        #endregion
    }

}
