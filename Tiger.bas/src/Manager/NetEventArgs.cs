/*
 * Carries a decoded reply packet to event handlers. The constructor copies the result, address,
 * tag and object data from the packet, and the header counters from its NetMsg, so handlers need
 * nothing else from the packet. The parameterless constructor leaves every property at its
 * default.
 */
using System;
using System.Net;
using static Tiger.bas.Core.Protocal;
namespace Tiger.bas.Manager
{
    public class NetEventArgs : EventArgs
    {
        public StrCode Result { get; set; }
        public IPAddress Ip { get; set; }
        public uint MsgSrc { get; set; }
        public short MsgTag { get; set; }
        public ushort MsgNum { get; set; }
        public uint MsgBuflen { get; set; }
        /// <summary>
        /// Starts as the packet's object data. LogicDevice replaces it with the packet's SubType
        /// for licence-set replies.
        /// </summary>
        public object Obj { get; set; }
        //以下祢釛.
        public ushort MsgTotalnum { get; set; }
        public uint MsgTotallen { get; set; }
        public byte MsgSub { get; set; }

        public NetEventArgs(CorePackData packData)
        {
            this.Result = packData.Result;
            this.Ip = packData.Ip;
            this.MsgSrc = packData.NetMsg.MsgSrc;
            this.MsgTag = packData.MsgTag;
            this.Obj = packData.ObjData;
            this.MsgNum = packData.NetMsg.MsgNum;
            this.MsgBuflen = packData.NetMsg.MsgBuflen;
            this.MsgTotalnum = packData.NetMsg.MsgTotalnum;
            this.MsgTotallen = packData.NetMsg.MsgTotallen;
            this.MsgSub = packData.NetMsg.MsgSub;
        }

        public NetEventArgs()
            : base()
        { }
    }
}
