/*
 * Maps the echo canceller's three settings between NotifyValue fields and the AEC_t structure.
 * FillAudioStruct builds a structure from the current values, and FillParams copies a structure
 * back. InitParam sets the defaults: bypassed, level 160 and noise suppression 0.
 */
using System;
using Tiger.bas.NetData;
using Tiger.bas.Core.Topo_S;

namespace Tiger.bas.DspParams
{
    /// <summary>
    /// Echo cancellation parameters, converted to and from the device structure AEC_t
    /// (items: ParmControl.AECPara).
    /// </summary>
    [RelaType(typeof(AEC_t))]
    public class AEC : BaseParam
    {
        [Compile(StructFieldIndex=1)]
        public NotifyValue<Boolean> ByPass = new NotifyValue<bool>();
        /// <summary>
        /// The level as AecView's level list holds it (160, 300, 500).
        /// </summary>
        [Compile(StructFieldIndex=2)]
        public NotifyValue<short> AECLevel = new NotifyValue<short>(0, 512);
        [Compile(StructFieldIndex=5)]
        public NotifyValue<short> AECNsLevel = new NotifyValue<short>();

        public override void InitParam()
        {
            ByPass.Value = true;
            AECLevel.Value = 160;
            AECNsLevel.Value = 0;
        }

        public override object FillAudioStruct()
        {
            // Convert.ToByte turns ByPass into 1 or 0. FillParams turns any nonzero byte back into
            // true.
            return new AEC_t { ByPass = Convert.ToByte(ByPass.Value), AecParam = AECLevel.Value, NsParam = AECNsLevel.Value };
        }

        public override void FillParams(object Aud_struct)
        {
            AEC_t AudioData = (AEC_t)Aud_struct;
            ByPass.Value = Convert.ToBoolean(AudioData.ByPass);
            AECLevel.Value = AudioData.AecParam;
            AECNsLevel.Value = AudioData.NsParam;
        }
    }
}
