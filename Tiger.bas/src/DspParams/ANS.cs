/*
 * Holds the two tagged settings of one ANS block, bypass and level, and converts them to and from
 * the native ANS_t struct. InitParam sets the defaults, and the copy constructor, Clone and
 * SetParamValue copy the values.
 */
using System;
using Tiger.bas.NetData;
using Tiger.bas.Core.Topo_S;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(ANS_t))]
    public class ANS : BaseParam
    {
        [Compile(StructFieldIndex=1)]
        public NotifyValue<Boolean> ByPass = new NotifyValue<bool>();
        [Compile(StructFieldIndex=2)]
        public NotifyValue<short> ANSLevel = new NotifyValue<short>();
        public NotifyValue<UInt32> InMixerIndex = new NotifyValue<UInt32>();

        public ANS()
        {
        }

        public override void InitParam()
        {
            // Defaults to bypassed with level 0.
            ByPass.Value = true;
            ANSLevel.Value = 0;
        }
        public ANS(ANS param):base(param)
        {
            SetParamValue(param);
        }
        public override void SetParamValue(BaseParam param)
        {
            ANS temp = param as ANS;
            ByPass.Value = temp.ByPass.Value;
            ANSLevel.Value = temp.ANSLevel.Value;
        }

        public override object Clone()
        {
            return new ANS(this);
        }

        /// <summary>
        /// 转换到结构体
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            

            // A bypass of true becomes 1 and false becomes 0. InMixerIndex has no struct field
            // here and is not written.
            return new ANS_t(1){ByPass = Convert.ToByte(ByPass.Value), Level = ANSLevel.Value};
        }

        public override void FillParams(object Aud_struct)
        {
            ANS_t AudioData = (ANS_t)Aud_struct;
            // Any nonzero bypass byte reads back as true.
            ByPass.Value = (Convert.ToBoolean(AudioData.ByPass));
            ANSLevel.Value = (AudioData.Level);
        }
    }
}
