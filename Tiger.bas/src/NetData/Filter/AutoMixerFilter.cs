/*
 * Maps AutoMixer traffic between device command data and per-channel notify values. Items 6, 7, 8
 * and 9 address a channel's AutoMix, Mute, Priority and Gain, with value[0] as the channel and
 * value[2] as the new value. PreFilterCmdData writes incoming values straight into the channel and
 * reports them as handled, GetNotifyValue only names the target field and its value, and
 * PreFilterNotifyValue builds the outgoing three-int data from a changed field. All three find the
 * parameter through DevManager.CurrentVertex.
 */
using System;
using System.Linq;
using static Tiger.bas.Core.ParmControl;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;

namespace Tiger.bas.NetData.Filter
{
    public class AutoMixerFilter : IDataFilter
    {
        private static bool IsChannel(Tiger.bas.DspParams.AutoMixer param, int chan)
        {
            // Valid channels run from 0 to ChanList.Count() - 1.
            return chan >= 0 && chan < param.ChanList.Count();
        }

        public bool PreFilterCmdData(cmd_data cmdData)
        {
            int index = (int)cmdData.index;

            if (DevManager.CurrentVertex.IndexToParamDic.TryGetValue(index, out var entry) && entry is Tiger.bas.DspParams.AutoMixer param)
            {
                // A bad channel for items 6 to 9 is still reported as handled, so the command is
                // dropped and the channel list is not indexed.
                if (cmdData.item >= 6 && cmdData.item <= 9 && !IsChannel(param, cmdData.value[0]))
                {
                    return true;
                }

                if (cmdData.item == 6)
                {
                    // Any positive value[2] means on; 0 or a negative value means off.
                    bool temp = cmdData.value[2] > 0 ? true : false;
                    param.ChanList[cmdData.value[0]].AutoMix.Value = temp;

                    return true;
                }

                if (cmdData.item == 7)
                {
                    bool temp = cmdData.value[2] > 0 ? true : false;
                    param.ChanList[cmdData.value[0]].Mute.Value = temp;

                    return true;
                }

                if (cmdData.item == 9)
                {
                    // Convert.ToInt16 throws OverflowException when value[2] is outside the short
                    // range.
                    param.ChanList[cmdData.value[0]].Gain.Value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }

                if (cmdData.item == 8)
                {
                    param.ChanList[cmdData.value[0]].Priority.Value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
            }

            // Other items and non-AutoMixer indexes return false, so the command is left for other
            // handling.
            return false;
        }

        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;

            int index = (int)cmdData.index;

            if (DevManager.CurrentVertex.IndexToParamDic.TryGetValue(index, out var entry) && entry is Tiger.bas.DspParams.AutoMixer param)
            {
                if (cmdData.item >= 6 && cmdData.item <= 9 && !IsChannel(param, cmdData.value[0]))
                {
                    // Unlike PreFilterCmdData, a bad channel here returns false and leaves both
                    // outputs null.
                    return false;
                }

                if (cmdData.item == 6)
                {
                    notifyValue = param.ChanList[cmdData.value[0]].AutoMix;
                    value = cmdData.value[2] > 0 ? true : false;
                    
                    return true;
                }

                if (cmdData.item == 7)
                {
                    notifyValue = param.ChanList[cmdData.value[0]].Mute;
                    value = cmdData.value[2] > 0 ? true : false;

                    return true;
                }

                if (cmdData.item == 9)
                {
                    notifyValue = param.ChanList[cmdData.value[0]].Gain;
                    value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }

                if (cmdData.item == 8)
                {
                    notifyValue = param.ChanList[cmdData.value[0]].Priority;
                    value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
            }

            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            // Field indexes 6 to 9 match the item numbers handled by the two methods above.
            if (DevManager.CurrentVertex.NotifyValueDic[nv].Param is AutoMixer param)
            {
                NotifyValueInfo notifyInfo = DevManager.CurrentVertex.NotifyValueDic[nv];
                if(notifyInfo.FieldInfo.FieldIndex ==6)
                {
                    data = new int[3];
                    data[0] = notifyInfo.FieldInfo.ItemIndexs[0];
                    data[1] = param.AutoChnnNum;
                    // The outgoing data is channel, AutoChnnNum and the new value, read from
                    // nv.Value rather than the value argument, with true sent as 1.
                    data[2] = Convert.ToBoolean(nv.Value) ? 1 : 0;
                    return true;
                }
                else if (notifyInfo.FieldInfo.FieldIndex == 7)
                {
                    data = new int[3];
                    data[0] = notifyInfo.FieldInfo.ItemIndexs[0];
                    data[1] = param.AutoChnnNum;
                    data[2] = Convert.ToBoolean(nv.Value) ? 1 : 0;
                    return true;
                }
                else if (notifyInfo.FieldInfo.FieldIndex == 9)
                {
                    data = new int[3];
                    data[0] = notifyInfo.FieldInfo.ItemIndexs[0];
                    data[1] = param.AutoChnnNum;
                    data[2] = Convert.ToInt32(nv.Value);
                    return true;
                }
                else if (notifyInfo.FieldInfo.FieldIndex == 8)
                {
                    data = new int[3];
                    data[0] = notifyInfo.FieldInfo.ItemIndexs[0];
                    data[1] = param.AutoChnnNum;
                    data[2] = Convert.ToInt32(nv.Value);
                    return true;
                }
            }

            data = null;
            return false;
        }
    }
}
