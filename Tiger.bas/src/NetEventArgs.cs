/*
 * Carries one received protocol packet to event handlers. The packet constructor copies the result
 * code, sender IP, tag, payload object and NetMsg header counters into settable properties. The
 * parameterless constructor leaves every property at its default, for callers that fill them
 * directly.
 */
using System;
using System.Net;

namespace Tiger.bas
{
    public class NetEventArgs : EventArgs
    {
        public Protocal.strCode Result { get; set; }
        public IPAddress IP { get; set; }
        public uint msg_src { get; set; }
        public short msg_tag { get; set; }
        public ushort msg_num { get; set; }
        public uint msg_buflen { get; set; }
        public object obj { get; set; }
        public ushort msg_totalnum { get; set; }
        public uint msg_totallen { get; set; }
        public byte msg_sub { get; set; }

        public NetEventArgs(Protocal.CorePackData packData)
        {
            Result = packData.result;
            IP = packData.IP;
            msg_src = packData.NetMsg.msg_src;
            msg_tag = packData.msg_tag;
            obj = packData.objData;
            msg_num = packData.NetMsg.msg_num;
            msg_buflen = packData.NetMsg.msg_buflen;
            msg_totalnum = packData.NetMsg.msg_totalnum;
            msg_totallen = packData.NetMsg.msg_totallen;
            msg_sub = packData.NetMsg.msg_sub;
        }

        public NetEventArgs()
        {
        }
    }
}
