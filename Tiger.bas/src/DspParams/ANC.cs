/*
 * Holds ambient noise compensation settings and converts nine of them, bypass plus eight levels
 * and timings, to and from ANC_t. InitParam gives each of these a range and a default. The copy
 * constructor runs InitParam before SetParamValue, so the ranges are in place when the source's
 * values arrive. The three command flags and the display values are not touched by SetParamValue,
 * FillAudioStruct or FillParams.
 */
using System;
using Tiger.bas.NetData;
using Tiger.bas.Core.Topo_S;

namespace Tiger.bas.DspParams
{
    /// <summary>
    /// Ambient noise compensation parameters, kept in sync with ANC_t. ForeceGap, Calibrate and
    /// FlattenAll are commands (items 128 to 130, see NetData/Filter/ANCFilter); Gain, GapStatus,
    /// LevelSense, HighGain and LowGain are display values only.
    /// </summary>
    [RelaType(typeof(ANC_t))]
    public class ANC : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<short> Threshold = new NotifyValue<short>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<short> Gain_Max = new NotifyValue<short>();
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<short> Gain_Min = new NotifyValue<short>();
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<short> Gain_Ratio = new NotifyValue<short>();
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<short> Speed = new NotifyValue<short>();
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<short> Gap_Threshold = new NotifyValue<short>();
        [Compile(StructFieldIndex = 8)]
        public NotifyValue<short> Gap_Time = new NotifyValue<short>();
        [Compile(StructFieldIndex = 9)]
        public NotifyValue<short> Gap_Interval = new NotifyValue<short>();
        [Compile(StructFieldIndex = 128)]
        public NotifyValue<bool> ForeceGap = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 129)]
        public NotifyValue<bool> Calibrate = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 130)]
        public NotifyValue<bool> FlattenAll = new NotifyValue<bool>();

        /// <summary>
        /// These display values have no Compile index. Of them, only LevelSense gets a range in
        /// InitParam, and it starts at its minimum, -6000.
        /// </summary>
        public NotifyValue<int> Gain = new NotifyValue<int>();
        public NotifyValue<bool> GapStatus = new NotifyValue<bool>();
        public NotifyValue<short> LevelSense = new NotifyValue<short>();
        public NotifyValue<int> HighGain = new NotifyValue<int>();
        public NotifyValue<int> LowGain = new NotifyValue<int>();

        public ANC()
        {
        }

        public override void InitParam()
        {
            // ByPass starts true, so the block stays bypassed until it is changed. Every default
            // lies inside its range, for example Gain_Min -1000 within -2000 to 2000 and Gap_Time
            // 1000 within 1 to 10000.
            ByPass.Value = true;
            Threshold.Min = -6000;
            Threshold.Max = 0;
            Threshold.Value = -4000;
            Gain_Max.Min = -2000;
            Gain_Max.Max = 2000;
            Gain_Max.Value = 1000;
            Gain_Min.Min = -2000;
            Gain_Min.Max = 2000;
            Gain_Min.Value = -1000;
            Gain_Ratio.Min = 0;
            Gain_Ratio.Max = 1000;
            Gain_Ratio.Value = 100;
            Speed.Min = 1;
            Speed.Max = 100;
            Speed.Value = 10;
            Gap_Threshold.Min = -6000;
            Gap_Threshold.Max = 0;
            Gap_Threshold.Value = -3000;
            Gap_Time.Min = 1;
            Gap_Time.Max = 10000;
            Gap_Time.Value = 1000;
            Gap_Interval.Min = 1;
            Gap_Interval.Max = 10000;
            Gap_Interval.Value = 1000;
            LevelSense.Min = -6000;
            LevelSense.Max = 2400;
            LevelSense.Value = -6000;
        }

        public ANC(ANC param) : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // param must be an ANC; any other type makes the cast null, and the next line throws.
            // ByPass is copied last.
            var anc = param as ANC;
            Threshold.Value = anc.Threshold.Value;
            Gain_Max.Value = anc.Gain_Max.Value;
            Gain_Min.Value = anc.Gain_Min.Value;
            Gain_Ratio.Value = anc.Gain_Ratio.Value;
            Speed.Value = anc.Speed.Value;
            Gap_Threshold.Value = anc.Gap_Threshold.Value;
            Gap_Time.Value = anc.Gap_Time.Value;
            Gap_Interval.Value = anc.Gap_Interval.Value;
            ByPass.Value = anc.ByPass.Value;
        }

        public override object Clone()
        {
            return new ANC(this);
        }

        public override object FillAudioStruct()
        {
            // ANC_t(0) is built through its one-argument constructor, and the initializer then
            // sets the nine fields. ByPass is written as an int, 1 or 0.
            return new ANC_t(0)
            {
                ByPass = Convert.ToInt32(ByPass.Value),
                Threshold = Threshold.Value,
                Gain_Max = Gain_Max.Value,
                Gain_Min = Gain_Min.Value,
                Gain_Ratio = Gain_Ratio.Value,
                Speed = Speed.Value,
                Gap_Threshold = Gap_Threshold.Value,
                Gap_Time = Gap_Time.Value,
                Gap_Interval = Gap_Interval.Value,
            };
        }

        public override void FillParams(object Aud_struct)
        {
            var anc = (ANC_t)Aud_struct;
            Threshold.Value = anc.Threshold;
            Gain_Max.Value = anc.Gain_Max;
            Gain_Min.Value = anc.Gain_Min;
            Gain_Ratio.Value = anc.Gain_Ratio;
            Speed.Value = anc.Speed;
            Gap_Threshold.Value = anc.Gap_Threshold;
            Gap_Time.Value = anc.Gap_Time;
            Gap_Interval.Value = anc.Gap_Interval;
            // ByPass is restored last; any nonzero int counts as bypassed.
            ByPass.Value = Convert.ToBoolean(anc.ByPass);
        }
    }
}
