using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Tiger.bas.Core;
using Xunit;
using static Tiger.bas.Core.Protocal;

namespace Tiger.Tests
{
    // Tests that use the static UDP/Protocal layer share this collection, so they never run at once.
    [Collection("Device session")]
    public class BasSessionTests
    {
        [Fact]
        public void HeaderPacksTo32BytesWithCrc()
        {
            TagNetMsg msg = new TagNetMsg();
            Protocal.SetNetMsgHead(ref msg, 0, (byte)EInfoType.MsgGetDevReq, 0, 7, 1, 1, 0x1234);
            byte[] bytes = DataPack.ToBytes(msg);

            Assert.Equal(32, bytes.Length);
            // The first four bytes hold 32, the size of the packed header.
            Assert.Equal(32u, BitConverter.ToUInt32(bytes, 0));
            // Byte 16 is the message type; the loopback test below reads and rewrites it in the
            // same place.
            Assert.Equal(0x10, bytes[16]);
            Assert.Equal(7, BitConverter.ToUInt16(bytes, 18));
            // The value at offset 24 is what a reply carries back as ObjData (see the loopback
            // test).
            Assert.Equal(0x1234u, BitConverter.ToUInt32(bytes, 24));
            uint crc = BitConverter.ToUInt32(bytes, 28);
            // The CRC is computed with its own four bytes zeroed, so they are cleared before it is
            // recomputed over all 32 bytes.
            Array.Clear(bytes, 28, 4);
            Assert.Equal(DataPack.CalCrc32(bytes, 32), crc);
        }

        /// <summary>
        /// Sub 0 with packet 1 of 1 is a success, but packet 1 of 3 reads as Interrupt. Sub 1 gives
        /// Failure and sub 5 gives ErrorLicenceInvalid.
        /// </summary>
        [Theory]
        [InlineData(0, 1, 1, StrCode.Success)]
        [InlineData(0, 1, 3, StrCode.Interrupt)]
        [InlineData(1, 1, 1, StrCode.Failure)]
        [InlineData(5, 1, 1, StrCode.ErrorLicenceInvalid)]
        public void ReplyResultFollowsSubAndPacketNumbers(byte sub, ushort num, ushort total, StrCode expected)
        {
            TagNetMsg msg = new TagNetMsg();
            msg.MsgSub = sub;
            msg.MsgNum = num;
            msg.MsgTotalnum = total;
            Assert.Equal(expected, new CorePackData(ref msg).Result);
        }

        [Fact]
        public void DeviceAnswerOnLoopbackReachesProtocal()
        {
            using (Socket device = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // Port 0 lets the system pick a free port, and the next lines point UDP.DevicePort
                // at it so the protocol's sends reach this socket.
                device.Bind(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 0));
                device.ReceiveTimeout = 3000;
                int oldPort = UDP.DevicePort;
                UDP.DevicePort = ((IPEndPoint)device.LocalEndPoint).Port;
                Queue<CorePackData> queue = new Queue<CorePackData>();
                object locker = new object();
                Assert.True(UDP.UdpInit(IPAddress.Loopback));
                Protocal.ProtocalInit(queue, locker);
                try
                {
                    // the PC asks the device for its system mute state
                    Assert.True(Protocal.GetSysMute(IPAddress.Parse("127.0.0.2")));
                    byte[] buf = new byte[2048];
                    EndPoint pc = new IPEndPoint(IPAddress.Any, 0);
                    // ReceiveFrom fills pc with the sender's endpoint, so the answer goes back to
                    // the port the PC sends from.
                    int len = device.ReceiveFrom(buf, ref pc);
                    // A get request is the bare 32-byte header.
                    Assert.Equal(32, len);
                    Assert.Equal((byte)EInfoType.MsgSysmuteGetReq, buf[16]);

                    // the device answers to the sender: mute on, carried in MsgAck
                    buf[16] = (byte)EInfoType.MsgSysmuteGetRes;
                    BitConverter.GetBytes(1u).CopyTo(buf, 24);
                    device.SendTo(buf, 32, SocketFlags.None, pc);

                    CorePackData got = null;
                    // Polls up to 100 times at 30 ms, about 3 seconds, for the parsed reply to
                    // appear in the queue.
                    for (int i = 0; i < 100 && got == null; i++)
                    {
                        Thread.Sleep(30);
                        lock (queue)
                        {
                            if (queue.Count > 0) got = queue.Dequeue();
                        }
                    }
                    Assert.NotNull(got);
                    Assert.Equal(EInfoType.MsgSysmuteGetRes, got.MessageType);
                    Assert.Equal(IPAddress.Parse("127.0.0.2"), got.Ip);
                    // The 1 written at offset 24 comes back as ObjData.
                    Assert.Equal(1u, got.ObjData);
                }
                finally
                {
                    UDP.UdpEnd();
                    Protocal.ProtocalEnd();
                    UDP.DevicePort = oldPort;
                }
            }
        }
    }
}
