using System;
using System.Collections.Generic;
using Tiger.bas.Core;
using Tiger.bas.DspParams;
using static Tiger.bas.Core.Protocal;

namespace Tiger.bas.NetData
{
    /// <summary>
    /// Decodes level reports (MsgLevelReportRes, or a USB packet's payload): an Int16 array of
    /// levels in 0.01 dB. Each Meter block shows the entries named by its LevelInNum list
    /// (Tiger.dsp.xml property LevelInNumStr): LevelValue[i] = levels[LevelInNum[i]] / 100.
    /// </summary>
    public class MeterLevelReportProcess
    {
        private readonly Dictionary<int, BaseParam> _params;

        public MeterLevelReportProcess(Dictionary<int, BaseParam> indexToParamDic)
        {
            _params = indexToParamDic;
        }

        public void ProcessLevelValue(CorePackData codeData)
        {
            short[] levels = codeData.ObjData as short[];
            if (levels != null)
                SetLevels(levels);
        }

        public void ProcessUSBLevelValue(USBPackData usbData)
        {
            byte[] payload = usbData.NetMsg.Payload;
            if (payload != null)
                SetLevels(DataPack.ToArray<short>(payload, (uint)payload.Length));
        }

        private void SetLevels(short[] levels)
        {
            foreach (BaseParam param in _params.Values)
            {
                Meter meter = param as Meter;
                if (meter == null || meter.LevelInNum == null)
                    continue;
                for (int i = 0; i < meter.LevelInNum.Length && i < meter.LevelValue.Count; i++)
                {
                    int pos = meter.LevelInNum[i];
                    if (pos >= 0 && pos < levels.Length)
                        meter.LevelValue[i].Value = levels[pos] / 100f;
                }
            }
        }
    }
}
