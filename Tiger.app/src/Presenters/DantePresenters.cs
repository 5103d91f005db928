/*
 * Static helpers that send Dante request messages to the device DevManager currently holds, and
 * each returns without sending when no device is current. Set-style calls pack a struct or value
 * with DataPack.ToBytes and send the bytes with a matching message id. Get-style calls send 0 in
 * the payload position, and some add a ushort number. Static fields hold shared state: a local
 * Dante device, a 128-entry receive-channel list and a dictionary of devices keyed by string. Byte
 * helpers convert addresses, MAC bytes and zero-padded names to and from strings.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Tiger.app;
using Tiger.bas.Core;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;


namespace Tiger.app.Presenters
{
    public class DantePresenters : IPresention<DanteData>
    {

        public static bas.Core.Protocal.Dantelocal CurDanteLocDev;
        /// <summary>
        /// The static constructor fills this list with 128 entries, so indexes 0 to 127 are valid
        /// from first use.
        /// </summary>
        public static List<DanteRxChannel> DanteRxChn;
        static DantePresenters()
        {
            DanteRxChn = new List<DanteRxChannel>();
            DanteRxChannel tmpRxChn = new DanteRxChannel();
            for(int i = 0; i < 128; i++)
            {
                DanteRxChn.Add(tmpRxChn);
            }
        }

        /// <summary>
        /// Initialized inline, so it exists before any static method runs; the string keys are
        /// chosen by callers.
        /// </summary>
        public static Dictionary<string, DanteDevice> DanteDevsDic = new Dictionary<string, DanteDevice>();

        IView<DanteData> _view;

        /// <summary>
        /// Stores the view and, when its Model is already set, passes that model straight to
        /// BindingData; a null model skips binding.
        /// </summary>
        public DantePresenters(IView<DanteData> view)
        {
            this._view = view;
            if (_view.Model != null)
            {
                _view.BindingData(_view.Model);
            }
        }
        /// <summary>
        /// Sends DtNetGetDeviceReq with a zero payload and num as the trailing argument.
        /// </summary>
        static public void DanteGetDinfo(ushort num)
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DtNetGetDeviceReq, num);
            }
        }
        static public void DanteGetinfo(ushort num)
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DtDevGetLocalReq, num);
            }
        }
        static public void DanteSetDevName(string devName)
        {
            if (DevManager.CurrentDevice != null)
            {
                // The name always goes out in a fixed 32-byte buffer: a shorter UTF-8 encoding is
                // zero-padded and a longer one is cut at 32 bytes, so "Amp" becomes 3 bytes
                // followed by 29 zeros.
                byte[] tmpBytes = new byte[32];
                byte[] convBytes = System.Text.Encoding.UTF8.GetBytes(devName);
                Array.Copy(convBytes, tmpBytes, convBytes.Length > 32 ? 32 : convBytes.Length);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, tmpBytes, EMsgDante.DtDevSetDeviceNameReq);
            }
        }
        static public void DanteSetDevIp(DanteLocalAddr danteLocalAddr)
        {
            if (DevManager.CurrentDevice != null)
            {
                // DataPack.ToBytes packs the address struct, and the packed bytes form the payload
                // of the set-IP request.
                byte[] bytes = DataPack.ToBytes(danteLocalAddr);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, bytes, EMsgDante.DtDevSetDeviceIpReq);
            }
        }
        /// <summary>
        /// Routing and receive-channel renaming (DanteSetRxName) both send a packed DanteRxChannel,
        /// so only the message id tells the device which change to make.
        /// </summary>
        static public void DanteSetRoute(DanteRxChannel danteRxChn)
        {
            if (DevManager.CurrentDevice != null)
            {
                byte[] bytes = DataPack.ToBytes(danteRxChn);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, bytes, EMsgDante.DtDevSetRoutingReq);
            }
        }
        static public void DanteSetTxName(DanteTxChannel danteTxChn)
        {
            if (DevManager.CurrentDevice != null)
            {
                byte[] bytes = DataPack.ToBytes(danteTxChn);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, bytes, EMsgDante.DtDevTxchannelRenameReq);
            }
        }
        static public void DanteSetRxName(DanteRxChannel danteRxChn)
        {
            if (DevManager.CurrentDevice != null)
            {
                byte[] bytes = DataPack.ToBytes(danteRxChn);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, bytes, EMsgDante.DtDevRxchannelRenameReq);
            }
        }

        /// <summary>
        /// Requests interface status; like the other no-argument getters, it sends 0 as the payload
        /// argument and no number.
        /// </summary>
        static public void DanteGetIntefaces()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DtInterfaceStatusReq);
            }
        }
        static public void DanteGetManu()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DtManfVersionsStatusReq);
            }
        }

        /// <summary>
        /// Sends DtSrateStatusReq; DanteSeSRate below sends a packed DanteSrate with
        /// DtSrateControlReq instead.
        /// </summary>
        static public void DanteGeSRate()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DtSrateStatusReq);
            }
        }

        static public void DanteSeSRate(DanteSrate dSrate)
        {
            if (DevManager.CurrentDevice != null)
            {
                byte[] bytes = DataPack.ToBytes(dSrate);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, bytes, EMsgDante.DtSrateControlReq);

            }
        }
        static public void DanteGetEncoding()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DtEncStatusReq);
            }
        }
        static public void DanteSetEncoding(DanteEnc dEnc)
        {
            if (DevManager.CurrentDevice != null)
            {
                byte[] bytes = DataPack.ToBytes(dEnc);
                // The encoding payload goes out with the encoding control (set) message id.
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, bytes, EMsgDante.DtEncControlReq);
            }
        }
        /// <summary>
        /// Reads use DtGetRxLatencyReq, and DanteSetLatency writes with a packed DanteRxLatency.
        /// </summary>
        static public void DanteGetLatency()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DtGetRxLatencyReq);
            }
        }
        static public void DanteSetLatency(DanteRxLatency dLatency)
        {
            if (DevManager.CurrentDevice != null)
            {
                byte[] bytes = DataPack.ToBytes(dLatency);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, bytes, EMsgDante.DtSetRxLatencyReq);
            }
        }

        static public void DanteSetDevRedu(int mode)
        {
            if (DevManager.CurrentDevice != null)
            {
                // mode is packed as an int, so the payload size follows how DataPack.ToBytes
                // handles an int.
                byte[] bytes = DataPack.ToBytes(mode);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, bytes, EMsgDante.DtDevSetDeviceRedundancyReq);
            }
        }

        static public void DanteGetInterf()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DtIfstatsStatusReq);
            }
        }
        /// <summary>
        /// DanteReset and DanteClearConf send their argument struct packed as is, each with its own
        /// message id.
        /// </summary>
        static public void DanteReset(DanteSysReset dReset)
        {
            if (DevManager.CurrentDevice != null)
            {
                byte[] bytes = DataPack.ToBytes(dReset);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, bytes, EMsgDante.DtSysResetReq);
            }
        }
        static public void DanteClearConf(DanteClearConf dClear)
        {
            if (DevManager.CurrentDevice != null)
            {
                byte[] bytes = DataPack.ToBytes(dClear);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, bytes, EMsgDante.DtClearConfigReq);
            }
        }
        static public void DanteGetVersions()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DtVersionsStatusReq);
            }
        }
        /// <summary>
        /// Sends DtGetRxChannelsReq with a zero payload and num as the trailing argument, as
        /// DanteGetDinfo does.
        /// </summary>
        static public void DanteGetRxChn(UInt16 num)
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip,
                                       0,
                                       EMsgDante.DtGetRxChannelsReq,
                                       (UInt16)num);
            }
        }       
        /// <summary>
        /// Requests the device name; DanteSetDevName sends a new one in a 32-byte buffer.
        /// </summary>
        static public void DanteGetDevName()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, EMsgDante.DtGetDeviceNameReq);
            }
        }
        #region About the device information

        #region String convert
        public static string StringConvert(byte[] bytes)
        {
            string inString = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                byte b = bytes[i];
                if (i != bytes.Length - 1)
                {
                    inString += b + ".";
                }
                else
                {
                    inString += b + "";
                }

            }
            return inString;
        }

        /// <summary>
        /// Joins bytes the same way as StringConvert, but as two-digit uppercase hex separated by
        /// colons, so {0, 26, 171} gives "00:1A:AB".
        /// </summary>
        public static string MacStringConvert(byte[] bytes)
        {
            string inString = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                byte b = bytes[i];
                if (i != bytes.Length - 1)
                {
                    inString += b.ToString("X2") + ":";
                }
                else
                {
                    inString += b.ToString("X2");
                }

            }
            return inString;
        }

        /// <summary>
        /// Parses a dotted string into four bytes. Empty parts are dropped, so "10..0.0.1" reads as
        /// 10.0.0.1. Parts past the fourth are ignored, and fewer than four parts give four zero
        /// bytes.
        /// </summary>
        public static byte[] NetStringToByte(string netString)
        {
            var res = netString.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] tmpBytes = new byte[4];
            if (res.Length >= 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Convert.ToByte throws on a non-numeric part or on one above 255, and that
                    // exception passes out of this method.
                    tmpBytes[i] = Convert.ToByte(res[i]);
                }
                return tmpBytes;
            }
            return new byte[4];
        }

        /// <summary>
        /// Encodes inString as UTF-8 into a zero-filled array of exactly legth bytes, cutting
        /// longer encodings, in the same way DanteSetDevName builds its 32-byte name.
        /// </summary>
        public static byte[] StringToBytes(int legth, string inString)
        {
            byte[] tmpBytes = new byte[legth];
            byte[] convBytes = System.Text.Encoding.UTF8.GetBytes(inString);
            Array.Copy(convBytes, tmpBytes, convBytes.Length > legth ? legth : convBytes.Length);
            return tmpBytes;
        }
        #endregion

        /// <summary>
        /// Undoes the zero padding by returning the bytes before the first zero, so {65, 66, 0, 67}
        /// gives {65, 66}. With no zero the whole array is copied, and a leading zero gives an
        /// empty array.
        /// </summary>
        public static byte[] GetValBytes(byte[] inBytes)
        {
            int valLeght = inBytes.Length;
            for (int i = 0; i < inBytes.Length; i++)
            {
                if (inBytes[i] == 0)
                {
                    valLeght = i;
                    break;
                }
            }
            byte[] valBytes = new byte[valLeght];
            Buffer.BlockCopy(inBytes, 0, valBytes, 0, valLeght);
            return valBytes;
        }
        #endregion
    }

}
