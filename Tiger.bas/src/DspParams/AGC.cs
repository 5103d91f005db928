/*
 * Holds the automatic gain control settings as NotifyValues with ranges and converts them to and
 * from AGC_t. InitParam sets each Min and Max before the default values. The copy constructor runs
 * InitParam and then SetParamValue, so the ranges exist before the source's values are copied in.
 * FillParams takes the six settings from the structure and also puts both meters back to their
 * minimum.
 */
using System;
using Tiger.bas.NetData;
using Tiger.bas.Core.Topo_S;

namespace Tiger.bas.DspParams
{
    /// <summary>
    /// Automatic gain control parameters, kept in sync with AGC_t; InputMeter and OuputMeter are
    /// meters only.
    /// </summary>
    [RelaType(typeof(AGC_t))]
    public class AGC : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<ushort> AttackTime = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<ushort> DecayTime = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> TargetLevel = new NotifyValue<int>();
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> Threshold = new NotifyValue<int>();
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<int> Ratio = new NotifyValue<int>();
        /// <summary>
        /// These two meters have no Compile index. SetParamValue and FillAudioStruct never copy
        /// them; FillParams only resets them.
        /// </summary>
        public NotifyValue<int> InputMeter = new NotifyValue<int>();
        public NotifyValue<int> OuputMeter = new NotifyValue<int>();

        public AGC()
        {
        }

        public override void InitParam()
        {
            // Ranges come first, then values. Each default lies inside its range: TargetLevel
            // -2000 and Threshold -4000 within -6000 to 0, Ratio 20 within 10 to 200, AttackTime
            // 10 within 1 to 500.
            AttackTime.Max = 500;
            AttackTime.Min = 1;
            DecayTime.Max = 5000;
            DecayTime.Min = 10;
            TargetLevel.Max = 0;
            TargetLevel.Min = -6000;
            Threshold.Max = 0;
            Threshold.Min = -6000;
            Ratio.Max = 200;
            Ratio.Min = 10;
            InputMeter.Max = 2400;
            InputMeter.Min = -6000;
            InputMeter.Value = -6000;
            OuputMeter.Max = 2400;
            OuputMeter.Min = -6000;
            OuputMeter.Value = -6000;
            AttackTime.Value = 10;
            DecayTime.Value = 250;
            TargetLevel.Value = -2000;
            Threshold.Value = -4000;
            Ratio.Value = 20;
            Bypass.Value = true;
        }

        public AGC(AGC param) : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // param must be an AGC. For any other type the cast gives null and the first access
            // throws NullReferenceException.
            var agc = param as AGC;
            AttackTime.Value = agc.AttackTime.Value;
            DecayTime.Value = agc.DecayTime.Value;
            TargetLevel.Value = agc.TargetLevel.Value;
            Threshold.Value = agc.Threshold.Value;
            Ratio.Value = agc.Ratio.Value;
            Bypass.Value = agc.Bypass.Value;
        }

        public override object Clone()
        {
            return new AGC(this);
        }

        public override object FillAudioStruct()
        {
            return new AGC_t
            {
                ByPass = Convert.ToByte(Bypass.Value),
                AttackTime = AttackTime.Value,
                DecayTime = DecayTime.Value,
                TargetLevel = TargetLevel.Value,
                ThreshHold = Threshold.Value,
                Ratio = Ratio.Value,
            };
        }

        public override void FillParams(object Aud_struct)
        {
            var agc = (AGC_t)Aud_struct;
            AttackTime.Value = agc.AttackTime;
            DecayTime.Value = agc.DecayTime;
            TargetLevel.Value = agc.TargetLevel;
            Threshold.Value = agc.ThreshHold;
            Ratio.Value = agc.Ratio;
            InputMeter.Value = InputMeter.min;
            OuputMeter.Value = OuputMeter.min;
            // Bypass is set last; any nonzero byte means bypassed.
            Bypass.Value = Convert.ToBoolean(agc.ByPass);
        }
    }
}
