/*
 * Keeps the AFC bypass flag and converts it to and from the device's AFC_t struct. FillAudioStruct
 * packs ByPass as a byte and FillParams reads it back as a boolean. A new parameter's InitParam
 * turns bypass on, and copies made through Clone or SetParamValue carry over only ByPass.
 */
using System;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(AFC_t))]
    public class AFC : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        /// <summary>
        /// Neither copied by SetParamValue nor written into AFC_t, so a clone or a struct round
        /// trip leaves it at its default.
        /// </summary>
        public NotifyValue<uint> InMixerIndex = new NotifyValue<uint>();
        public AFC()
        {
        }
        public override void InitParam()
        {
            ByPass.Value = true;
        }
        public AFC(AFC param) : base(param)
        {
            SetParamValue(param);
        }
        public override void SetParamValue(BaseParam param)
        {
            AFC p = param as AFC;
            ByPass.Value = p.ByPass.Value;
        }
        public override object Clone()
        {
            return new AFC(this);
        }
        public override object FillAudioStruct()
        {
            AFC_t s = new AFC_t()
            {
                ByPass = Convert.ToByte(ByPass.Value)
            };
            return s;
        }
        public override void FillParams(object Aud_struct)
        {
            AFC_t n = (AFC_t)Aud_struct;
            // Any nonzero byte reads as true, so 0 clears bypass and values such as 1 or 255 set
            // it.
            ByPass.Value = Convert.ToBoolean(n.ByPass);
        }
    }
}
