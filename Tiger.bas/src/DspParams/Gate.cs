/*
 * Holds a noise gate's settings with the Max and Min ranges set in InitParam, and moves them to
 * and from the Gate_t device struct. Clone builds a copy by running InitParam for ranges and
 * defaults, then SetParamValue for the source's values. FillAudioStruct and FillParams handle the
 * same five fields, so GDepth stays on this object in both directions.
 */
using System;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    /// <summary>
    /// Maps to Gate_t. Unlike Expander, edits here do not clear Bypass automatically.
    /// </summary>
    [RelaType(typeof(Gate_t))]
    public class Gate : BaseParam
    {
        [Compile]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        [Compile]
        public NotifyValue<UInt16> GDecay = new NotifyValue<UInt16>();

        [Compile]
        public NotifyValue<UInt16> GHold = new NotifyValue<UInt16>();

        [Compile]
        public NotifyValue<UInt16> GAttack = new NotifyValue<UInt16>();

        [Compile]
        public NotifyValue<int> GThresHold = new NotifyValue<int>();

        [Compile]
        public NotifyValue<int> GDepth = new NotifyValue<int>();

        /// <summary>
        /// GR is display only: it has no [Compile] attribute and is absent from Gate_t.
        /// </summary>
        public NotifyValue<int> GR = new NotifyValue<int>();

        public Gate()
        {
        }

        /// <summary>
        /// Limits are set first and defaults after. Bypass starts true, so a new gate stays
        /// bypassed until it is changed.
        /// </summary>
        public override void InitParam()
        {
            GAttack.Max = 1000;
            GAttack.Min = 1;

            GDecay.Max = 5000;
            GDecay.Min = 5;

            GHold.Max = 5000;
            GHold.Min = 1;

            GThresHold.Max = 0;
            GThresHold.Min = -4800;

            GDepth.Max = 9600;
            GDepth.Min = 0;

            GR.Max = 0;
            GR.Min = -30;


            // GR starts at -30, the bottom of its range.
            GR.Value = -30;
            Bypass.Value = true;
            GDecay.Value = 100;
            GHold.Value = 100;
            GAttack.Value = 100;
            GThresHold.Value = -30;
            GDepth.Value = -10;

        }

        public Gate(Gate param)
            : base(param)
        {
            // InitParam must run first to set the ranges. SetParamValue then overwrites each
            // default it copies.
            InitParam();
            // GR is not copied by SetParamValue, so it is copied here.
            GR.Value = param.GR.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // A source of another type makes tparam null, so the first read below throws
            // NullReferenceException. GR and the ranges are not copied here.
            Gate tparam = param as Gate;

            Bypass.Value = tparam.Bypass.Value;

            GDecay.Value = tparam.GDecay.Value;

            GHold.Value = tparam.GHold.Value;

            GAttack.Value = tparam.GAttack.Value;

            GThresHold.Value = tparam.GThresHold.Value;

            GDepth.Value = tparam.GDepth.Value;
        }

        public override object Clone()
        {
            return new Gate(this);
        }

        /// <summary>
        /// 获取设备结构体
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            // Only bypass, attack, decay, hold and threshold are written to Gate_t.
            Gate_t Aud_struct = new Gate_t(0);

            Aud_struct.ByPass = Convert.ToByte(Bypass.Value);
            Aud_struct.GAttack = GAttack.Value;
            Aud_struct.GDecay = GDecay.Value;
            Aud_struct.GHold = GHold.Value;
            Aud_struct.GThresHold = GThresHold.Value;

            return Aud_struct;
        }

        /// <summary>
        /// 设置显示参数值
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            // The cast throws InvalidCastException for anything but a Gate_t. GDepth and GR keep
            // their current values because this method does not read them.
            var UIstructure = (Gate_t)Aud_struct;

            Bypass.Value = Convert.ToBoolean(UIstructure.ByPass);

            GAttack.Value = UIstructure.GAttack;

            GDecay.Value = UIstructure.GDecay;

            GHold.Value = UIstructure.GHold;

            GThresHold.Value = UIstructure.GThresHold;
        }
    }
}
