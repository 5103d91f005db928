/*
 * Adjusts an Inputter's channel gain from incoming command data and does nothing for notify
 * values.
 */
using static Tiger.bas.Core.ParmControl;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;

namespace Tiger.bas.NetData.Filter
{
    public class InputterFilter : IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            int index = (int)cmdData.index;

            if (DevManager.CurrentVertex.IndexToParamDic.TryGetValue(index, out var entry) && entry is Inputter param)
            {
                // Item 9 adds value[0] in steps of 100 and item 17 adds it in steps of 1, so
                // value[0] = 3 raises ChanGain.Value by 300 or by 3; the change is relative, and
                // the command counts as handled.
                if (cmdData.item == 9)
                {
                    param.ChanGain.Value += cmdData.value[0] * 100;
                    return true;
                }
                else if (cmdData.item == 17)
                {
                    param.ChanGain.Value += cmdData.value[0];
                    return true;
                }
            }

            return false;
        }

        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;

            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            data = null;
            return false;
        }
    }
}
