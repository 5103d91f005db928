// Stand-in for the DSP device: the networked audio processor that Tiger.app controls over UDP.
// No device is on these machines. This console program (run under Mono) listens on a loopback address other than
// 127.0.0.1 (127.0.0.1 is the program's offline "local device") on the device port, and on the search multicast
// group, and answers with Tiger.bas's own message structs: search, login/logout, keep-alive, topology download,
// parameter writes, presets, users, net config, serial, GPIO, licence, system mute, panel config, voice trace,
// reboot, meter reports (0x65 with MsgTag = a block's index and Int16 levels in 0.01 dB: per meter block the levels
// of its channels, per expander [gain reduction], compressor [gain reduction, output], AGC [input, output] and
// limiter [gain reduction, output] block its own meters) and its Dante card (versions, name, latency, network ports,
// channel names, receive subscriptions, the network's devices); its USB player/recorder and telephone line are in
// MediaTel.cs.
// It keeps what it is sent and computes every answer from what it holds.
// Usage: mono Tiger.DeviceStandIn.exe [--ip 127.0.0.2] [--port 5061] [--group 230.0.0.11] [--group-port 5061]
//   [--topokey N] [--topo file.dat] [--features 0x51] [--alias NAME] [--in 8] [--out 8] [--admin-password admin]
//   [--user-password user] [--licence 0|1|2] [--dante-peers "Stage-1=Mic1,Mic2;..."] [--parent PID]
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Tiger.bas.Configuration;
using Tiger.bas.Core;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;
using static Tiger.bas.Core.ParmControl;
using static Tiger.bas.Core.Protocal;
using static Tiger.bas.Core.SubDevice;

namespace Tiger.DeviceStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var opt = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < args.Length; i += 2)
                opt[args[i].TrimStart('-')] = args[i + 1];
            var dev = new Device(opt);
            dev.Start();
            new Thread(() => { string l; while ((l = Console.ReadLine()) != null) dev.Command(l); }) { IsBackground = true }.Start();
            int parent = opt.ContainsKey("parent") ? int.Parse(opt["parent"]) : 0;
            while (true)
            {
                Thread.Sleep(1000);
                if (parent != 0 && !Alive(parent))
                    return 0;
            }
        }

        private static bool Alive(int pid)
        {
            try { return !Process.GetProcessById(pid).HasExited; }
            catch (ArgumentException) { return false; }
        }
    }

    internal sealed class Session
    {
        public IPEndPoint Ep;
        public tagUserInfo User;
        public DateTime Seen;
        public byte[] Down;      // topology blob being downloaded by this client
        public uint Cookie;
        public byte[] Up;        // topology blob being uploaded into a scene by this client
        public byte[] Image;     // firmware image being sent by this client
    }

    internal sealed class Preset
    {
        public string Name;
        public byte[] Topo;      // topomatStruct_t.ToBytes()
        public bool Default;
    }

    internal sealed partial class Device
    {
        private const int SessionTimeoutSeconds = 6;
        private readonly object gate = new object();
        private readonly IPAddress ip;
        private readonly uint src;
        private readonly byte[] mac;
        private readonly UdpClient sock;
        private readonly Dictionary<string, string> opt;
        private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        private readonly Dictionary<int, Preset> presets = new Dictionary<int, Preset>();   // key (group<<4)+preset
        private readonly List<UserInfo_t> users = new List<UserInfo_t>();
        private readonly SerialInfo[] serials = new SerialInfo[3];
        private readonly Dictionary<int, MeterCustomCmd> traces = new Dictionary<int, MeterCustomCmd>();   // voice trace per mic channel
        private PanelCfgT[] panels = new PanelCfgT[0];
        private gpioinfo_t gpio;
        private NetCfgInfo netCfg;
        private topomatStruct_t topo;
        private byte[] factory;
        private string alias;
        private uint topokey, features, sysMute, cookies;
        private ushort inCount, outCount;
        private byte licence;
        private int scene = 1;   // the running scene, counted from 1
        private string danteName;      // the Dante card's own settings: name, receive latency (us), network ports
        private uint danteLatency;
        private DantelocalNet danteNet;
        private Dantelocal danteLocal;     // its receive and transmit channels with their names

        public Device(Dictionary<string, string> o)
        {
            opt = o;
            ip = IPAddress.Parse(Get("ip", "127.0.0.2"));
            src = BitConverter.ToUInt32(ip.GetAddressBytes(), 0);
            mac = new byte[] { 0x02, 0x00 }.Concat(ip.GetAddressBytes()).ToArray();
            alias = Get("alias", "Tiger StandIn");
            topokey = Get("topokey", null) != null ? Num(Get("topokey", null)) : BasicConfig.ModuleInfo.TopoKey;
            var mod = BasicConfig.ModuleInfo;
            inCount = (ushort)Num(Get("in", mod.InChnnNum.ToString()));
            outCount = (ushort)Num(Get("out", mod.OutChnnNum.ToString()));
            features = Get("features", null) != null ? Num(Get("features", null)) : FeaturesOf(mod);
            licence = (byte)Num(Get("licence", "0"));
            users.Add(new UserInfo_t(eUserType.USER_ADMIN, "admin", Get("admin-password", "admin")));
            users.Add(new UserInfo_t(eUserType.USER_OPERATOR, "user", Get("user-password", "user")));
            for (int i = 0; i < serials.Length; i++)
                serials[i] = new SerialInfo((uint)i, 9600, 0, 8, 1);     // ports are numbered from 0, as the program sends them
            gpio = new gpioinfo_t { MutexMask = new uint[16], GpioChan = new gpiochan_t[16] };
            for (int i = 0; i < 16; i++)
                gpio.GpioChan[i] = new gpiochan_t { Index = (uint)i, On = 1, Direct = i < 8 ? 0u : 1u, Trigger = gpioTrigType_e.RISING_EDGE, Buff = new byte[72] };
            netCfg = new NetCfgInfo(Ascii(ip.ToString()), Ascii("255.0.0.0"), Ascii("0.0.0.0"));
            Array.Copy(mac, netCfg.ncMac, mac.Length);

            string file = Get("topo", null);
            topo = file != null ? FileTopoConvert.FiletoTopomatStruct(file) : BuildTopology(topokey);
            if (!DataPack.CheckTopoValid(topo.TopoFileData))
                throw new ArgumentException("no valid topology in " + file);
            if (opt.ContainsKey("topokey"))
                topo.Topokey = topokey;
            else
                topokey = topo.Topokey;
            factory = topo.ToBytes();
            presets[0] = new Preset { Name = "Default", Topo = factory, Default = true };
            presets[scene] = new Preset { Name = "Preset " + scene, Topo = factory };   // the running scene is a stored one

            // the device's own entry in Tiger.bas's device list, which ParmControl.SetVertexResProc reads
            SubDevice.AddNetDevToList(DevInfo(), ip);
            InitMedia();
            InitDante();
            // exclusive: Mono's UdpClient(endpoint) sets SO_REUSEADDR, so a second stand-in on the same address would
            // bind as well and take this one's packets; now it fails to start instead
            sock = new UdpClient(AddressFamily.InterNetwork) { ExclusiveAddressUse = true };
            sock.Client.Bind(new IPEndPoint(ip, (int)Num(Get("port", "5061"))));
        }

        public void Start()
        {
            StartReceiver(sock);
            try
            {
                var group = IPAddress.Parse(Get("group", "230.0.0.11"));
                var g = new UdpClient();
                g.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                g.Client.Bind(new IPEndPoint(group, (int)Num(Get("group-port", "5061"))));
                g.JoinMulticastGroup(group, ip);
                StartReceiver(g);
                Log("search group " + g.Client.LocalEndPoint);
            }
            catch (Exception e)
            {
                Log("search group not available (" + e.Message + "); unicast search only");
            }
            new Thread(Tick) { IsBackground = true }.Start();
            Log(string.Format("ready {0} topokey {1} blocks {2} in {3} out {4} features 0x{5:X}", sock.Client.LocalEndPoint, topokey,
                topo.TopoFileData.VertexArray == null ? 0 : topo.TopoFileData.VertexArray.Length, inCount, outCount, features));
        }

        private void StartReceiver(UdpClient c)
        {
            new Thread(() =>
            {
                while (true)
                {
                    var ep = new IPEndPoint(IPAddress.Any, 0);
                    byte[] d;
                    try { d = c.Receive(ref ep); }
                    catch (SocketException) { continue; }
                    try { lock (gate) Handle(d, ep); }
                    catch (Exception e) { Log("error handling message 0x" + (d.Length > 16 ? d[16] : 0).ToString("X2") + " from " + ep + ": " + e); }
                }
            }) { IsBackground = true }.Start();
        }

        // Keep-alive about once a second and meter reports to every logged-in client; clients gone silent are dropped.
        private void Tick()
        {
            while (true)
            {
                Thread.Sleep(1000);
                lock (gate)
                {
                    foreach (var s in sessions.Values.ToList())
                    {
                        if ((DateTime.Now - s.Seen).TotalSeconds > SessionTimeoutSeconds)
                        {
                            sessions.Remove(s.Ep.ToString());
                            Log("session of " + s.User.Name + " at " + s.Ep + " expired");
                            continue;
                        }
                        Send(s.Ep, EInfoType.MsgKeepReq, 0, 0, DataPack.ToBytes(s.User));
                        SendMeters(s.Ep);
                    }
                    TickMedia();
                }
            }
        }

        private void Handle(byte[] d, IPEndPoint ep)
        {
            if (d.Length < Marshal.SizeOf(typeof(TagNetMsg.Header)))
                return;
            var m = new TagNetMsg();
            int pos = 0;
            m.FromBytes(d, ref pos);
            var type = (EInfoType)m.MsgType;
            Session s;
            sessions.TryGetValue(ep.ToString(), out s);
            if (s != null)
                s.Seen = DateTime.Now;
            if (type == EInfoType.MsgMultiNetCfgReq)
            {
                MultiNetCfg(ep, m);
                return;
            }
            if (s == null && type != EInfoType.MsgGetDevReq && type != EInfoType.MsgLoginReq)
            {
                // not logged in: only search and login are answered
                if (type != EInfoType.MsgSetVertexReq && type != EInfoType.MsgKeepRes && type != EInfoType.MsgLogoutReq)
                    Send(ep, type + 1, (byte)ESubType.MsgUserInvalid, m.MsgTag, null);
                return;
            }
            int tag = m.MsgTag, slot = tag & 0xff;
            switch (type)
            {
                case EInfoType.MsgGetDevReq:
                    Send(ep, EInfoType.MsgGetDevRes, 0, m.MsgTag, DataPack.ToBytes(DevInfo()));
                    break;
                case EInfoType.MsgLoginReq:
                    Login(ep, m);
                    break;
                case EInfoType.MsgLogoutReq:
                    sessions.Remove(ep.ToString());
                    Log("logout " + s.User.Name + " at " + ep);
                    Send(ep, EInfoType.MsgLogoutRes, 0, m.MsgTag, DataPack.ToBytes(s.User));
                    break;
                case EInfoType.MsgKeepRes:
                    break;
                case EInfoType.MsgPcTopoDownReq:
                    Download(s, m);
                    break;
                case EInfoType.MsgSetVertexReq:
                    SetVertex(s, m);
                    break;
                case EInfoType.MsgGetPresetReq:
                    Send(ep, EInfoType.MsgGetPresetRes, 0, (ushort)((m.MsgTag << 8) | scene), DataPack.ToBytes(GroupInfo(tag)));
                    break;
                case EInfoType.MsgSetPresetNameReq:
                    {
                        var p = (PresetInfoT)DataPack.ToStruct(m.msg_data, typeof(PresetInfoT));
                        Preset pr;
                        bool ok = presets.TryGetValue((p.GroupIndex << 4) + p.PresetIndex, out pr);
                        if (ok)
                            pr.Name = Str(p.PresetHeader.PresetName);
                        Send(ep, EInfoType.MsgSetPresetNameRes, ok ? (byte)0 : (byte)1, m.MsgTag, m.msg_data);
                        break;
                    }
                case EInfoType.MsgDspTopoManageReq:
                    TopoManage(ep, m);
                    break;
                case EInfoType.MsgPcTopoLoadReq:
                    {
                        Preset pr;
                        bool ok = presets.TryGetValue(slot, out pr);
                        if (ok)
                        {
                            topo = FromBytes(pr.Topo);
                            scene = slot & 0x0f;
                        }
                        Send(ep, EInfoType.MsgPcTopoLoadRes, ok ? (byte)0 : (byte)1, m.MsgTag, null);
                        Log("scene " + slot + " recalled: " + (ok ? "running, sessions end" : "refused"));
                        // the recalled scene restarts the DSP: the clients lose their session and log in again, which
                        // downloads the new topology (the program waits longer for keep-alives meanwhile)
                        if (ok)
                            new Thread(() => { Thread.Sleep(500); lock (gate) sessions.Clear(); }) { IsBackground = true }.Start();
                        break;
                    }
                case EInfoType.MsgPcTopoSaveReq:
                    {
                        Preset pr;
                        if (!presets.TryGetValue(slot, out pr))
                            presets[slot] = pr = new Preset { Name = "Preset " + (slot & 0x0f) };
                        pr.Topo = topo.ToBytes();
                        scene = slot & 0x0f;
                        Log("scene " + slot + " saved");
                        Send(ep, EInfoType.MsgPcTopoSaveRes, 0, m.MsgTag, null);
                        break;
                    }
                case EInfoType.MsgPcTopoRecoverReq:
                    {
                        Preset pr;
                        bool ok = presets.TryGetValue(slot, out pr);
                        if (ok)
                        {
                            pr.Topo = factory;
                            if ((slot & 0x0f) == scene)
                                topo = FromBytes(factory);
                        }
                        Send(ep, EInfoType.MsgPcTopoRecoverRes, ok ? (byte)0 : (byte)1, m.MsgTag, null);
                        break;
                    }
                case EInfoType.MsgPcTopoRecoverAllReq:
                    foreach (var pr in presets.Values)
                        pr.Topo = factory;
                    topo = FromBytes(factory);
                    Send(ep, EInfoType.MsgPcTopoRecoverAllRes, 0, m.MsgTag, null);
                    break;
                case EInfoType.MsgGetUserReq:
                    Send(ep, EInfoType.MsgGetUserRes, 0, m.MsgTag, Concat(users.Select(u => DataPack.ToBytes(u))));
                    break;
                case EInfoType.MsgSetUserReq:
                    SetUser(s, m);
                    break;
                case EInfoType.MsgGetNetcfgReq:
                    Send(ep, EInfoType.MsgGetNetcfgRes, 0, m.MsgTag, DataPack.ToBytes(netCfg));
                    break;
                case EInfoType.MsgSetNetcfgReq:
                    netCfg = (NetCfgInfo)DataPack.ToStruct(m.msg_data, typeof(NetCfgInfo));
                    Log("net config " + Str(netCfg.ncIP) + " / " + Str(netCfg.ncNetMask) + " / " + Str(netCfg.ncGateWay));
                    Send(ep, EInfoType.MsgSetNetcfgRes, 0, m.MsgTag, DataPack.ToBytes(netCfg));
                    break;
                case EInfoType.MsgSetAliasReq:
                    alias = Str(m.msg_data);
                    Log("alias " + alias);
                    Send(ep, EInfoType.MsgSetAliasRes, 0, m.MsgTag, m.msg_data);
                    break;
                case EInfoType.MsgGetSerialReq:
                    Send(ep, EInfoType.MsgGetSerialRes, 0, m.MsgTag, Concat(serials.Select(x => DataPack.ToBytes(x))));
                    break;
                case EInfoType.MsgSetSerialReq:
                    {
                        var x = (SerialInfo)DataPack.ToStruct(m.msg_data, typeof(SerialInfo));
                        bool ok = x.SerialNum < serials.Length;
                        if (ok)
                            serials[x.SerialNum] = x;
                        Log(string.Format("serial {0} = {1} {2}{3}{4}: {5}", x.SerialNum, x.Band, x.Data, "NOE"[Math.Min((int)x.Parity, 2)], x.Stop, ok ? "saved" : "refused"));
                        Send(ep, EInfoType.MsgSetSerialRes, ok ? (byte)0 : (byte)1, m.MsgTag, null);
                        break;
                    }
                case EInfoType.MsgGetGpioReq:
                    Send(ep, EInfoType.MsgGetGpioRes, 0, m.MsgTag, DataPack.ToBytes(gpio));
                    break;
                case EInfoType.MsgSetGpiochnReq:
                    {
                        var c = (gpiochan_t)DataPack.ToStruct(m.msg_data, typeof(gpiochan_t));
                        bool ok = c.Index < gpio.GpioChan.Length;
                        if (ok)
                            gpio.GpioChan[c.Index] = c;
                        Log(string.Format("gpio {0} on {1} direct {2} type 0x{3:X}: {4}", c.Index, c.On, c.Direct, c.Type, ok ? "saved" : "refused"));
                        Send(ep, EInfoType.MsgSetGpiochnRes, ok ? (byte)0 : (byte)1, m.MsgTag, m.msg_data);
                        break;
                    }
                case EInfoType.MsgRepGpioReq:
                    {
                        var levels = new byte[8];
                        for (int i = 0; i < levels.Length; i++)
                        {
                            var c = gpio.GpioChan[i];
                            levels[i] = c.On == 0 ? (byte)0 : c.Direct == 1 ? (byte)c.OutLevel : (byte)((gpio.NewStatus >> i) & 1);
                        }
                        Send(ep, EInfoType.MsgRepGpioRes, 0, m.MsgTag, levels);
                        break;
                    }
                case EInfoType.MsgGetLicenceReq:
                    Send(ep, EInfoType.MsgGetLicenceRes, 0, m.MsgTag, DataPack.ToBytes(new LicenceInfo(licence, 0)));
                    break;
                case EInfoType.MsgSetLicenceReq:
                    // this stand-in holds no licence keys: every key is refused
                    Log("licence key " + Str(m.msg_data) + ": refused");
                    Send(ep, EInfoType.MsgSetLicenceRes, (byte)ESubType.MsgLicenceInvalid, m.MsgTag, null);
                    break;
                case EInfoType.MsgSysmuteGetReq:
                    Send(ep, EInfoType.MsgSysmuteGetRes, 0, m.MsgTag, null, sysMute);
                    break;
                case EInfoType.MsgSysmuteSetReq:
                    sysMute = (uint)(m.MsgTag & 0xff);
                    Send(ep, EInfoType.MsgSysmuteSetRes, 0, m.MsgTag, null, sysMute);
                    break;
                case EInfoType.MsgPcTopoUpReq:
                    Upload(s, m);
                    break;
                case EInfoType.MsgPcImageUpReq:
                    Image(s, m);
                    break;
                case EInfoType.MsgDevRebootReq:
                    Reboot(ep, m);
                    break;
                case EInfoType.MsgDanteReq:
                    Dante(ep, m);
                    break;
                case EInfoType.MsgSetTraceReq:
                    {
                        var c = (MeterCustomCmd)DataPack.ToStruct(m.msg_data, typeof(MeterCustomCmd));
                        traces[c.chann] = c;
                        Log(string.Format("voice trace mic {0} auto 0x{1:X} priority {2} threshold {3}: saved", c.chann, c.autoTrace, c.priority, c.threshold));
                        Send(ep, EInfoType.MsgSetTraceRes, 0, m.MsgTag, null);
                        break;
                    }
                case EInfoType.MsgGetTraceReq:
                    {
                        MeterCustomCmd c;
                        if (!traces.TryGetValue(tag, out c))
                            c = new MeterCustomCmd(tag) { reserve = new byte[2], buffer = new byte[32], delaytime = 10, threshold = -40 };   // 1 s, -40 dBFS
                        Send(ep, EInfoType.MsgGetTraceRes, 0, m.MsgTag, DataPack.ToBytes(c));
                        break;
                    }
                case EInfoType.MsgGetPanelcfgReq:
                    Send(ep, EInfoType.MsgGetPanelcfgRes, 0, m.MsgTag, Concat(panels.Select(x => DataPack.ToBytes(x))));
                    break;
                case EInfoType.MsgSetPanelcfgReq:
                    {
                        panels = DataPack.ToArray<PanelCfgT>(m.msg_data, (uint)m.msg_data.Length);
                        Log("panel config " + string.Join(", ", panels.Select(x => "type " + x.type + " id " + x.id)));
                        Send(ep, EInfoType.MsgSetPanelcfgRes, 0, m.MsgTag, Concat(panels.Select(x => DataPack.ToBytes(x))));
                        break;
                    }
                default:
                    if (HandleMedia(s, m, type))
                        break;
                    Log("unhandled message 0x" + m.MsgType.ToString("X2") + " from " + ep);
                    break;
            }
        }

        // A reboot answers, then ends every session (the clients stop getting keep-alives) and starts from the scene
        // marked as default, as the device does when it comes up again.
        private void Reboot(IPEndPoint ep, TagNetMsg m)
        {
            Send(ep, EInfoType.MsgDevRebootRes, 0, m.MsgTag, null);
            Log("reboot: " + sessions.Count + " session(s) closed");
            sessions.Clear();
            var start = presets.FirstOrDefault(p => p.Value.Default);
            if (start.Value != null)
            {
                topo = FromBytes(start.Value.Topo);
                scene = start.Key & 0x0f;
            }
        }

        // The Dante card as it comes from the factory: its name from the device's MAC, 1 ms receive latency, the
        // primary port up on the device's own address, the secondary port down (switched mode), nothing waiting.
        private void InitDante()
        {
            danteName = "Tiger-" + BitConverter.ToString(mac, 3).Replace("-", "");
            danteLatency = 1000;
            danteNet = new DantelocalNet { Addrs = new[] { DanteAddr(0, ip, 1), DanteAddr(1, IPAddress.Any, 0) }, AddrIsRbtConf = new uint[2] };
            danteNet.RebootAddrs = (DanteLocalAddr[])danteNet.Addrs.Clone();
            // 16 receive and 16 transmit channels, numbered from 1 and named by their number ("01"); the card's
            // struct always holds 64 of each
            danteLocal = new Dantelocal { RxchannelNum = 16, TxchannelNum = 16, Rxchannel = new DanteRxChannel[DtChannelsNum], Txchannel = new DanteTxChannel[DtChannelsNum] };
            for (int i = 0; i < DtChannelsNum; i++)
            {
                danteLocal.Rxchannel[i] = new DanteRxChannel { Id = (byte)(i + 1), Reserve = new byte[4], ChannelName = Fixed((i + 1).ToString("00"), 16), SubDevice = new byte[16], SubChannel = new byte[16] };
                danteLocal.Txchannel[i] = new DanteTxChannel { Id = (byte)(i + 1), Enabled = 1, ChannelName = Fixed((i + 1).ToString("00"), 16) };
            }
        }

        private DanteLocalAddr DanteAddr(byte index, IPAddress a, byte up)
        {
            var m = (byte[])mac.Clone();
            m[5] += index;
            return new DanteLocalAddr { Index = index, DevMac = m, DevIp = a.GetAddressBytes(), DevMask = new byte[] { 255, 0, 0, 0 }, DevDns = new byte[4],
                DevGw = new byte[4], IsUp = up, Reserve = new byte[3], LinkSpeed = up == 1 ? 1000u : 0 };
        }

        // Dante requests (MsgSub = the EMsgDante request) are answered with the reply kind (request + 1) and MsgAck 0,
        // or a Dante error code. Port addresses and the redundancy mode wait for the card's reset (DtSysResetReq).
        private void Dante(IPEndPoint ep, TagNetMsg m)
        {
            var kind = (EMsgDante)m.MsgSub;
            byte[] data = m.msg_data;
            var err = EDanteAckType.AudSuccess;
            var ver = (Get("version", "V2.0.0").TrimStart('V', 'v') + ".0.0").Split('.').Select(x => int.TryParse(x, out int n) ? n : 0).ToArray();
            var v = new DanteVersion { Major = (byte)ver[0], Minor = (byte)ver[1], Bugfix = (ushort)ver[2] };
            ushort total = m.MsgTotalnum;
            switch (kind)
            {
                case EMsgDante.DtDevGetLocalReq:
                    {
                        // the local description with the card's name, in 1024-byte packets: the one asked for (MsgNum)
                        danteLocal.DevName = Fixed(danteName, 16);
                        danteLocal.Verison = Fixed(Get("version", "V2.0.0"), 16);
                        byte[] all = DataPack.ToBytes(danteLocal);
                        total = (ushort)((all.Length + MsgDataLen - 1) / MsgDataLen);
                        data = all.Skip(m.MsgNum * MsgDataLen).Take(MsgDataLen).ToArray();
                        break;
                    }
                case EMsgDante.DtDevRxchannelRenameReq:
                case EMsgDante.DtDevTxchannelRenameReq:
                    {
                        // a channel of the card (by its Id) takes the name it is sent; an unknown Id or an empty name is refused
                        bool rx = kind == EMsgDante.DtDevRxchannelRenameReq;
                        byte id = data[0];
                        string name = Str(rx ? ((DanteRxChannel)DataPack.ToStruct(data, typeof(DanteRxChannel))).ChannelName : ((DanteTxChannel)DataPack.ToStruct(data, typeof(DanteTxChannel))).ChannelName);
                        int i = id - 1;
                        if (i >= 0 && i < (rx ? danteLocal.RxchannelNum : danteLocal.TxchannelNum) && name.Length > 0)
                        {
                            if (rx)
                                danteLocal.Rxchannel[i].ChannelName = Fixed(name, 16);
                            else
                                danteLocal.Txchannel[i].ChannelName = Fixed(name, 16);
                        }
                        else
                            err = EDanteAckType.AudErrInvalidparameter;
                        Log(string.Format("dante {0} channel {1} {2}: {3}", rx ? "rx" : "tx", id, name, err == 0 ? "saved" : "refused"));
                        if (i >= 0 && i < DtChannelsNum)
                            data = rx ? DataPack.ToBytes(danteLocal.Rxchannel[i]) : DataPack.ToBytes(danteLocal.Txchannel[i]);
                        break;
                    }
                case EMsgDante.DtManfVersionsStatusReq:
                    data = DataPack.ToBytes(new DanteManfVersionsStatus { ManuId = new ManufacturerId { Data = new byte[8] }, ManufacturerName = Fixed("Tiger", 128),
                        MId = new ModelId { Data = new byte[8] }, ModelName = Fixed("StandIn", 128), SerId = new SerialId { Data = mac.Concat(new byte[2]).ToArray() },
                        ModelVesion = v, SwVesion = v, FwVesion = v, ModelVersionString = Fixed(Get("version", "V2.0.0"), 128) });
                    break;
                case EMsgDante.DtVersionsStatusReq:
                    data = DataPack.ToBytes(new DanteOfeVersion { SwVersion = v, FwVersion = v, ApiVersion = v, UbootVersion = v, ModId = new byte[8], ModelName = Fixed("StandIn", 128) });
                    break;
                case EMsgDante.DtInterfaceStatusReq:
                    data = DataPack.ToBytes(danteNet);
                    break;
                case EMsgDante.DtGetRxLatencyReq:
                    data = DataPack.ToBytes(new DanteRxLatency { Latency = danteLatency });
                    break;
                case EMsgDante.DtSetRxLatencyReq:
                    {
                        uint l = ((DanteRxLatency)DataPack.ToStruct(data, typeof(DanteRxLatency))).Latency;
                        if (new uint[] { 250, 500, 1000, 2000, 5000 }.Contains(l))
                            danteLatency = l;
                        else
                            err = EDanteAckType.AudErrRange;
                        Log("dante latency " + l + ": " + (err == 0 ? "saved" : "refused"));
                        break;
                    }
                case EMsgDante.DtGetDeviceNameReq:
                    data = Fixed(danteName, 32);
                    break;
                case EMsgDante.DtDevSetDeviceNameReq:
                    {
                        string name = Str(data);
                        if (name.Length > 0 && name.All(c => c < 128 && (char.IsLetterOrDigit(c) || c == '-')))
                            danteName = name;
                        else
                            err = EDanteAckType.AudErrInvalidparameter;
                        Log("dante name " + name + ": " + (err == 0 ? "saved" : "refused"));
                        data = Encoding.UTF8.GetBytes(danteName);
                        break;
                    }
                case EMsgDante.DtDevSetDeviceIpReq:
                    {
                        var a = (DanteLocalAddr)DataPack.ToStruct(data, typeof(DanteLocalAddr));
                        if (a.Index < 2)
                        {
                            var cur = danteNet.Addrs[a.Index];
                            if (a.Dynamic == 0)
                            {
                                cur.DevIp = a.DevIp;
                                cur.DevMask = a.DevMask;
                                cur.DevGw = a.DevGw;
                                cur.DevDns = a.DevDns;
                            }
                            cur.Dynamic = a.Dynamic;
                            danteNet.RebootAddrs[a.Index] = cur;
                            danteNet.AddrIsRbtConf[a.Index] = 1;
                            data = DataPack.ToBytes(cur);
                        }
                        else
                            err = EDanteAckType.AudErrInvalidparameter;
                        Log(string.Format("dante port {0} {1}: {2}", a.Index, a.Dynamic == 1 ? "automatic" : new IPAddress(a.DevIp ?? new byte[4]).ToString(), err == 0 ? "waits for reset" : "refused"));
                        break;
                    }
                case EMsgDante.DtDevSetDeviceRedundancyReq:
                    danteNet.RebootMode = BitConverter.ToUInt32(data, 0);
                    danteNet.ModeIsRbtConf = danteNet.RebootMode != danteNet.Mode ? 1u : 0;
                    Log("dante redundancy " + danteNet.RebootMode + ": waits for reset");
                    break;
                case EMsgDante.DtSysResetReq:
                    for (int i = 0; i < 2; i++)
                        if (danteNet.AddrIsRbtConf[i] == 1)
                            danteNet.Addrs[i] = danteNet.RebootAddrs[i];
                    if (danteNet.ModeIsRbtConf == 1)
                        danteNet.Mode = danteNet.RebootMode;
                    danteNet.AddrIsRbtConf = new uint[2];
                    danteNet.ModeIsRbtConf = 0;
                    Log("dante reset: port 0 " + new IPAddress(danteNet.Addrs[0].DevIp) + " mode " + danteNet.Mode);
                    break;
                case EMsgDante.DtClearConfigReq:
                    InitDante();
                    Log("dante config cleared");
                    break;
                case EMsgDante.DtNetGetDeviceReq:
                    {
                        // the Dante network's devices, this card first: a DanteDevice record of three 1024-byte
                        // packets each; the packet asked for (MsgNum)
                        byte[] all = Concat(DanteNetwork().Select(d => DataPack.ToBytes(DanteDeviceRecord(d.Key, d.Value))));
                        total = Packets(all.Length);
                        data = all.Skip(m.MsgNum * MsgDataLen).Take(MsgDataLen).ToArray();
                        break;
                    }
                case EMsgDante.DtGetRxChannelsReq:
                    // the card's receive channels with their subscriptions, 8 a packet: the one asked for (MsgNum)
                    total = (ushort)((danteLocal.RxchannelNum + 7) / 8);
                    data = Concat(danteLocal.Rxchannel.Take(danteLocal.RxchannelNum).Skip(m.MsgNum * 8).Take(8).Select(c => DataPack.ToBytes(c)));
                    break;
                case EMsgDante.DtDevSetRoutingReq:
                    data = DanteRoute(data, ref err);
                    break;
                default:
                    err = EDanteAckType.AudErrNotsupported;
                    data = null;
                    Log("dante request " + kind + ": not supported");
                    break;
            }
            // answered to the asker's address (MsgSrc), which the program checks on the device list and receive channels
            Send(ep, EInfoType.MsgDanteRes, (byte)(m.MsgSub + 1), m.MsgTag, data, (uint)err, m.MsgNum, total, 0, m.MsgSrc);
            // a changed subscription is told to every client (MsgAck = what changed), which then asks for the
            // receive channels again
            if (kind == EMsgDante.DtDevSetRoutingReq && err == EDanteAckType.AudSuccess)
                foreach (var o in sessions.Values)
                    Send(o.Ep, EInfoType.MsgDanteRes, (byte)EMsgDante.DtCheckChangedRes, 0, null, (uint)EMsgDtChange.DtChangedRxchannels);
        }

        // A receive channel (by its Id) subscribes to the transmit channel it is sent (Status 1: SubDevice, SubChannel)
        // or drops its subscription (Status 0); an unknown Id is refused. Returns the channel as it is now.
        private byte[] DanteRoute(byte[] data, ref EDanteAckType err)
        {
            var r = (DanteRxChannel)DataPack.ToStruct(data, typeof(DanteRxChannel));
            int i = r.Id - 1;
            if (i < 0 || i >= danteLocal.RxchannelNum)
            {
                err = EDanteAckType.AudErrInvalidparameter;
                Log("dante route rx " + r.Id + ": refused");
                return data;
            }
            var c = danteLocal.Rxchannel[i];
            c.Status = r.Status;
            c.SubDevice = r.Status != 0 ? Fixed(Str(r.SubDevice), 16) : new byte[16];
            c.SubChannel = r.Status != 0 ? Fixed(Str(r.SubChannel), 16) : new byte[16];
            danteLocal.Rxchannel[i] = c;
            Log(string.Format("dante route rx {0} <- {1}: saved", r.Id, r.Status != 0 ? Str(c.SubChannel) + "@" + Str(c.SubDevice) : "none"));
            return DataPack.ToBytes(c);
        }

        // The Dante network as the card sees it: the card itself with its transmit channels, then the devices of
        // --dante-peers "Stage-1=Mic1,Mic2;Lectern=Mic" (name = its transmit channels).
        private IEnumerable<KeyValuePair<string, string[]>> DanteNetwork()
        {
            yield return new KeyValuePair<string, string[]>(danteName, danteLocal.Txchannel.Take(danteLocal.TxchannelNum).Select(c => Str(c.ChannelName)).ToArray());
            foreach (string peer in Get("dante-peers", "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = peer.Split('=');
                yield return new KeyValuePair<string, string[]>(p[0].Trim(), p.Length > 1 ? p[1].Split(',').Select(x => x.Trim()).ToArray() : new string[0]);
            }
        }

        private static DanteDevice DanteDeviceRecord(string name, string[] tx)
        {
            var d = new DanteDevice { Nchannels = (byte)Math.Min(tx.Length, DtChannelsNum), Reserve = new byte[735], DevName = Fixed(name, 32), TxChannel = new DanteOtherTxChannel[DtChannelsNum] };
            for (int i = 0; i < DtChannelsNum; i++)
                d.TxChannel[i] = new DanteOtherTxChannel { id = (byte)(i + 1), enabled = (byte)(i < tx.Length ? 1 : 0), ChannelName = Fixed(i < tx.Length ? tx[i] : "", 32) };
            return d;
        }

        // Net config sent to the search group (device list "change IP"): taken only by the device whose MAC it names,
        // with a user's name and password; no login needed.
        private void MultiNetCfg(IPEndPoint ep, TagNetMsg m)
        {
            var req = (ModNetConf)DataPack.ToStruct(m.msg_data, typeof(ModNetConf));
            if (req.Netcfg.ncMac == null || !req.Netcfg.ncMac.Take(6).SequenceEqual(netCfg.ncMac.Take(6)))
                return;
            string name = Str(req.User.UserName), pwd = Str(req.User.Password);
            bool ok = users.Any(u => u.Name == name && u.pwd == pwd);
            if (ok)
                netCfg = req.Netcfg;
            Log("multicast net config " + Str(req.Netcfg.ncIP) + " / " + Str(req.Netcfg.ncNetMask) + " / " + Str(req.Netcfg.ncGateWay) + ": " + (ok ? "saved" : "refused"));
            Send(ep, EInfoType.MsgMultiNetCfgRes, ok ? (byte)0 : (byte)ESubType.MsgUserInvalid, m.MsgTag, DataPack.ToBytes(req));
        }

        private void Login(IPEndPoint ep, TagNetMsg m)
        {
            var req = (tagUserInfo)DataPack.ToStruct(m.msg_data, typeof(tagUserInfo));
            string name = req.Name, pwd = req.pwd;
            int i = users.FindIndex(u => u.Name == name);
            byte sub;
            if (i < 0)
                sub = (byte)ESubType.MsgUserInvalid;
            else if (users[i].pwd != pwd)
                sub = (byte)ESubType.LinuxFileFail;
            else if (sessions.Values.Any(x => x.User.Name == name && !x.Ep.Equals(ep)))
                sub = (byte)ESubType.LinuxSysBusy;
            else
                sub = 0;
            Log("login " + name + " from " + ep + ": " + (sub == 0 ? "ok" : "refused " + sub));
            if (sub != 0)
            {
                Send(ep, EInfoType.MsgLoginRes, sub, m.MsgTag, null);
                return;
            }
            var user = new tagUserInfo(users[i].UserType, users[i].UserName, users[i].Password, req.ClientAddr) { IsOnLine = 1 };
            sessions[ep.ToString()] = new Session { Ep = ep, User = user, Seen = DateTime.Now };
            Send(ep, EInfoType.MsgLoginRes, 0, m.MsgTag, DataPack.ToBytes(user));
        }

        // Topology download (bas.md 3.5): header packet 0, then packet k for each ack k, MsgAck = cookie of this transfer.
        private void Download(Session s, TagNetMsg m)
        {
            if (m.MsgNum == 0)
            {
                s.Down = topo.ToBytes();
                s.Cookie = ++cookies;
                Send(s.Ep, EInfoType.MsgPcTopoDownRes, 0, (ushort)scene, null, s.Cookie, 0, Packets(s.Down.Length), (uint)s.Down.Length);
                return;
            }
            if (s.Down == null || m.MsgAck != s.Cookie)
            {
                Send(s.Ep, EInfoType.MsgPcTopoDownRes, (byte)ESubType.LinuxFileFail, m.MsgTag, null);
                return;
            }
            ushort total = Packets(s.Down.Length);
            if (m.MsgNum > total)
            {
                s.Down = null;      // last ack: transfer done
                return;
            }
            int off = (m.MsgNum - 1) * MsgDataLen;
            var chunk = new byte[Math.Min(MsgDataLen, s.Down.Length - off)];
            Array.Copy(s.Down, off, chunk, 0, chunk.Length);
            Send(s.Ep, EInfoType.MsgPcTopoDownRes, 0, (ushort)scene, chunk, s.Cookie, m.MsgNum, total, (uint)s.Down.Length);
        }

        // Scene upload (a .dat file into scene MsgTag = (group << 4) + preset): header packet 0 carries the total length,
        // packets 1..total the data; each is acknowledged with its number. The last stores the topology in the scene
        // (and runs it when that scene is running) if it is valid and made for this device's topokey (MsgAck). Only an
        // admin's session may upload (the program gives only admins the scene menu): an operator's is refused.
        private void Upload(Session s, TagNetMsg m)
        {
            int slot = m.MsgTag;
            if (m.MsgNum == 0)
            {
                s.Up = m.MsgAck == topokey && s.User.UserType == eUserType.USER_ADMIN ? new byte[m.MsgTotallen] : null;
                Log(string.Format("scene {0} upload of {1} bytes for topokey {2}: {3}", slot, m.MsgTotallen, m.MsgAck, s.Up == null ? "refused" : "started"));
                Send(s.Ep, EInfoType.MsgPcTopoUpRes, s.Up == null ? (byte)1 : (byte)0, m.MsgTag, null, m.MsgAck, 0, m.MsgTotalnum);
                return;
            }
            int off = (m.MsgNum - 1) * MsgDataLen;
            if (s.Up == null || off + m.MsgBuflen > s.Up.Length)
            {
                Send(s.Ep, EInfoType.MsgPcTopoUpRes, 1, m.MsgTag, null, m.MsgAck, m.MsgNum, m.MsgTotalnum);
                return;
            }
            Array.Copy(m.msg_data, 0, s.Up, off, (int)m.MsgBuflen);
            bool ok = true;
            if (m.MsgNum == m.MsgTotalnum)
            {
                var t = FromBytes(s.Up);
                ok = DataPack.CheckTopoValid(t.TopoFileData);
                if (ok)
                {
                    Preset pr;
                    if (!presets.TryGetValue(slot, out pr))
                        presets[slot] = pr = new Preset { Name = "Preset " + (slot & 0x0f) };
                    pr.Topo = s.Up;
                    if ((slot & 0x0f) == scene)
                        topo = t;
                }
                Log("scene " + slot + " uploaded " + s.Up.Length + " bytes: " + (ok ? "stored" : "refused"));
                s.Up = null;
            }
            Send(s.Ep, EInfoType.MsgPcTopoUpRes, ok ? (byte)0 : (byte)1, m.MsgTag, null, m.MsgAck, m.MsgNum, m.MsgTotalnum);
        }

        // Firmware image: packets 0..total-1, each acknowledged with its number. The stand-in runs no firmware: it
        // keeps the image only to report its size and CRC once the last packet is in, then reports the update done.
        private void Image(Session s, TagNetMsg m)
        {
            if (m.MsgNum == 0)
                s.Image = new byte[m.MsgTotallen];
            int off = m.MsgNum * MsgDataLen;
            bool ok = s.Image != null && off + m.MsgBuflen <= s.Image.Length;
            if (ok)
                Array.Copy(m.msg_data, 0, s.Image, off, (int)m.MsgBuflen);
            if (ok && m.MsgNum + 1 >= m.MsgTotalnum)
            {
                Log(string.Format("firmware image {0} bytes crc 0x{1:X8}: received", s.Image.Length, DataPack.CalCrc32(s.Image, (uint)s.Image.Length)));
                s.Image = null;
                Send(s.Ep, EInfoType.MsgPcImageUpRes, 0, m.MsgTag, null, m.MsgAck, m.MsgNum, m.MsgTotalnum);
                Send(s.Ep, EInfoType.MsgDevUpdateRes, 0, m.MsgTag, null);     // the update is done
                return;
            }
            Send(s.Ep, EInfoType.MsgPcImageUpRes, ok ? (byte)0 : (byte)1, m.MsgTag, null, m.MsgAck, m.MsgNum, m.MsgTotalnum);
        }

        private static ushort Packets(int len)
        {
            return (ushort)((len + MsgDataLen - 1) / MsgDataLen);
        }

        // Applies cmd_data to the held topology; other logged-in clients get the change as 0x61 (MsgSrc = the writer).
        private void SetVertex(Session s, TagNetMsg m)
        {
            var cmd = new cmd_data();
            int pos = 0;
            cmd.FromBytes(m.msg_data, ref pos);
            bool ok = m.MsgAck == topo.Topokey && ParmControl.SetVertexResProc(ref topo.TopoFileData, ip, cmd);
            Log(string.Format("set block {0} item {1} = [{2}]: {3}", cmd.index, cmd.item, string.Join(",", cmd.value), ok ? "applied" : "refused"));
            if (!ok)
            {
                Send(s.Ep, EInfoType.MsgSetVertexRes, (byte)ESubType.LinuxFileFail, m.MsgTag, m.msg_data);
                return;
            }
            foreach (var o in sessions.Values.Where(x => x != s))
                Send(o.Ep, EInfoType.MsgSetVertexRes, 0, m.MsgTag, m.msg_data, 0, 0, 0, 0, m.MsgSrc);
        }

        private void TopoManage(IPEndPoint ep, TagNetMsg m)
        {
            var action = (EDSPTopoAction)m.MsgSub;
            if (action == EDSPTopoAction.DSP_TOPO_GET)
            {
                var list = presets.OrderBy(p => p.Key).Select(p => DataPack.ToBytes(Info(p.Key, p.Value)));
                // packet m.MsgNum (0: the program starts its list afresh) of one; MsgTag names the running scene
                Send(ep, EInfoType.MsgDspTopoManageRes, m.MsgSub, (ushort)scene, Concat(list), 0, m.MsgNum, 1);
                return;
            }
            var req = (PresetInfo)DataPack.ToStruct(m.msg_data, typeof(PresetInfo));
            int key = (req.GroupIndex << 4) + req.PresetIndex;
            Preset pr;
            bool ok = presets.TryGetValue(key, out pr);
            switch (action)
            {
                case EDSPTopoAction.DSP_TOPO_ADD:
                    // the device picks the number: the first free one of the request's group
                    key = Enumerable.Range(req.GroupIndex << 4, 16).Where(k => !presets.ContainsKey(k)).DefaultIfEmpty(-1).First();
                    ok = key >= 0;
                    if (ok)
                        presets[key] = pr = new Preset { Name = Str(req.PresetName), Topo = topo.ToBytes() };
                    break;
                case EDSPTopoAction.DSP_TOPO_DELETE:
                    ok = ok && key != (scene & 0x0f);
                    if (ok)
                        presets.Remove(key);
                    break;
                case EDSPTopoAction.DSP_TOPO_SET_PRESET_NAME:
                    if (ok)
                    {
                        pr.Name = Str(req.PresetName);
                        if (req.DefaultStartUp != 0)
                            foreach (var x in presets.Values)
                                x.Default = x == pr;
                    }
                    break;
            }
            Log(string.Format("scene {0} {1} \"{2}\": {3}", action, key, Str(req.PresetName), ok ? "done" : "refused"));
            Send(ep, EInfoType.MsgDspTopoManageRes, ok ? m.MsgSub : (byte)1, m.MsgTag, ok && pr != null ? DataPack.ToBytes(Info(key, pr)) : m.msg_data, 0, 1, 1);
        }

        private void SetUser(Session s, TagNetMsg m)
        {
            var us = (UserSet_t)DataPack.ToStruct(m.msg_data, typeof(UserSet_t));
            string oldName = us.OldUser.Name, newName = us.NewUser.Name;
            int i = users.FindIndex(u => u.Name == oldName);
            bool ok = s.User.UserType == eUserType.USER_ADMIN;
            switch (us.Type)
            {
                case UserSet_e.ADD_USER:
                    ok = ok && newName.Length > 0 && users.All(u => u.Name != newName) && users.Count < 10;
                    if (ok)
                        users.Add(us.NewUser);
                    break;
                case UserSet_e.MOD_USER:
                    ok = ok && i >= 0 && (newName == oldName || users.All(u => u.Name != newName));
                    if (ok)
                        users[i] = us.NewUser;
                    break;
                case UserSet_e.DEL_USER:
                    ok = ok && i >= 0 && users[i].UserType != eUserType.USER_ADMIN;
                    if (ok)
                        users.RemoveAt(i);
                    break;
            }
            Log(string.Format("user {0} {1}: {2}", us.Type, us.Type == UserSet_e.DEL_USER ? oldName : newName, ok ? "done" : "refused"));
            Send(s.Ep, EInfoType.MsgSetUserRes, ok ? (byte)0 : (byte)ESubType.MsgUserInvalid, m.MsgTag, m.msg_data);
        }

        // One 0x65 report per meter block (MsgTag = its block index): level of each metered channel, inputs then
        // outputs, in 0.01 dB, from the held channel gains (floor -86 dB when muted or absent); the channels are the
        // first input and output blocks in the topology's order (after them come the USB and telephone ones).
        // Then one per expander, compressor, AGC and limiter block (MsgTag = its block index): its meters (Dynamics).
        private void SendMeters(IPEndPoint ep)
        {
            var verts = topo.TopoFileData.VertexArray;
            if (verts == null)
                return;
            var ins = verts.Where(v => v.PType == tagProcerType.emInputCtrl)
                .Take(inCount)
                .Select(v => (InputCtrl_t)DataPack.ToStruct(v.ProcrAttr, typeof(InputCtrl_t))).Select(c => c.Mute == 0 ? c.ChanGain : -8600).ToList();
            var outs = verts.Where(v => v.PType == tagProcerType.emOutputCtrl).Take(outCount)
                .Select(v => (OutputCtrl_t)DataPack.ToStruct(v.ProcrAttr, typeof(OutputCtrl_t))).Select(c => c.Mute == 0 ? c.ChanGain : -8600).ToList();
            var gains = ins.Concat(outs).ToList();
            foreach (var v in verts.Where(v => v.PType == tagProcerType.emMeter))
            {
                var meter = (Meter_t)DataPack.ToStruct(v.ProcrAttr, typeof(Meter_t));
                var levels = new byte[(meter.InputNum != 0 ? meter.InputNum : gains.Count) * 2];
                for (int i = 0; i < levels.Length / 2; i++)
                {
                    short level = -8600;
                    if (i < gains.Count)
                        level = (short)Math.Max(-8600, Math.Min(300, (int)gains[i]));
                    BitConverter.GetBytes(level).CopyTo(levels, i * 2);
                }
                Send(ep, EInfoType.MsgLevelReportRes, 0, v.PIndex, levels);
            }
            foreach (var kind in new[] { tagProcerType.emExpand, tagProcerType.emCompressor, tagProcerType.emAGC, tagProcerType.emLimiter })
            {
                var blocks = verts.Where(v => v.PType == kind).ToList();
                var chans = kind == tagProcerType.emLimiter ? outs : ins;
                for (int n = 0; n < blocks.Count && n < chans.Count; n++)
                    Send(ep, EInfoType.MsgLevelReportRes, 0, blocks[n].PIndex, Dynamics(blocks[n], chans[n])
                        .SelectMany(l => BitConverter.GetBytes((short)Math.Max(-8600, Math.Min(300, l)))).ToArray());
            }
        }

        // A dynamics block's meters at the level x of its channel (the n-th expander, compressor or AGC is on input n,
        // the n-th limiter on output n), all in 0.01 dB, in the order Tiger.bas's MeterLevelReportProcess reads them,
        // through the block's curve as the program draws it; a bypassed block reduces nothing:
        // expander [gain reduction: (x - threshold) * (ratio - 1) below its threshold],
        // compressor [gain reduction: (x - threshold) * (1 / ratio - 1) above its threshold; output: x + reduction + gain],
        // AGC [input x; output: target + (x - target) / ratio from its threshold up, x below it],
        // limiter [gain reduction: threshold - x above its threshold; output: x + reduction].
        private static int[] Dynamics(AudProcr_t v, int x)
        {
            switch (v.PType)
            {
                case tagProcerType.emExpand:     // threshold 0.01 dB, ratio 0.01 (100 is 1:1)
                    var e = (Expander_t)DataPack.ToStruct(v.ProcrAttr, typeof(Expander_t));
                    return new[] { e.ByPass != 0 || x >= e.EThresHold ? 0 : (x - e.EThresHold) * (e.ERatio - 100) / 100 };
                case tagProcerType.emCompressor: // threshold 0.1 dB, ratio 0.1, gain 0.01 dB
                    var c = (Compressor_t)DataPack.ToStruct(v.ProcrAttr, typeof(Compressor_t));
                    int cr = c.ByPass != 0 || x <= c.CThresHold * 10 ? 0 : (c.CThresHold * 10 - x) * (c.CRatio - 10) / Math.Max(10, c.CRatio);
                    return new[] { cr, x + cr + (c.ByPass != 0 ? 0 : c.CGain) };
                case tagProcerType.emAGC:        // threshold and target 0.01 dB, ratio 0.1
                    var a = (AGC_t)DataPack.ToStruct(v.ProcrAttr, typeof(AGC_t));
                    return new[] { x, a.ByPass != 0 || x < a.ThreshHold ? x : a.TargetLevel + (x - a.TargetLevel) * 10 / Math.Max(10, a.Ratio) };
                default:                         // limiter: threshold 0.1 dB
                    var l = (Limiter_t)DataPack.ToStruct(v.ProcrAttr, typeof(Limiter_t));
                    int lr = l.ByPass != 0 ? 0 : Math.Min(0, l.LThresHold * 10 - x);
                    return new[] { lr, x + lr };
            }
        }

        private AudDev_t DevInfo()
        {
            var none = new nc_info_t { ncName = new byte[12], ncMac = new byte[6], ncIP = new byte[16] };
            var card = new nc_info_t { ncName = Fixed("eth0", 12), ncStatus = 1, ncMac = mac, ncIP = Fixed(ip.ToString(), 16) };
            var ser = new Serial_t[3];
            for (int i = 0; i < 3; i++)
                ser[i] = new Serial_t((int)serials[i].SerialNum, (int)serials[i].Band, serials[i].Parity, serials[i].Data, serials[i].Stop);
            ser[0].BaudRate = (int)features;     // the program reads Serial[0].BaudRate as the feature bit mask
            return new AudDev_t
            {
                MCSoftVer = Fixed(Get("version", "V2.0.0"), 16),
                AudioProc = new[] { inCount, outCount },
                NetCardArray = new[] { card, none },
                netcfginfo = netCfg,
                topokey = topokey,
                Serial = ser,
                MCAlias = Fixed(alias, 16),
                SerialNo = Fixed("SN" + BitConverter.ToString(mac).Replace("-", ""), 32),
                DanteChannNum = (features & 1u << 19) != 0 ? new short[] { 16, 16 } : new short[2],   // the Dante card's receive and transmit channels
                NetChannNum = new short[2],
            };
        }

        private GroupPresetInfoT GroupInfo(int group)
        {
            var g = new GroupPresetInfoT { GroupIndex = (byte)group, Reserve = new byte[3], GroupName = Fixed("Group " + group, 16), PresetInfo = new PresetInfoT[9] };
            for (int i = 0; i < 9; i++)
            {
                Preset pr;
                bool has = presets.TryGetValue((group << 4) + i, out pr);
                g.PresetInfo[i] = new PresetInfoT((byte)group, (byte)i, has ? (byte)1 : (byte)0, has && pr.Default ? (byte)1 : (byte)0,
                    new TopoMatHdrT(has ? topokey : 0, Encoding.UTF8.GetBytes(has ? pr.Name : "")));
            }
            return g;
        }

        private PresetInfo Info(int key, Preset pr)
        {
            return new PresetInfo((ushort)(key >> 4), (ushort)(key & 0x0f), 1, pr.Default ? (ushort)1 : (ushort)0, topokey, Encoding.UTF8.GetBytes(pr.Name), 0);
        }

        // The default (factory) topology: one vertex per DSP block of the program's config (Tiger.dsp.xml), built as the
        // program builds its local blocks (VertexCollection), each filled with its block struct (VertexCollection.TypeDic).
        // The config is laid out for 16 inputs and outputs: the device holds the blocks of its own channels (the first
        // inCount of each list of one block per input, outCount per output), and its mixers of one cell per input and
        // its meter (a level per input and output) are as wide as its channels. The all-mixer's last 16 inputs and
        // outputs are the Dante card's receive and transmit channels: a device without the Dante feature lacks them.
        private topomatStruct_t BuildTopology(uint key)
        {
            var blocks = new VertexCollection(false);
            var absent = new HashSet<BaseParam>(blocks.DspParamDic.Values.Where(l => l.Count == 16)
                .SelectMany(l => l.Skip(l[0] is Inputter || l[0].Name.StartsWith("IN") ? inCount : outCount)));
            foreach (Mixer m in blocks.DspParamList.OfType<Mixer>().Where(m => m.InNum.Value == 16))
            {
                m.InNum.Value = inCount;
                m.InitParam();
            }
            foreach (Mixer m in blocks.DspParamList.OfType<Mixer>().Where(m => m.Type.Value == eMixerType.AllMixer && (features & 1u << 19) == 0))
            {
                m.InNum.Value -= 16;
                m.OutNum.Value -= 16;
                m.InitParam();
            }
            foreach (Meter m in blocks.DspParamList.OfType<Meter>())
                m.InputNum.Value = (uint)(inCount + outCount);
            var verts = new List<AudProcr_t>();
            foreach (BaseParam p in blocks.DspParamList)
            {
                Type st;
                var pt = (tagProcerType)p.CompileType;
                if (!VertexCollection.TypeDic.TryGetValue(pt, out st) || verts.Any(v => v.PIndex == p.CompileIndex) || absent.Contains(p))
                    continue;
                var mixer = p as Mixer;
                // a mixer of more than 32 inputs has no room for them in its output masks: its sizes (its cells below)
                object block = mixer?.InputNum.Value > 32 ? new Mixer_t(0) { InputNums = (ushort)mixer.InputNum.Value,
                    OutputNums = (ushort)mixer.OutputNum.Value } : p.FillAudioStruct();
                var vertex = new AudProcr_t { PIndex = (ushort)p.CompileIndex, PType = pt };
                vertex.SetAttribute(block != null && block.GetType() == st ? block : Activator.CreateInstance(st, 0));
                verts.Add(vertex);
            }
            // a mixer of more than two outputs keeps its gains in MixerAux vertices (ParmControl, VertexCollection
            // AnalysisVertex), one of more than 32 inputs its gains and routing (a set mask bit: not routed) in
            // HugeMixerAux ones: one per output, after the blocks (those of more than 32 inputs after all of the module's,
            // as their 34 would reach the channels 9-16 on a device of 8)
            foreach (Mixer m in blocks.DspParamList.OfType<Mixer>().Where(m => m.OutputNum.Value > 2))
                for (int o = 0; o < m.OutputNum.Value; o++)
                {
                    bool huge = m.InputNum.Value > 32;
                    object aux = new MixerAux_t(0) { TargetId = (ushort)m.CompileIndex, InNum = (ushort)m.InputNum.Value, OutOff = (ushort)o, OutEnd = (ushort)o };
                    if (huge)
                    {
                        var h = new HugeMixerAux_t(0) { TargetId = (ushort)m.CompileIndex, InNum = (ushort)m.InputNum.Value, OutOff = (ushort)o, OutEnd = (ushort)o };
                        for (int i = 0; i < h.InNum; i++)
                            h.Mask[i / 32] |= 1u << (i % 32);
                        aux = h;
                    }
                    int last = Math.Max(verts.Max(v => v.PIndex), huge ? blocks.DspParamList.Max(p => p.CompileIndex) : 0);
                    var vertex = new AudProcr_t { PIndex = (ushort)(last + 1), PType = huge ? tagProcerType.emHugeMixerAux : tagProcerType.emMixerAux };
                    vertex.SetAttribute(aux);
                    verts.Add(vertex);
                }
            // no wiring is known for the blocks: an all-zero link matrix (vertex count squared)
            var graph = new topoGraph_t { VertexArray = verts.ToArray(), TopoMatrix = new byte[verts.Count * verts.Count] };
            return new topomatStruct_t { Topokey = key, TopoFileData = graph };
        }

        private void Send(IPEndPoint to, EInfoType type, byte sub, ushort tag, byte[] data, uint ack = 0, ushort num = 0, ushort total = 0, uint totalLen = 0, uint? from = null)
        {
            var m = new TagNetMsg { msg_data = data ?? new byte[0] };
            m.MsgLen = (uint)(Marshal.SizeOf(typeof(TagNetMsg.Header)) + m.msg_data.Length);
            m.MsgBuflen = (uint)m.msg_data.Length;
            m.MsgTotallen = totalLen;
            m.MsgSrc = from ?? src;
            m.MsgType = (byte)type;
            m.MsgSub = sub;
            m.MsgTag = tag;
            m.MsgNum = num;
            m.MsgTotalnum = total;
            m.MsgAck = ack;
            m.MsgCrc = 0;
            m.MsgCrc = DataPack.CalCrc32(m.ToBytes(), m.MsgLen);
            byte[] bytes = m.ToBytes();
            sock.Send(bytes, bytes.Length, to);
        }

        private static topomatStruct_t FromBytes(byte[] b)
        {
            var t = new topomatStruct_t();
            int pos = 0;
            t.FromBytes(b, ref pos);
            return t;
        }

        private static uint FeaturesOf(VersionModuleInfo m)
        {
            bool[] bits = { m.IsHaveAFC, m.IsHaveANS, m.IsHaveAEC, false, m.IsHaveDuck, m.IsHaveSPL, m.IsHaveAutoMixer };
            uint f = 0;
            for (int i = 0; i < bits.Length; i++)
                f |= bits[i] ? 1u << i : 0;
            return f | (m.IsHaveUSB ? 1u << 16 : 0) | (m.IsHaveTEL ? 1u << 18 : 0) | (m.IsHaveDante ? 1u << 19 : 0) | (m.IsHaveDoubleDsp ? 1u << 21 : 0);
        }

        private string Get(string key, string def)
        {
            string v;
            return opt.TryGetValue(key, out v) ? v : def;
        }

        private static uint Num(string s)
        {
            return s.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToUInt32(s.Substring(2), 16) : uint.Parse(s);
        }

        private static byte[] Ascii(string s)
        {
            return Encoding.ASCII.GetBytes(s);
        }

        private static byte[] Fixed(string s, int len)
        {
            var b = new byte[len];
            byte[] v = Encoding.UTF8.GetBytes(s);
            Array.Copy(v, b, Math.Min(v.Length, len - 1));
            return b;
        }

        private static string Str(byte[] b)
        {
            return b == null ? "" : Encoding.UTF8.GetString(b).Split('\0')[0];
        }

        private static byte[] Concat(IEnumerable<byte[]> parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }

        private static void Log(string s)
        {
            Console.WriteLine("standin: " + s);
            Console.Out.Flush();
        }
    }
}
