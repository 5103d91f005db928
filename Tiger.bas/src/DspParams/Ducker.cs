/*
 * Converts ducker settings to and from the Ducker_t device struct and keeps Bypass consistent with
 * user edits. InitParam sets ranges and defaults, then attaches a handler that clears Bypass
 * whenever timing, depth or threshold changes. The copy constructor runs InitParam and then
 * SetParamValue, while FillAudioStruct and FillParams move values to and from the struct. Each
 * copy or fill path assigns Bypass last, so the clears caused by earlier assignments cannot change
 * the copied value.
 */
using System;
using Tiger.bas.NetData;
using Tiger.bas.Core.Topo_S;

namespace Tiger.bas.DspParams
{
    /// <summary>
    /// Ducker parameters, kept in sync with Ducker_t; Reduction is a meter only.
    /// </summary>
    [RelaType(typeof(Ducker_t))]
    public class Ducker : BaseParam
    {
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<short> Gain = new NotifyValue<short>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<ushort> AttackTime = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<ushort> HoldTime = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<ushort> ReleaseTime = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<short> ThresHold = new NotifyValue<short>();
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<int> Depth = new NotifyValue<int>();
        /// <summary>
        /// No Compile attribute, and neither struct method reads or writes it; only SetParamValue
        /// copies it between objects.
        /// </summary>
        public NotifyValue<int> Reduction = new NotifyValue<int>();
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();
        /// <summary>
        /// Ranges, defaults and handlers stay unset here and only take effect once InitParam runs.
        /// </summary>
        public Ducker()
        {

        }

        public override void InitParam()
        {
            // A new ducker starts bypassed; the handlers are attached after the defaults so
            // setting them does not clear it.
            Bypass.Value = true;
            Gain.Max = 1200;
            Gain.Min = -7200;
            Gain.Value = 0;
            AttackTime.Value = 20;
            HoldTime.Value = 1000;
            ReleaseTime.Value = 1000;
            Depth.Value = 20;
            // The value -4500 is set before the -6000..0 range below, but it already lies inside
            // that range.
            ThresHold.Value = -4500;
            ThresHold.Min = -6000;
            ThresHold.Max = 0;
            Depth.Min = 0;
            Depth.Max = 9600;
            AttackTime.Min = 10;
            AttackTime.Max = 500;
            HoldTime.Min = 10;
            HoldTime.Max = 10000;
            ReleaseTime.Min = 10;
            ReleaseTime.Max = 60000;
            Reduction.Min = -6000;
            Reduction.Max = 0;
            Reduction.Value = 0;
            // Editing timing, depth or threshold turns the bypass off; Gain has no such handler.
            AttackTime.PropertyChanged += BypassChanging;
            HoldTime.PropertyChanged += BypassChanging;
            ReleaseTime.PropertyChanged += BypassChanging;
            Depth.PropertyChanged += BypassChanging;
            ThresHold.PropertyChanged += BypassChanging;
        }

        /// <summary>
        /// Each InitParam call attaches another copy of this handler; extra copies only repeat
        /// setting Bypass to false.
        /// </summary>
        private void BypassChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Bypass.Value = false;
        }

        // Copy rules
        public Ducker(Ducker param) : base(param)
        {
            // InitParam runs first so ranges and handlers exist before values are copied, and the
            // copied Bypass, assigned last, overrides the clears those handlers cause.
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // The as cast yields null for a non-Ducker argument, so the next line then throws
            // NullReferenceException.
            var duckParam = param as Ducker;
            Gain.Value = duckParam.Gain.Value;
            AttackTime.Value = duckParam.AttackTime.Value;
            HoldTime.Value = duckParam.HoldTime.Value;
            ReleaseTime.Value = duckParam.ReleaseTime.Value;
            ThresHold.Value = duckParam.ThresHold.Value;
            Depth.Value = duckParam.Depth.Value;
            Reduction.Value = duckParam.Reduction.Value;
            // Bypass is copied last because the assignments above clear it through their handlers.
            Bypass.Value = duckParam.Bypass.Value;
        }

        public override object Clone()
        {
            return new Ducker(this);
        }

        public override object FillAudioStruct()
        {
            // Convert.ToByte maps the Bypass flag to 1 or 0, and Reduction is not written, so
            // meter readings never reach the struct.
            var param = new Ducker_t()
            {
                Gain = this.Gain.Value,
                ThresHold = this.ThresHold.Value,
                AttackTime = this.AttackTime.Value,
                HoldTime = this.HoldTime.Value,
                ReleaseTime = this.ReleaseTime.Value,
                Depth = this.Depth.Value,
                ByPass = Convert.ToByte(Bypass.Value)
            };

            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            // A direct cast, so any other type throws InvalidCastException; Reduction is not
            // touched and keeps its last reading.
            var dspParam = (Ducker_t)Aud_struct;
            Gain.Value = dspParam.Gain;
            ThresHold.Value = dspParam.ThresHold;
            AttackTime.Value = dspParam.AttackTime;
            HoldTime.Value = dspParam.HoldTime;
            ReleaseTime.Value = dspParam.ReleaseTime;
            Depth.Value = dspParam.Depth;
            // Set last so the handlers triggered by the fields above do not leave Bypass cleared.
            Bypass.Value = Convert.ToBoolean(dspParam.ByPass);
        }
    }
}
