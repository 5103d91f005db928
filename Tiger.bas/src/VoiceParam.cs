/*
 * Sends camera PTZ, serial-port and voice-trace requests to the device and turns trace replies
 * into events. Requests go out through Protocal, and replies come back through Process. A
 * successful trace set is followed by a fresh get for the same channel, so SetAutoTraced is
 * normally followed by a GetAutoTraced whose reply fills CustomCmd.
 */
using System;
using Tiger.bas.DspParams;

namespace Tiger.bas
{
    /// <summary>
    /// 喉麦参数
    /// </summary>
    public class VoiceParam : BaseDeviceParam
    {
        /// <summary>
        /// Holds the trace settings from the last successful get reply; it is null-initialised
        /// default until one arrives.
        /// </summary>
        public Protocal.MeterCustomCmd CustomCmd { get; private set; }

        /// <summary>
        /// 发送摄像头控制指令
        /// </summary>
        /// <param name="ptz"></param>
        public void SendPtzCmd(Protocal.PTZCtrlInfo ptz)
        {
            // Sends to the current device's IP, not the inherited IP property; a null
            // CurrentDevice throws NullReferenceException.
            Protocal.SendPtzCmd(DevManager.CurrentDevice.IP, ptz);
        }

        /// <summary>
        /// 发送串口命令
        /// </summary>
        /// <param name="serialNum"></param>
        /// <param name="length"></param>
        /// <param name="command"></param>
        public void SendSerialPortCmd(int serialNum, int length, byte[] command)
        {
            Protocal.SendSerialPortCmd(IP, serialNum, length, command);
        }

        /// <summary>
        /// 设置喉麦自动跟踪参数
        /// </summary>
        /// <param name="tmpData"></param>
        public void SetVoiceTraceInfo(ref Protocal.MeterCustomCmd tmpData)
        {
            // The struct is passed by reference, so any change Protocal makes to it is visible to
            // the caller.
            Protocal.SetVoiceTraceInfo(IP, ref tmpData);
        }

        /// <summary>
        /// 获取喉麦自动跟踪参数
        /// </summary>
        /// <param name="chanNum"></param>
        public void GetVoiceTraceInfo(int chanNum)
        {
            // The channel is cast to byte, so values above 255 wrap, e.g. 257 becomes 1.
            Protocal.GetVoiceTraceInfo(IP, (byte)chanNum);
        }

        /// <summary>
        /// 获取喉麦自动跟踪参数事件
        /// </summary>
        public event EventHandler<NetEventArgs> GetAutoTraced;

        /// <summary>
        /// 设置喉麦自动跟踪参数事件
        /// </summary>
        public event EventHandler<NetEventArgs> SetAutoTraced;

        public override void Process(Protocal.CorePackData packData)
        {
            NetEventArgs arg = new NetEventArgs(packData);

            switch (packData.messageType)
            {
                case Protocal.eInfoType.MSG_SET_TRACE_RES:
                    switch (packData.result)
                    {
                        case Protocal.strCode.Failure:
                            break;
                        case Protocal.strCode.Success:
                            // msg_tag is taken as the channel, so a successful set asks for that
                            // channel's settings again; the byte cast keeps its low eight bits.
                            Protocal.GetVoiceTraceInfo(IP, (byte)packData.msg_tag);
                            break;
                        default:
                            break;
                    }
                    // SetAutoTraced fires for every result code, failures included.
                    EventHelper.RaiseNetEvent(SetAutoTraced, this, arg);
                    break;
                case Protocal.eInfoType.MSG_GET_TRACE_RES:
                    // Only a successful get replaces CustomCmd and raises GetAutoTraced; failed
                    // gets raise no event.
                    if (packData.result == Protocal.strCode.Success)
                    {
                        CustomCmd = (Protocal.MeterCustomCmd)packData.objData;
                        EventHelper.RaiseNetEvent(GetAutoTraced, this, arg);
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
