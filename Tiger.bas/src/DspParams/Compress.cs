/*
 * Holds a compressor's settings (attack, decay, threshold, gain, ratio, bypass) and two meter
 * readings, GR and OutputMeter, and converts the settings to and from the Compressor_t struct.
 * InitParam sets ranges and defaults, starting the block bypassed with both meters at their floor.
 * The copy constructor resets through InitParam, copies the meters, then copies the settings.
 * SetParamValue and the struct conversions handle settings only and leave the meters to the copy
 * constructor and to FillParams' reset.
 */
using System;
using Tiger.bas.NetData;
using Tiger.bas.Core.Topo_S;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(Compressor_t))]
    public class Compress : BaseParam
    {

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<ushort> CAttack = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<ushort> CDecay = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> CThresHold = new NotifyValue<int>();
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> CGain = new NotifyValue<int>();
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> CRatio = new NotifyValue<int>();
        public NotifyValue<int> GR = new NotifyValue<int>();
        public NotifyValue<int> OutputMeter = new NotifyValue<int>();

        public Compress()
        {
            // InitParam also runs from the BaseParam constructor, so a new Compress goes through
            // it twice, and the second pass sets the same ranges and defaults.
            InitParam();
        }

        public override void InitParam()
        {
            CAttack.Max = 500;
            CAttack.Min = 1;
            CDecay.Max = 500;
            CDecay.Min = 10;
            CThresHold.Max = 0;
            CThresHold.Min = -480;
            CRatio.Max = 200;
            CRatio.Min = 10;
            CGain.Max = 3000;
            CGain.Min = -2400;
            GR.Max = 0;
            GR.Min = -3000;
            GR.Value = -3000;
            OutputMeter.Max = 2400;
            OutputMeter.Min = -6000;
            OutputMeter.Value = -6000;
            CAttack.Value = 10;
            CDecay.Value = 250;
            CThresHold.Value = 0;
            CRatio.Value = 10;
            CGain.Value = 100;
            Bypass.Value = true;
            // The handler hooked here has an empty body, so unlike the other blocks, edits to
            // these values leave Bypass unchanged.
            CAttack.PropertyChanged += Bypass_PropertyChanging;
            CDecay.PropertyChanged += Bypass_PropertyChanging;
            CThresHold.PropertyChanged += Bypass_PropertyChanging;
            CRatio.PropertyChanged += Bypass_PropertyChanging;
            CGain.PropertyChanged += Bypass_PropertyChanging;
        }

        private void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        // Copy rules
        public Compress(Compress param) : base(param)
        {
            // InitParam first restores ranges and defaults. The meter readings, which
            // SetParamValue does not copy, are then taken from the source before the settings.
            InitParam();
            GR.Value = param.GR.Value;
            OutputMeter.Value = param.OutputMeter.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // param must be a Compress, because a null from the as-cast fails on the first read.
            var comp = param as Compress;
            CAttack.Value = comp.CAttack.Value;
            CDecay.Value = comp.CDecay.Value;
            CThresHold.Value = comp.CThresHold.Value;
            CRatio.Value = comp.CRatio.Value;
            CGain.Value = comp.CGain.Value;
            Bypass.Value = comp.Bypass.Value;
        }

        public override object Clone()
        {
            return new Compress(this);
        }

        public override object FillAudioStruct()
        {
            // Only the settings go to the struct, and GR and OutputMeter stay local.
            var param = new Compressor_t(0);
            param.CAttack = CAttack.Value;
            param.CDecay = CDecay.Value;
            param.CGain = CGain.Value;
            param.CThresHold = CThresHold.Value;
            param.CRatio = CRatio.Value;
            param.ByPass = Convert.ToByte(Bypass.Value);
            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            var param = (Compressor_t)Aud_struct;
            CAttack.Value = param.CAttack;
            CDecay.Value = param.CDecay;
            CGain.Value = param.CGain;
            CThresHold.Value = param.CThresHold;
            CRatio.Value = param.CRatio;
            // No meter readings are read from the struct. OutputMeter drops to its minimum, and GR
            // goes to its maximum, 0, the top of its -3000 to 0 range.
            OutputMeter.Value = OutputMeter.min;
            GR.Value = GR.max;
            // Any non-zero byte means bypassed.
            Bypass.Value = Convert.ToBoolean(param.ByPass);
        }
    }
}
