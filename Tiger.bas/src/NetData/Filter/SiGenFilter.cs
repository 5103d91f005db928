/*
 * Moves signal generator settings between device commands and the GEN parameter found through the
 * current vertex, with items and field indexes 1 to 4 standing for enable, type, frequency and
 * level. Each value travels in value[0]. PreFilterCmdData writes an incoming value straight into
 * the parameter. GetNotifyValue only names the target and the value it would take.
 * PreFilterNotifyValue packs the parameter's current value for sending. An unmatched item, or an
 * index whose parameter is not a GEN, gives false.
 */
using System;
using static Tiger.bas.Core.ParmControl;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;

namespace Tiger.bas.NetData.Filter
{
    /// <summary>
    /// Maps signal generator enable, type, frequency and level both ways.
    /// </summary>
    internal class SiGenFilter : IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            int index = (int)cmdData.index;

            if (DevManager.CurrentVertex.IndexToParamDic.TryGetValue(index, out var entry) && entry is GEN param)
            {
                if (cmdData.item == 1)
                {
                    // Any positive value[0] enables the generator; zero or negative disables it.
                    bool temp = cmdData.value[0] > 0 ? true : false;
                    param.Avail.Value = temp;

                    return true;
                }
                else if (cmdData.item == 3)
                {
                    // The cast keeps only the low 16 bits of value[0]; no range check is made.
                    param.SignalGenAttr.Freq.Value = (ushort)cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 2)
                {
                    // Any integer is cast to GenType even if it names no member.
                    param.SignalGenType.Value = (GenType)cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 4)
                {
                    // Level is stored without conversion or range check.
                    param.SignalGenAttr.Level.Value = cmdData.value[0];
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reports the target and the raw value; unlike PreFilterCmdData, frequency and type stay
        /// plain ints here.
        /// </summary>
        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;

            int index = (int)cmdData.index;

            if (DevManager.CurrentVertex.IndexToParamDic.TryGetValue(index, out var entry) && entry is GEN param)
            {
                if (cmdData.item == 1)
                {
                    notifyValue = param.Avail;
                    // Enable is the only item converted here, to the same bool that
                    // PreFilterCmdData stores.
                    value = cmdData.value[0] > 0 ? true : false;
                    return true;
                }
                else if (cmdData.item == 3)
                {
                    notifyValue = param.SignalGenAttr.Freq;
                    // Freq gets the plain int here, while PreFilterCmdData truncates it to ushort,
                    // so 70000 is reported as 70000 but stored as 4464.
                    value = cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 2)
                {
                    notifyValue = param.SignalGenType;
                    value = cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 4)
                {
                    notifyValue = param.SignalGenAttr.Level;
                    value = cmdData.value[0];
                    return true;
                }
            }

            // Unknown items leave both outputs null.
            return false;
        }

        /// <summary>
        /// Reads the value from the parameter itself rather than the value argument, as a
        /// one-element array.
        /// </summary>
        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            if (DevManager.CurrentVertex.NotifyValueDic[nv].Param is GEN param)
            {
                NotifyValueInfo notifyInfo = DevManager.CurrentVertex.NotifyValueDic[nv];
                if (notifyInfo.FieldInfo.FieldIndex == 1)
                {
                    data = new int[1];
                    // Avail is sent as 1 or 0 rather than as a bool.
                    data[0] = Convert.ToBoolean(param.Avail.Value) ? 1 : 0;
                    return true;
                }
                else if (notifyInfo.FieldInfo.FieldIndex == 3)
                {
                    data = new int[1];
                    // The ushort frequency widens to int without loss.
                    data[0] = param.SignalGenAttr.Freq.Value;
                    return true;
                }
                else if (notifyInfo.FieldInfo.FieldIndex == 2)
                {
                    data = new int[1];
                    // The enum goes out as its underlying integer, the same number that item 2
                    // accepts on the way in.
                    data[0] = Convert.ToInt32(param.SignalGenType.Value);
                    return true;
                }
                else if (notifyInfo.FieldInfo.FieldIndex == 4)
                {
                    data = new int[1];
                    data[0] = param.SignalGenAttr.Level.Value;
                    return true;
                }
            }

            // Any other parameter type or field index sends nothing.
            data = null;
            return false;
        }
    }
}
