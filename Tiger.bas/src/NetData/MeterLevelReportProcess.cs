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
    /// A report whose MsgTag is the index of a dynamics block carries that block's own meters instead
    /// (BlockMeters).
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
            BaseParam block;
            NotifyValue<int>[] meters = _params.TryGetValue(codeData.MsgTag, out block) ? BlockMeters(block) : null;
            if (levels != null && meters != null)
            {
                for (int i = 0; i < meters.Length && i < levels.Length; i++)
                    meters[i].Value = levels[i];
            }
            else if (levels != null)
                SetLevels(levels);
        }

        /// <summary>
        /// The meters of a dynamics block in the order of its report's levels, each in 0.01 dB as the
        /// block holds it: expander [GR], compressor [GR, OutputMeter], AGC [InputMeter, OuputMeter],
        /// limiter [EffectsDis, OutputMeter] (the order of the device items AG_InputDisplay,
        /// AG_OutputDisplay and Limiter_LEffectsDisplay, Limiter_LOutPutDisplay). Null for other blocks.
        /// </summary>
        private static NotifyValue<int>[] BlockMeters(BaseParam block)
        {
            switch (block)
            {
                case Expander e: return new[] { e.GR };
                case Compress c: return new[] { c.GR, c.OutputMeter };
                case AGC a: return new[] { a.InputMeter, a.OuputMeter };
                case Limiter l: return new[] { l.EffectsDis, l.OutputMeter };
            }
            return null;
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
