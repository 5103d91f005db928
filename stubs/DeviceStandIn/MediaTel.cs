// Stand-in for the DSP device (see DeviceStandIn.cs), its USB player/recorder and its telephone line: the files on
// its USB stick, the play list (/playlist.m3u) it plays from, a recorder, and a line with a contact list, a call log
// and one call. It answers USB 0x44/0x46/0x48/0x4A/0x4C and Tel 0x2A with the structs of Tiger.bas Protocal.
// Options: [--usb-files "/music/a.mp3=245,..."] (path=seconds) [--usb-mounted 0|1].
// An incoming call rings when "ring NUMBER" is typed on its standard input ("hangup" ends it from the far end).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Tiger.bas.Core;
using static Tiger.bas.Core.Protocal;

namespace Tiger.DeviceStandIn
{
    internal sealed partial class Device
    {
        // UsbPlayItem2.cmd as the program's views send and read them (PlayListView.EMMusic, UsbView)
        private const uint UfPlay = 1, UfContinue = 2, UfStop = 3, UfNext = 4, UfPrev = 5, UfSeek = 6, UfMove = 64,
            UfRemove = 65, UfAppend = 66, UfListChanged = 67, UfUsbStatus = 226, RecStart = 129, RecPause = 130, RecStop = 131;
        private const string PlayListPath = "/playlist.m3u";
        private const int PageSize = MsgDataLen / 64;     // AddrElement and CallRcd are 64 bytes each
        private readonly SortedDictionary<string, ulong> disk = new SortedDictionary<string, ulong>(StringComparer.Ordinal);   // file -> ms
        private List<string> playList;
        private bool usbMounted;
        private int track = -1;
        private uint playState = UfStop;                  // UfPlay playing, UfContinue paused, UfStop stopped
        private ulong playPos, recPos;
        private string recFile;
        private uint recState;                            // 0 none, 1 recording, 2 paused
        private byte[] writing;
        private string writePath;

        private readonly List<AddrElement> contacts = new List<AddrElement>();
        private readonly List<CallRcd> callLog = new List<CallRcd>();
        private CallInfo call;
        private DateTime callStart;
        private TelConf telConf;
        private int logIds;

        private void InitMedia()
        {
            usbMounted = Get("usb-mounted", "1") != "0";
            foreach (var f in Get("usb-files", "/music/Morning.mp3=245,/music/Lobby Jazz.mp3=312,/music/Announcement.wav=18").Split(','))
            {
                var kv = f.Split('=');
                disk[kv[0]] = ulong.Parse(kv[1]) * 1000;
            }
            playList = disk.Keys.ToList();
            call = NewCall(0, CallState.CallStateIdle, "", 0);
        }

        private bool HandleMedia(Session s, TagNetMsg m, EInfoType type)
        {
            switch (type)
            {
                case EInfoType.MsgUsbListReq:
                    {
                        string dir = FileItemPath(m).TrimEnd('/') + "/";
                        var names = disk.Keys.Where(f => f.StartsWith(dir)).Select(f => f.Substring(dir.Length))
                            .Select(n => n.Contains('/') ? n.Substring(0, n.IndexOf('/') + 1) : n).Distinct();
                        Send(s.Ep, type + 1, usbMounted ? (byte)0 : (byte)1, m.MsgTag, usbMounted ? Encoding.UTF8.GetBytes(string.Join("\n", names)) : null, 0, 0, 1);
                        return true;
                    }
                case EInfoType.MsgUsbReadReq:
                    {
                        // chunk MsgNum of the file; the program asks for the next one until MsgNum + 1 == MsgTotalnum
                        bool ok = usbMounted && FileItemPath(m) == PlayListPath;
                        byte[] all = ok ? Encoding.UTF8.GetBytes(string.Join("\n", playList)) : new byte[0];
                        ushort total = Math.Max((ushort)1, Packets(all.Length));
                        ok = ok && m.MsgNum < total;
                        int off = ok ? m.MsgNum * MsgDataLen : 0;
                        var chunk = all.Skip(off).Take(MsgDataLen).ToArray();
                        Send(s.Ep, type + 1, ok ? (byte)0 : (byte)1, m.MsgTag, ok ? chunk : null, 0, ok ? m.MsgNum : (ushort)0, ok ? total : (ushort)1, (uint)all.Length);
                        return true;
                    }
                case EInfoType.MsgUsbWriteReq:
                    UsbWrite(s, m);
                    return true;
                case EInfoType.MsgUsbPlayReq:
                case EInfoType.MsgUsbRecordReq:
                    UsbPlay(m, type + 1);
                    return true;
                case EInfoType.MsgTelReq:
                    Tel(s, m);
                    return true;
            }
            return false;
        }

        private static string FileItemPath(TagNetMsg m)
        {
            return Str(((UsbFileItem)DataPack.ToStruct(m.msg_data, typeof(UsbFileItem))).path);
        }

        // Header (MsgNum 0, UsbFileItem), then chunks 1 .. MsgTotalnum-1, each acknowledged; the play list written
        // is kept when it names files on the stick, else (e.g. the refresh button's text) the stick is read again.
        private void UsbWrite(Session s, TagNetMsg m)
        {
            bool ok = usbMounted && (m.MsgNum == 0 || writing != null);
            if (ok && m.MsgNum == 0)
            {
                writePath = FileItemPath(m);
                writing = new byte[0];
            }
            else if (ok)
                writing = writing.Concat(m.msg_data).ToArray();
            Send(s.Ep, EInfoType.MsgUsbWriteRes, ok ? (byte)0 : (byte)1, m.MsgTag, null, 0, m.MsgNum, m.MsgTotalnum);
            if (!ok || m.MsgNum == 0 || m.MsgNum + 1 < m.MsgTotalnum)
                return;
            if (writePath == PlayListPath)
            {
                string playing = track >= 0 ? playList[track] : null;
                var lines = Encoding.UTF8.GetString(writing).Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToList();
                playList = lines.Count > 0 && lines.All(disk.ContainsKey) ? lines : disk.Keys.ToList();
                track = playing == null ? -1 : playList.IndexOf(playing);
                if (track < 0)
                    Stop();
                Broadcast(UsbItem(UfListChanged, 0, 0, 0, ""));
            }
            else
                disk[writePath] = 0;
            Log("usb write " + writePath + ": " + writing.Length + " bytes");
            writing = null;
        }

        private void UsbPlay(TagNetMsg m, EInfoType reply)
        {
            var u = (UsbPlayItem2)DataPack.ToStruct(m.msg_data, typeof(UsbPlayItem2));
            int idx = (int)u.lpos;
            bool valid = idx >= 0 && idx < playList.Count;
            Log(string.Format("usb cmd {0} lpos {1} fpos {2}", u.cmd, u.lpos, u.fpos));
            if (!usbMounted)
            {
                Broadcast(u.cmd == RecStart ? UsbItem(RecStart, uint.MaxValue, 0, 0, Str(u.file)) : UsbItem(UfUsbStatus, 0, 0, 0, ""), reply);
                return;
            }
            switch (u.cmd)
            {
                case UfUsbStatus:
                    Broadcast(UsbItem(UfUsbStatus, 1, 0, 0, ""), reply);
                    return;
                case UfPlay:
                    if (valid && !(playState == UfContinue && idx == track))
                        Start(idx);
                    else if (track >= 0)
                        playState = UfPlay;
                    break;
                case UfContinue:
                    if (playState != UfStop)
                        playState = playState == UfPlay ? UfContinue : UfPlay;
                    break;
                case UfStop:
                    Stop();
                    break;
                case UfNext:
                case UfPrev:
                    idx = valid ? idx : track + (u.cmd == UfNext ? 1 : -1);
                    if (idx >= 0 && idx < playList.Count)
                        Start(idx);
                    break;
                case UfSeek:
                    if (track >= 0 && u.fpos < disk[playList[track]])
                        playPos = u.fpos;
                    break;
                case UfMove:
                    if (valid && u.fpos < (ulong)playList.Count)
                    {
                        int other = (int)u.fpos;
                        var f = playList[idx];
                        playList[idx] = playList[other];
                        playList[other] = f;
                        track = track == idx ? other : track == other ? idx : track;
                        Broadcast(UsbItem(UfMove, u.lpos, u.fpos, 0, f), reply);
                        return;
                    }
                    break;
                case UfRemove:
                    if (valid)
                    {
                        var f = playList[idx];
                        playList.RemoveAt(idx);
                        if (track == idx)
                            Stop();
                        else if (track > idx)
                            track--;
                        Broadcast(UsbItem(UfRemove, u.lpos, 0, 0, f), reply);
                        return;
                    }
                    break;
                case RecStart:
                    if (recState == 0)
                    {
                        string name = Str(u.file).Replace('/', '_');      // the play list shows names between the last '/' and '.'
                        recFile = name.Length == 0 ? null : "/record/" + (name.Contains('.') ? name : name + ".wav");
                        recState = recFile == null || disk.ContainsKey(recFile) ? 0u : 1u;
                        recPos = 0;
                    }
                    Broadcast(UsbItem(RecStart, recState == 0 ? uint.MaxValue : 0, recPos, 0, recFile ?? ""), reply);
                    return;
                case RecPause:
                    if (recState != 0)
                        recState = u.lpos == 1 ? 1u : 2u;
                    Broadcast(recState == 0 ? UsbItem(RecStop, 0, 0, 0, "") : UsbItem(RecPause, recState == 1 ? 1u : 0, recPos, 0, recFile), reply);
                    return;
                case RecStop:
                    if (recState != 0)
                    {
                        // the finished recording is a file on the stick and the last entry of the play list
                        disk[recFile] = recPos;
                        playList.Add(recFile);
                        recState = 0;
                        Broadcast(UsbItem(RecStop, 0, recPos, 0, recFile), reply);
                        Broadcast(UsbItem(UfAppend, (uint)playList.Count - 1, 0, recPos, recFile));
                        return;
                    }
                    Broadcast(UsbItem(RecStop, 0, 0, 0, ""), reply);
                    return;
            }
            Broadcast(PlayStatus(), reply);
        }

        private void Start(int idx)
        {
            track = idx;
            playPos = 0;
            playState = UfPlay;
        }

        private void Stop()
        {
            playState = UfStop;
            playPos = 0;
        }

        private UsbPlayItem2 PlayStatus()
        {
            return track < 0 ? UsbItem(UfStop, uint.MaxValue, 0, 0, "")
                : UsbItem(playState, (uint)track, playState == UfStop ? 0 : playPos, disk[playList[track]], playList[track]);
        }

        private static UsbPlayItem2 UsbItem(uint cmd, uint lpos, ulong fpos, ulong duration, string file)
        {
            return new UsbPlayItem2 { cmd = cmd, lpos = lpos, fpos = fpos, duration = duration, file = Fixed(file, 1000) };
        }

        private void Broadcast(UsbPlayItem2 item, EInfoType type = EInfoType.MsgUsbPlayRes)
        {
            foreach (var x in sessions.Values)
                Send(x.Ep, type, 0, 0, DataPack.ToBytes(item));
        }

        // Once a second: play and record positions advance (reported to every client); a call left ringing is missed.
        private void TickMedia()
        {
            if (usbMounted && playState == UfPlay && track >= 0)
            {
                playPos += 1000;
                if (playPos >= disk[playList[track]])
                {
                    if (track + 1 < playList.Count)
                        Start(track + 1);
                    else
                        Stop();
                }
                Broadcast(PlayStatus());
            }
            if (recState == 1)
            {
                recPos += 1000;
                Broadcast(UsbItem(RecStart, 0, recPos, 0, recFile));
            }
            if (call.callState == CallState.CallStateRing && (DateTime.Now - callStart).TotalSeconds > 30)
                EndCall();
        }

        private void Tel(Session s, TagNetMsg m)
        {
            var sub = (EMsgTel)m.MsgSub;
            var before = call.callState;
            int logged = callLog.Count;
            byte[] data = null;
            ETelAckType ack = ETelAckType.MsgSubSuccess;
            ushort num = 0, total = 1;
            var req = (CallInfo)DataPack.ToStruct(m.msg_data, typeof(CallInfo));
            var ele = (AddrElement)DataPack.ToStruct(m.msg_data, typeof(AddrElement));
            int at = contacts.FindIndex(c => c.uniqueId == ele.uniqueId);
            switch (sub)
            {
                case EMsgTel.MsgTelDialReq:
                    {
                        string number = Str(req.remoteNumber);
                        if (before != CallState.CallStateIdle)
                            ack = ETelAckType.MsgTelInCalling;
                        else if (number.Length == 0 || !number.All(c => char.IsDigit(c) || c == '*' || c == '#'))
                            ack = ETelAckType.MsgTelRemoteInvalid;
                        else
                        {
                            Ring(number, 0);
                            call.callState = CallState.CallStateTalking;
                            data = DataPack.ToBytes(Contact(call.sessionId, number, Str(call.remoteNam)));
                        }
                        break;
                    }
                case EMsgTel.MsgTelAcceptReq:
                    if (before == CallState.CallStateRing)
                        Answer();
                    else
                        ack = ETelAckType.MsgTelCallNotRing;
                    break;
                case EMsgTel.MsgTelRejectReq:
                case EMsgTel.MsgTelHandupReq:
                    if (before == (sub == EMsgTel.MsgTelRejectReq ? CallState.CallStateRing : CallState.CallStateTalking))
                        EndCall();
                    else
                        ack = sub == EMsgTel.MsgTelRejectReq ? ETelAckType.MsgTelCallNotRing : ETelAckType.MsgTelCalNotInTalk;
                    break;
                case EMsgTel.MsgTelDtmfReq:
                case EMsgTel.MsgTelPressKeyReq:
                    if (before == CallState.CallStateTalking)
                        data = m.msg_data;
                    else
                        ack = ETelAckType.MsgTelCalNotInTalk;
                    break;
                case EMsgTel.MsgTelStatusReq:
                    data = DataPack.ToBytes(CallNow());
                    break;
                case EMsgTel.MsgTelPbGetReq:
                    data = Page(contacts.Select(c => DataPack.ToBytes(c)).ToList(), m.MsgNum, out total);
                    num = m.MsgNum;
                    break;
                case EMsgTel.MsgTelPbSetReq:
                case EMsgTel.MsgTelPbModifyReq:
                    {
                        string number = Str(ele.number);
                        bool add = sub == EMsgTel.MsgTelPbSetReq;
                        if (number.Length == 0 || (!add && at < 0))
                            ack = ETelAckType.MsgSubFail;
                        else if (contacts.Any(c => Str(c.number) == number && (add || c.uniqueId != ele.uniqueId)))
                            ack = ETelAckType.MsgTelPbExisted;
                        else if (add && contacts.Count >= 100)
                            ack = ETelAckType.MsgTelPbFulled;
                        else
                        {
                            ele = Contact(add ? contacts.Select(c => c.uniqueId).DefaultIfEmpty(0).Max() + 1 : ele.uniqueId, number, Str(ele.name));
                            if (add)
                                contacts.Add(ele);
                            else
                                contacts[at] = ele;
                            data = DataPack.ToBytes(ele);
                            Log("contact " + (add ? "added " : "changed ") + ele.uniqueId + " " + number);
                        }
                        break;
                    }
                case EMsgTel.MsgTelPbCleanReq:
                    if (at >= 0)
                    {
                        data = DataPack.ToBytes(contacts[at]);
                        contacts.RemoveAt(at);
                        Log("contact deleted " + ele.uniqueId);
                    }
                    else
                        ack = ETelAckType.MsgSubFail;
                    break;
                case EMsgTel.MsgTelLogGetReq:
                    data = Page(callLog.Select(c => DataPack.ToBytes(c)).ToList(), m.MsgNum, out total);
                    num = m.MsgNum;
                    break;
                case EMsgTel.MsgTelLogCleanReq:
                    {
                        // the program reads the id of the removed record from MsgNum
                        var rcd = (CallRcd)DataPack.ToStruct(m.msg_data, typeof(CallRcd));
                        int i = callLog.FindIndex(c => c.uniqueId == rcd.uniqueId);
                        if (i >= 0)
                        {
                            data = DataPack.ToBytes(callLog[i]);
                            num = (ushort)rcd.uniqueId;
                            callLog.RemoveAt(i);
                        }
                        else
                            ack = ETelAckType.MsgTelCallNotExisted;
                        break;
                    }
                case EMsgTel.MsgTelConfSetReq:
                    telConf = (TelConf)DataPack.ToStruct(m.msg_data, typeof(TelConf));
                    data = DataPack.ToBytes(telConf);
                    break;
                case EMsgTel.MsgTelConfGetReq:
                    data = DataPack.ToBytes(telConf);
                    break;
                default:
                    ack = ETelAckType.MsgSubFail;
                    break;
            }
            Log(string.Format("tel {0}: {1}, call {2}", sub, ack, call.callState));
            // replies carry the asker's own msg_src: the contact and call-log pages are taken only by the client they name
            Send(s.Ep, EInfoType.MsgTelRes, (byte)(sub + 1), m.MsgTag, data, (uint)ack, num, total, 0, m.MsgSrc);
            TelNotify(before, logged);
        }

        // Clients learn a changed call state (0x2B sub 12, CallInfo) and a new call-log record (sub 24, CallRcd).
        private void TelNotify(CallState before, int logged)
        {
            foreach (var x in sessions.Values)
            {
                if (call.callState != before)
                    Send(x.Ep, EInfoType.MsgTelRes, (byte)EMsgTel.MsgTelStatusNotify, 0, DataPack.ToBytes(CallNow()));
                if (callLog.Count > logged)
                    Send(x.Ep, EInfoType.MsgTelRes, (byte)EMsgTel.MsgTelLogSetRes, 0, DataPack.ToBytes(callLog[callLog.Count - 1]));
            }
        }

        // Standard input: "ring NUMBER" rings an incoming call, "hangup" ends the call from the far end.
        public void Command(string line)
        {
            var w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0)
                return;
            lock (gate)
            {
                var before = call.callState;
                int logged = callLog.Count;
                if (w[0] == "ring" && w.Length > 1 && before == CallState.CallStateIdle)
                {
                    Ring(w[1], 1);
                    if (telConf.AutoAccept != 0)
                        Answer();
                }
                else if (w[0] == "hangup" && before != CallState.CallStateIdle)
                    EndCall();
                Log("line: " + call.callState);
                TelNotify(before, logged);
            }
        }

        private void Ring(string number, int incoming)
        {
            string name = contacts.Where(c => Str(c.number) == number).Select(c => Str(c.name)).FirstOrDefault() ?? "";
            call = NewCall(call.sessionId + 1, CallState.CallStateRing, number, incoming);
            call.remoteNam = Fixed(name, MaxAddrName + 1);
            callStart = DateTime.Now;
        }

        private void Answer()
        {
            call.callState = CallState.CallStateTalking;
            callStart = DateTime.Now;
        }

        private void EndCall()
        {
            if (++logIds == 255)      // MsgNum 255 in a clean reply means "all cleared"
                logIds++;
            callLog.Add(new CallRcd
            {
                uniqueId = logIds,
                lastTime = call.callState == CallState.CallStateTalking ? (uint)(DateTime.Now - callStart).TotalSeconds : 0,
                beginTime = call.beginTime,
                remoteNumber = call.remoteNumber,
                remoteName = call.remoteNam,
                directionIn = call.directionIn,
                reserve = new byte[MaxSupportCallNum + 7],
            });
            if (callLog.Count > 100)
                callLog.RemoveAt(0);
            call = NewCall(call.sessionId, CallState.CallStateIdle, "", 0);
        }

        private CallInfo CallNow()
        {
            var c = call;
            c.timeCount = c.callState == CallState.CallStateTalking ? (long)(DateTime.Now - callStart).TotalSeconds : 0;
            return c;
        }

        private static CallInfo NewCall(uint id, CallState state, string number, int incoming)
        {
            return new CallInfo
            {
                sessionId = id, callState = state, directionIn = incoming, reserve = new byte[4],
                remoteNam = new byte[MaxAddrName + 1], remoteNumber = Fixed(number, MaxNumberStrLen + 1),
                beginTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
            };
        }

        private static AddrElement Contact(long id, string number, string name)
        {
            return new AddrElement { uniqueId = (int)id, number = Fixed(number, MaxNumberStrLen + 1), name = Fixed(name, MaxAddrName + 1), reserve = new byte[24] };
        }

        // Page num of 64-byte entries; the total is 0 for an empty list (the program then asks for no more).
        private static byte[] Page(List<byte[]> entries, ushort num, out ushort total)
        {
            total = (ushort)((entries.Count + PageSize - 1) / PageSize);
            return Concat(entries.Skip(num * PageSize).Take(PageSize));
        }
    }
}
