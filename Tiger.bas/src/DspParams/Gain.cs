/*
 * Holds mute, master gain and channel gain for one gain block and converts them to and from the
 * device struct Gain_t. Type lives only on the object: it has no struct field and SetParamValue
 * skips it, so the copy constructor copies it separately. The copy constructor is protected and is
 * reached through Clone.
 */
using System;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(Gain_t))]
    public class Gain : BaseParam
    {
        public NotifyValue<GainType> Type = new NotifyValue<GainType>();

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> MasterGain = new NotifyValue<int>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int> CHanGain = new NotifyValue<int>();

        public Gain()
        {
        }

        public override void InitParam()
        {
            Mute.Value = false;

            // Ranges are set first. MasterGain then defaults to 100, while CHanGain gets a range
            // of -1500 to 1500 but no default of its own.
            MasterGain.Max = 1200;
            MasterGain.Min = -1500;

            CHanGain.Max = 1500;
            CHanGain.Min = -1500;

            MasterGain.Value = 100;
        }

        protected Gain(Gain param)
            : base(param)
        {
            InitParam();
            // SetParamValue does not copy Type, so the copy carries it across here.
            Type.Value = param.Type.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // The source must be a Gain. Otherwise the as-cast yields null and the first member
            // access throws.
            Gain tparam = param as Gain;

            Mute.Value = tparam.Mute.Value;

            MasterGain.Value = tparam.MasterGain.Value;

            CHanGain.Value = tparam.CHanGain.Value;
        }

        public override object Clone()
        {
            return new Gain(this);
        }

        /// <summary>
        /// 获取设备结构体
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            Gain_t Aud_struct = new Gain_t();

            Aud_struct.Mute = Convert.ToByte(Mute.Value);

            Aud_struct.MasterGain = MasterGain.Value;

            Aud_struct.ChanGain = CHanGain.Value;

            return Aud_struct;

        }

        /// <summary>
        /// 设置显示参数值
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            var UIstructure = (Gain_t)Aud_struct;

            Mute.Value = Convert.ToBoolean(UIstructure.Mute);

            MasterGain.Value = UIstructure.MasterGain;

            CHanGain.Value = UIstructure.ChanGain;
        }
    }
}
