/*
 * Sends voice-trace, PTZ and serial-port commands to a device, and handles the device's trace
 * replies. Process switches on the message type. A successful set-trace reply immediately requests
 * the trace info again for the channel carried in MsgTag. A successful get-trace reply stores the
 * returned object in CustomCmd before raising GetAutoTraced. A failed get reply raises no event.
 */
using System;
using Tiger.bas.Core;
using static Tiger.bas.Core.Protocal;

namespace Tiger.bas.Manager
{
 

    public class VoiceParam:BaseDeviceParam
    {

        public MeterCustomCmd CustomCmd { get; private set; }


        /// <summary>
        /// Targets the address of DevManager's current device rather than this object's Ip, unlike
        /// the other senders.
        /// </summary>
        public void SendPtzCmd(PtzCtrlInfo ptz)
        {
            Protocal.SendPtzCmd(DevManager.CurrentDevice.Ip, ptz);
        }
        public void SendSerialPortCmd(int serialNum, int length, byte[] command)
        {
            Protocal.SendSerialPortCmd(Ip, serialNum, length, command);
        }

        public void SetVoiceTraceInfo(ref MeterCustomCmd tmpData)
        {
            Protocal.SetVoiceTraceInfo(Ip, ref tmpData);
        }

        /// <summary>
        /// The cast to byte is unchecked by default, so a channel of 256 becomes 0.
        /// </summary>
        public void GetVoiceTraceInfo(int chanNum)
        {
            Protocal.GetVoiceTraceInfo(Ip, (byte)chanNum);
        }



        public override void Process(CorePackData packData)
        {
            var args = new NetEventArgs(packData);
            var msgType = packData.MessageType;
            switch (msgType)
            {
                case EInfoType.MsgSetTraceRes:
                    var sc = packData.Result;

                    if (sc == StrCode.Success)
                    {
                        Protocal.GetVoiceTraceInfo(Ip, (byte)packData.MsgTag);
                    }
                    // Raised whether or not the set succeeded, so listeners must check the result
                    // in args.
                    EventHelper.RaiseNetEvent(SetAutoTraced, this, args);
                    break;
                case EInfoType.MsgGetTraceRes:
                    if (packData.Result == StrCode.Success)
                    {
                      
                        // The cast throws if ObjData holds anything other than a MeterCustomCmd.
                        CustomCmd = (MeterCustomCmd)packData.ObjData;
                        EventHelper.RaiseNetEvent(GetAutoTraced, this, args);
                    }
                    break;
            }
        }


        public event EventHandler<NetEventArgs> GetAutoTraced;
        public event EventHandler<NetEventArgs> SetAutoTraced;
    }
}
