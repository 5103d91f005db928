/*
 * Maps Mixer traffic between command data and the MixMatrix and InputGain grids, where item 3 sets
 * matrix cells and item 4 sets input gains. PreFilterCmdData writes values directly,
 * GetNotifyValue resolves only item 3 cells, and PreFilterNotifyValue turns a changed field back
 * into row, column and value. Matrix values are inverted both ways: a positive value from the
 * device means false, and true is sent as 0.
 */
using System;
using static Tiger.bas.Core.ParmControl;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;

namespace Tiger.bas.NetData.Filter
{
    public class MixerFilter : IDataFilter
    {
        private static bool InRange(int i, int length)
        {
            return i >= 0 && i < length;
        }

        public bool PreFilterCmdData(cmd_data cmdData)
        {
            int index = (int)cmdData.index;

            if (DevManager.CurrentVertex.IndexToParamDic.TryGetValue(index, out var entry) && entry is Tiger.bas.DspParams.Mixer param)
            {
                if (cmdData.item == 3)
                {
                    // A value[2] above 0 gives false, and 0 or a negative value gives true.
                    bool temp = cmdData.value[2] > 0 ? false : true;

                    // For an AllMixer, a row of -1 sets the value[0] column in every row at once.
                    if (param.Type.Value == eMixerType.AllMixer && cmdData.value[1] == -1)
                    {
                        // Rows are looped up to GetLength(0); value[0] is a column, so it is
                        // checked against the column count.
                        if (!InRange(cmdData.value[0], param.MixMatrix.GetLength(1)))
                        {
                            return true;
                        }

                        for (int i = 0; i < param.MixMatrix.GetLength(0); i++)
                        {
                            param.MixMatrix[i, cmdData.value[0]].Value = temp;
                        }
                    }
                    else
                    {
                        // Out-of-range rows or columns are still reported as handled, so the
                        // command is dropped instead of indexing outside the grid.
                        if (!InRange(cmdData.value[0], param.MixMatrix.GetLength(0)) || !InRange(cmdData.value[1], param.MixMatrix.GetLength(1)))
                        {
                            return true;
                        }

                        param.MixMatrix[cmdData.value[0], cmdData.value[1]].Value = temp;
                    }

                    return true;
                }
                else if (cmdData.item == 4)
                {
                    if (!InRange(cmdData.value[0], param.InputGain.GetLength(0)) || !InRange(cmdData.value[1], param.InputGain.GetLength(1)))
                    {
                        return true;
                    }

                    param.InputGain[cmdData.value[0], cmdData.value[1]].Value = (short)cmdData.value[2];
                    return true;
                }
            }

            return false;
        }

        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;

            int index = (int)cmdData.index;

            if (DevManager.CurrentVertex.IndexToParamDic.TryGetValue(index, out var entry) && entry is Tiger.bas.DspParams.Mixer param)
            {
                if (cmdData.item == 3)
                {
                    // The AllMixer -1 row form is not resolved here; it fails this range check and
                    // returns false.
                    if (!InRange(cmdData.value[0], param.MixMatrix.GetLength(0)) || !InRange(cmdData.value[1], param.MixMatrix.GetLength(1)))
                    {
                        return false;
                    }

                    notifyValue = param.MixMatrix[cmdData.value[0], cmdData.value[1]];
                    value = cmdData.value[2] > 0 ? false : true;

                    return true;
                }
            }

            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            if (DevManager.CurrentVertex.NotifyValueDic[nv].Param is Tiger.bas.DspParams.Mixer param)
            {
                NotifyValueInfo notifyInfo = DevManager.CurrentVertex.NotifyValueDic[nv];
                if (notifyInfo.FieldInfo.FieldIndex == 3)
                {
                    data = new int[3];
                    // ItemIndexs[0] is a row-major flat index split by the column count, so with 4
                    // columns, index 9 gives row 2, column 1.
                    data[0] = notifyInfo.FieldInfo.ItemIndexs[0] / param.MixMatrix.GetLength(1);
                    data[1] = notifyInfo.FieldInfo.ItemIndexs[0] % param.MixMatrix.GetLength(1);
                    // The value argument is used here, with true sent as 0 and false as 1.
                    data[2] = Convert.ToBoolean(value) ? 0 : 1;
                    return true;
                }
                else if(notifyInfo.FieldInfo.FieldIndex == 4)
                {
                    data = new int[3];
                    // With more than 2 outputs or an INDuckerMixer, the gain index splits like the
                    // matrix; otherwise the row is the index modulo the row count and the column
                    // is the index divided by 32, so with 8 rows index 35 gives row 3, column 1.
                    if (param.OutputNum.Value > 2 || param.Type.Value == eMixerType.INDuckerMixer)
                    {
                        data[0] = notifyInfo.FieldInfo.ItemIndexs[0] / param.MixMatrix.GetLength(1);
                        data[1] = notifyInfo.FieldInfo.ItemIndexs[0] % param.MixMatrix.GetLength(1);
                    }
                    else
                    {
                        data[0] = notifyInfo.FieldInfo.ItemIndexs[0] % param.MixMatrix.GetLength(0);
                        data[1] = notifyInfo.FieldInfo.ItemIndexs[0] / 32;
                    }
                    data[2] = Convert.ToInt32(value);
                    return true;
                }
            }

            data = null;
            return false;
        }
    }
}
