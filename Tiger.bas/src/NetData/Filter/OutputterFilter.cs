/*
 * Finds the parameter registered under the command's index in the current vertex and, when it is
 * an Outputter, applies items 4, 10, 11 and 12 straight to its values. Any other item or parameter
 * type returns false and leaves the command unconsumed. The notify-value methods do nothing and
 * always return false.
 */
using static Tiger.bas.Core.ParmControl;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;

namespace Tiger.bas.NetData.Filter
{
    /// <summary>
    /// Applies output gain steps and record flags from the device; nothing is packed for sending.
    /// </summary>
    public class OutputterFilter : IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            int index = (int)cmdData.index;

            if (DevManager.CurrentVertex.IndexToParamDic.TryGetValue(index, out var entry) && entry is Outputter param)
            {
                if (cmdData.item == 4)
                {
                    // Item 4 steps gain by value[0] times 100 and item 10 by value[0] raw, so a
                    // value[0] of 3 raises gain by 300 or by 3.
                    param.ChanGain.Value += cmdData.value[0] * 100;
                    return true;
                }
                else if (cmdData.item == 10)
                {
                    param.ChanGain.Value += cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 11)
                {
                    // Each of the 32 low bits of value[0] sets one RecordEnabled entry, so
                    // RecordEnabled must hold at least 32.
                    for (int i = 0; i < 32; i++)
                    {
                        param.RecordEnabled[i].Value = ((1 << i) & cmdData.value[0]) != 0;
                    }
                    return true;
                }
                else if (cmdData.item == 12)
                {
                    // The cast keeps the bits of value[0] as they are, so -1 is stored as
                    // 4294967295.
                    param.RecordValued.Value = (uint)cmdData.value[0];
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
