/*
 * Builds Dante control messages for the device in DevManager.CurrentDevice and passes each one to
 * Protocal.SendDanteData with that device's IP and an eMSG_DANTE message id. Query senders pass 0
 * as the payload. Setters first turn a struct or value into bytes with DataPack.ToBytes, except
 * the device name, which is packed into a fixed 32-byte buffer. Static fields hold a 128-slot
 * receive-channel list and a string-keyed device dictionary that every presenter shares. The file
 * also has helpers for dotted addresses, MAC text, fixed-width UTF-8 fields and zero-terminated
 * byte fields.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Tiger.bas;
using static Tiger.bas.Protocal;

namespace Tiger.app
{
    /// <summary>
    /// Has no members; it serves only as the type argument for IView and IPresention.
    /// </summary>
    public class DanteData
    {
    }
    /// <summary>
    /// Static helpers that each send one command to DevManager.CurrentDevice. Every sender silently
    /// does nothing when no device is selected, so callers get no signal that the command was
    /// dropped.
    /// </summary>
    public class DantePresenters : IPresention<DanteData>
    {
        /// <summary>
        /// Set once by the constructor and not read elsewhere in this class.
        /// </summary>
        private IView<DanteData> _view;

        /// <summary>
        /// Shared static state, visible to every presenter instance.
        /// </summary>
        public static Dantelocal CurDanteLocDev;
        /// <summary>
        /// Has exactly 128 entries once the static constructor has run, so valid indexes are 0 to
        /// 127; no code in this class adds or removes entries afterward.
        /// </summary>
        public static List<DanteRxChannel> DanteRxChn;
        /// <summary>
        /// Starts empty, and no code in this class writes to it, so any lookup here finds only what
        /// other code has stored.
        /// </summary>
        public static Dictionary<string, DanteDevice> DanteDevsDic;

        /// <summary>
        /// Runs once, before the first use of a static member or the first instance, so DanteRxChn
        /// and DanteDevsDic are never null when the methods below read them.
        /// </summary>
        static DantePresenters()
        {
            DanteRxChn = new List<DanteRxChannel>();
            DanteDevsDic = new Dictionary<string, DanteDevice>();
            // The same DanteRxChannel instance fills all 128 slots, so mutating one entry through
            // the list mutates every slot; assign a new instance to a slot instead of editing it
            // in place.
            DanteRxChannel temp = new DanteRxChannel();
            for (int i = 0; i < 128; i++)
            {
                DanteRxChn.Add(temp);
            }

        }
        /// <summary>
        /// Creating a presenter only stores the view and may bind its model; it sends nothing to a
        /// device.
        /// </summary>
        public DantePresenters(IView<DanteData> view)
        {
            this._view = view;
            // Binds only when the view already has a model; otherwise nothing is bound here.
            if (_view.Model != null)
            {
                _view.BindingData(_view.Model);
            }
        }

        /// <summary>
        /// num is passed through as the final argument of SendDanteData; calls with no payload send
        /// 0 in place of the object argument.
        /// </summary>
        public static void DanteGetDinfo(UInt16 num)
        {
            if (DevManager.CurrentDevice != null)
            {
                // Differs from DanteGetinfo only in the message id; both forward num unchanged as
                // the extra argument.
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, 0, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_GET_DEVICES_FOR_SITE, num);
            }
        }
        public static void DanteGetinfo(UInt16 num)
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, 0, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_GET_DEVICE_INFO, num);
            }
        }

        /// <summary>
        /// Same packing as StringToBytes(32, devName), done inline: the payload is always 32 bytes
        /// long.
        /// </summary>
        public static void DanteSetDevName(string devName)
        {
            if (DevManager.CurrentDevice != null)
            {
                // The fixed 32-byte size keeps the payload width constant, e.g. "Amp" becomes 3
                // text bytes followed by 29 zeros.
                byte[] retBytes = new byte[32];
                byte[] tempBytes = System.Text.Encoding.UTF8.GetBytes(devName);
                // The name is cut at 32 UTF-8 bytes, which can split a multi-byte character at the
                // end; shorter names are zero-padded to 32 bytes.
                Array.Copy(tempBytes, retBytes, tempBytes.Length > 32 ? 32 : tempBytes.Length);
                object objPointer = retBytes;
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, objPointer, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_SET_DEVICE_NAME);
            }
        }


        public static void DanteSetDevIP(DanteLocalAddr danteLocalAddr)
        {
            if (DevManager.CurrentDevice != null)
            {
                // Each setter below follows this pattern, so the byte layout sent on the wire for
                // each struct is decided entirely by DataPack.ToBytes.
                object objPointer = DataPack.ToBytes(danteLocalAddr);
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, objPointer, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_SET_DEVICE_LOCALADDR);
            }
        }

        /// <summary>
        /// Takes the same DanteRxChannel type as DanteSetRxName, so only the message id tells the
        /// receiver whether a route or a name is being set.
        /// </summary>
        public static void DanteSetRoute(DanteRxChannel danteRxChn)
        {
            if (DevManager.CurrentDevice != null)
            {
                object objPointer = DataPack.ToBytes(danteRxChn);
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, objPointer, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_SET_DEVICE_ROUTE);
            }
        }

        public static void DanteSetTxName(DanteTxChannel danteTxChn)
        {
            if (DevManager.CurrentDevice != null)
            {
                object objPointer = DataPack.ToBytes(danteTxChn);
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, objPointer, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_SET_DEVICE_TX_NAME);
            }
        }

        public static void DanteSetRxName(DanteRxChannel danteRxChn)
        {
            if (DevManager.CurrentDevice != null)
            {
                object objPointer = DataPack.ToBytes(danteRxChn);
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, objPointer, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_SET_DEVICE_RX_NAME);
            }
        }


        public static void DanteGetIntefaces()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, 0, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_GET_INTEFACES);
            }
        }

        public static void DanteGetManu()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, 0, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_GET_MANUFACTURER);
            }
        }

        /// <summary>
        /// Query counterpart of DanteSeSRate below; it sends no payload.
        /// </summary>
        public static void DanteGeSRate()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, 0, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_GET_SAMPLERATE);
            }
        }
        public static void DanteSeSRate(DanteSrate dSrate)
        {
            if (DevManager.CurrentDevice != null)
            {
                object objPointer = DataPack.ToBytes(dSrate);
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, objPointer, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_SET_SAMPLERATE);
            }
        }


        public static void DanteGetEncoding()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, 0, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_GET_ENCODING);
            }
        }
        public static void DanteSetEncoding(DanteEnc dEnc)
        {
            if (DevManager.CurrentDevice != null)
            {
                object objPointer = DataPack.ToBytes(dEnc);
                // DanteSetEncoding sends the serialized DanteEnc with MSGID_DANTE_SET_ENCODING as
                // the message id.
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, objPointer, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_SET_ENCODING);
            }
        }


        public static void DanteGetLatency()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, 0, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_GET_RXLATENCY);
            }
        }
        public static void DanteSetLatency(DanteRxLatency dLatency)
        {
            if (DevManager.CurrentDevice != null)
            {
                object objPointer = DataPack.ToBytes(dLatency);
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, objPointer, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_SET_RXLATENCY);
            }
        }


        /// <summary>
        /// The int mode is serialized through DataPack.ToBytes, so its byte width and order follow
        /// that method.
        /// </summary>
        public static void DanteSetDevRedu(int mode)
        {
            if (DevManager.CurrentDevice != null)
            {
                object objPointer = DataPack.ToBytes(mode);
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, objPointer, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_SET_DEUMODE);
            }
        }

        public static void DanteGetInterf()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, 0, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_GET_INTERFACE);
            }
        }

        /// <summary>
        /// Sends the serialized DanteSysReset under the system-reset message id; what the reset
        /// covers depends on the struct's fields.
        /// </summary>
        public static void DanteReset(DanteSysReset dReset)
        {
            if (DevManager.CurrentDevice != null)
            {
                object objPointer = DataPack.ToBytes(dReset);
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, objPointer, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_SYSTEM_RESET);
            }
        }


        /// <summary>
        /// The parameter shares its name with its type; both resolve here because the parameter is
        /// used as a value and the type only in the signature.
        /// </summary>
        public static void DanteClearConf(DanteClearConf dClear)
        {
            if (DevManager.CurrentDevice != null)
            {
                object objPointer = DataPack.ToBytes(dClear);
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, objPointer, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_CLEAR_CONFIG_SELECT);
            }
        }


        public static void DanteGetVersions()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, 0, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_GET_VERSIONS);
            }
        }

        /// <summary>
        /// Like DanteGetDinfo, it passes num as the trailing argument with a 0 payload.
        /// </summary>
        public static void DanteGetRxChn(UInt16 num)
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, 0, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_GET_RX_CHANNELS, num);
            }
        }

        public static void DanteGetDevName()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.IP, 0, Tiger.bas.Protocal.eMSG_DANTE.MSGID_DANTE_GET_DEVICE_NAME);
            }
        }



        public static string StringConvert(byte[] bytes)
        {
            string retString = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                byte temp = bytes[i];
                // Only the last byte is written without a trailing separator, so the output never
                // ends with a dot.
                if (i != bytes.Length - 1)
                {
                    retString += temp.ToString() + ".";
                }
                else
                {
                    retString += temp.ToString();
                }
            }

            return retString;

        }

        /// <summary>
        /// Joins bytes as colon-separated two-digit uppercase hex, e.g. {0,1,0xAB} gives
        /// "00:01:AB". An empty array gives "".
        /// </summary>
        public static string MacStringConvert(byte[] bytes)
        {
            string retString = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                byte temp = bytes[i];
                if (i != bytes.Length - 1)
                {
                    // The "X2" format pads single-digit values with a leading zero and uses
                    // uppercase letters, e.g. 10 becomes "0A".
                    retString += temp.ToString("X2") + ":";
                }
                else
                {
                    retString += temp.ToString("X2");
                }
            }

            return retString;
        }


        /// <summary>
        /// Parses dotted text into exactly 4 bytes, so for 4-byte input it reverses StringConvert.
        /// </summary>
        public static byte[] NetStringToByte(string netString)
        {
            // RemoveEmptyEntries drops empty pieces, so "10..0.0.1" still yields the four parts
            // 10, 0, 0 and 1.
            string[] dataArr = netString.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            // Only the first four parts are used, e.g. "10.0.0.1.5" gives {10,0,0,1}; the extra
            // part is ignored.
            if (dataArr.Length >= 4)
            {
                byte[] data = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    data[i] = Convert.ToByte(dataArr[i]);
                }
                return data;
            }
            // With fewer than four parts, e.g. "10.0.1", the result is four zero bytes rather than
            // an error.
            return new byte[4];
        }

        /// <summary>
        /// Produces exactly legth bytes: UTF-8 text truncated to legth, or zero-padded when
        /// shorter. A negative legth throws.
        /// </summary>
        public static byte[] StringToBytes(int legth, string inString)
        {
            byte[] retBytes = new byte[legth];
            byte[] tempBytes = System.Text.Encoding.UTF8.GetBytes(inString);
            // Truncation works on bytes, not characters: with legth 4, "Ab中" encodes to 5 bytes
            // (the last character takes 3), so only the first byte of that character is kept.
            Array.Copy(tempBytes, retBytes, tempBytes.Length > legth ? legth : tempBytes.Length);

            return retBytes;
        }

        /// <summary>
        /// Returns the bytes before the first zero byte, e.g. {0x41,0x42,0,0x43} gives {0x41,0x42}.
        /// With no zero the whole array is copied; a leading zero gives an empty array.
        /// </summary>
        public static byte[] GetValBytes(byte[] inBytes)
        {
            // Starting at the full length is what makes an array with no zero byte come back
            // whole.
            int count = inBytes.Length;
            for (int i = 0; i < inBytes.Length; i++)
            {
                if (inBytes[i] == 0)
                {
                    count = i;
                    break;
                }
            }
            byte[] retBytes = new byte[count];
            // A count of 0, from an empty input or a leading zero, copies nothing and returns an
            // empty array without error.
            Buffer.BlockCopy(inBytes, 0, retBytes, 0, count);

            return retBytes;
        }

    }

}
