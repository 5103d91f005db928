/*
 * Filter for ANC parameters that acts only on outgoing notify values, because incoming command
 * data is never consumed and never mapped to a notify value. For field indexes 128, 129 and 130,
 * the outgoing data is a single int that holds the field index itself.
 */
using static Tiger.bas.Core.ParmControl;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;

namespace Tiger.bas.NetData.Filter
{
    internal class ANCFilter : IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {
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
            // The parameter is found through the current vertex's NotifyValueDic; other parameter
            // types and other ANC fields return false with null data.
            if (DevManager.CurrentVertex.NotifyValueDic[nv].Param is ANC param)
            {
                NotifyValueInfo notifyInfo = DevManager.CurrentVertex.NotifyValueDic[nv];
                if (notifyInfo.FieldInfo.FieldIndex == 129 || notifyInfo.FieldInfo.FieldIndex == 128 || notifyInfo.FieldInfo.FieldIndex == 130)
                {
                    data = new int[1];
                    data[0] = (int)notifyInfo.FieldInfo.FieldIndex;
                    return true;
                }
            }

            data = null;
            return false;
        }
    }
}
