/*
 * Router filter that only builds outgoing data: for field 3 it sends the item index and the routed
 * value. It never consumes incoming command data or maps it to a notify value.
 */
using static Tiger.bas.Core.ParmControl;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;

namespace Tiger.bas.NetData.Filter
{
    internal class RouterFilter : IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            if (DevManager.CurrentVertex.NotifyValueDic[nv].Param is Router param)
            {
                NotifyValueInfo notifyInfo = DevManager.CurrentVertex.NotifyValueDic[nv];
                if (notifyInfo.FieldInfo.FieldIndex == 3)
                {
                    data = new int[2];
                    data[0] = notifyInfo.FieldInfo.ItemIndexs[0];
                    data[1] = (int)nv.Value;
                    // For an InAGCRouter, a value above InputNum is sent as 255, so with InputNum
                    // 4 a value of 6 goes out as 255 while 4 is sent unchanged.
                    if(param.Type.Value == eRouterType.InAGCRouter && (int)nv.Value > param.InputNum.Value)
                    {
                        data[1] = 255;
                    }
                    return true;
                }
            }

            data = null;
            return false;
        }

        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;

            return false;
        }
    }
}
