/*
 * Wraps one IPv4 UDP socket that is used for both sending and receiving. UdpInit binds it to a
 * chosen local address and LocalPort, then starts a background thread. That thread copies each
 * datagram to its exact length and hands it, with the sender's endpoint, to
 * Protocal.AddDataToList1. UdpSend sends unicast to DevicePort, while MutilCastSend sends a
 * multicast group out of each detected interface address in turn and sends any other address once.
 * The socket field is shared by the sends and the receive loop, and UdpEnd clears it before
 * closing, which is how the loop learns to stop. Until UdpInit succeeds, sends do nothing.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace Tiger.bas.Core
{
    /// <summary>
    /// UDP 收发: one socket for unicast and multicast sends; every datagram received goes to
    /// Protocal.AddDataToList1.
    /// </summary>
    public class UDP
    {
        /// <summary>
        /// Port the devices listen on (unicast). Setting TIGER_DEVICE_PORT, default 5061.
        /// </summary>
        public static int DevicePort = ReadPort("TIGER_DEVICE_PORT", 5061);

        /// <summary>
        /// Port this side binds; 0 takes a free one, the devices answer to the sender's port.
        /// Setting TIGER_LOCAL_PORT, default 0.
        /// </summary>
        public static int LocalPort = ReadPort("TIGER_LOCAL_PORT", 0);

        /// <summary>
        /// The live socket, or null when none is open. Sends copy it to a local first, and the
        /// receive loop compares its own reference against it on every pass to know whether it is
        /// still the current one.
        /// </summary>
        private static Socket _socket;
        /// <summary>
        /// Receive thread started by UdpInit. UdpEnd waits up to one second for it and then drops
        /// the reference.
        /// </summary>
        private static Thread _recvThread;
        /// <summary>
        /// Only a recorded value: UdpInit stores the bound address here, and UdpSetLocalIP can
        /// overwrite it without rebinding the socket.
        /// </summary>
        private static IPAddress _localIP = IPAddress.Any;

        /// <summary>
        /// 本机通信接口IP: written into MsgSrc of every message sent.
        /// </summary>
        public static IPAddress LocalIP
        {
            get { return _localIP; }
        }

        internal static int ReadPort(string name, int defaultPort)
        {
            int port;
            string value = Environment.GetEnvironmentVariable(name);
            // A value that is unset, not numeric, or outside 0 to 65535 falls back to the default.
            // For example "70000" or "abc" gives defaultPort, and "0" gives 0.
            return int.TryParse(value, out port) && port >= 0 && port <= 65535 ? port : defaultPort;
        }

        public static bool UdpInit(IPAddress local)
        {
            // Any previous socket and thread are torn down first, so a repeated call replaces them
            // rather than adding a second receiver.
            UdpEnd();
            try
            {
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                socket.Bind(new IPEndPoint(local, LocalPort));
                // Broadcast sends are allowed, and outgoing multicast is also delivered back to
                // listeners on this host.
                socket.EnableBroadcast = true;
                socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastLoopback, true);
                // The fields are set only after the bind and every option succeed. On a
                // SocketException (for example a fixed LocalPort already in use) the method
                // returns false with _socket still null and no thread started.
                _socket = socket;
                _localIP = local;
            }
            catch (SocketException)
            {
                return false;
            }
            _recvThread = new Thread(RecvThread);
            _recvThread.Name = "UdpRecvThread";
            _recvThread.IsBackground = true;
            // The socket itself is the thread's state: the loop keeps that reference and stops
            // once _socket no longer points at it.
            _recvThread.Start(_socket);
            return true;
        }

        public static bool UdpEnd()
        {
            // _socket is cleared before Close, so the loop's identity check fails. A ReceiveFrom
            // blocked on the closed socket then ends with ObjectDisposedException, or with a
            // SocketException after which the check exits.
            Socket socket = _socket;
            _socket = null;
            if (socket != null)
            {
                socket.Close();
            }
            // The join is skipped when UdpEnd runs on the receive thread itself, which would
            // otherwise wait for itself. The method returns true in every case.
            if (_recvThread != null && _recvThread != Thread.CurrentThread)
            {
                // Waits at most one second. The thread is a background thread, so it does not keep
                // the process alive if it is still running.
                _recvThread.Join(1000);
            }
            _recvThread = null;
            return true;
        }

        private static void RecvThread(object state)
        {
            Socket socket = (Socket)state;
            // 65536 bytes covers any UDP payload, so no datagram is cut short. The same buffer is
            // reused for every receive.
            byte[] buffer = new byte[65536];
            while (_socket == socket)
            {
                // A fresh endpoint for each pass; ReceiveFrom overwrites it with the sender's
                // address and port.
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int len;
                try
                {
                    len = socket.ReceiveFrom(buffer, ref from);
                }
                catch (SocketException)
                {
                    // An error on one receive is skipped. The while condition then ends the loop
                    // if the socket has been replaced or cleared.
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                // Copied to an array of exactly len bytes because the buffer is overwritten by the
                // next receive.
                byte[] data = new byte[len];
                Array.Copy(buffer, data, len);
                Protocal.AddDataToList1((IPEndPoint)from, ref data, 0);
            }
        }

        public static bool UdpSend(IPAddress ip, ref byte[] data, int len)
        {
            // Sends the first len bytes of data to ip at DevicePort; the array is not changed.
            // Returns false when there is no socket, when ip is null, or when the send throws.
            Socket socket = _socket;
            if (socket == null || ip == null)
            {
                return false;
            }
            try
            {
                socket.SendTo(data, 0, len, SocketFlags.None, new IPEndPoint(ip, DevicePort));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A multicast group is sent out on every local interface, so devices on each network card
        /// (and on loopback) get it; any other address gets one plain send.
        /// </summary>
        public static void MutilCastSend(IPEndPoint multAddr, byte[] data, int len)
        {
            Socket socket = _socket;
            if (socket == null)
            {
                return;
            }
            byte first = multAddr.Address.GetAddressBytes()[0];
            if (first < 224 || first > 239)
            {
                try { socket.SendTo(data, 0, len, SocketFlags.None, multAddr); } catch (Exception) { }
                return;
            }
            ArrayList interfaces = new ArrayList();
            DectectNetInterface(ref interfaces);
            // DectectNetInterface appends triples (address, mask, name), so stepping by 3 visits
            // each address. Before each send, the outgoing multicast interface is switched to that
            // address. A failure on one interface is ignored and the next one is tried.
            for (int i = 0; i < interfaces.Count; i += 3)
            {
                try
                {
                    socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, ((IPAddress)interfaces[i]).GetAddressBytes());
                    socket.SendTo(data, 0, len, SocketFlags.None, multAddr);
                }
                catch (Exception)
                {
                }
            }
        }

        public static IPAddress GetLocalBandIP()
        {
            // Returns the same value as the LocalIP property.
            return _localIP;
        }

        /// <summary>
        /// 连接设备前设定本机所用接口IP (the socket stays bound where UdpInit bound it).
        /// </summary>
        public static void UdpSetLocalIP(IPAddress ip)
        {
            // A null ip is ignored and the previous address is kept.
            if (ip != null)
            {
                _localIP = ip;
            }
        }

        /// <summary>
        /// Fills list with one triple per IPv4 address of each working interface: address, mask,
        /// interface name.
        /// </summary>
        public static bool DectectNetInterface(ref ArrayList list)
        {
            try
            {
                // Interfaces that are Down are skipped, as are non-IPv4 addresses and addresses
                // without a mask. Entries are appended to whatever list already holds.
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == OperationalStatus.Down)
                    {
                        continue;
                    }
                    foreach (UnicastIPAddressInformation addr in ni.GetIPProperties().UnicastAddresses)
                    {
                        if (addr.Address.AddressFamily != AddressFamily.InterNetwork || addr.IPv4Mask == null)
                        {
                            continue;
                        }
                        list.Add(addr.Address);
                        list.Add(addr.IPv4Mask);
                        list.Add(ni.Name);
                    }
                }
            }
            catch (NetworkInformationException)
            {
                return false;
            }
            // Returns false on a NetworkInformationException or when list is empty. Entries that
            // were in list before the call also count toward a true result.
            return list.Count > 0;
        }
    }
}
