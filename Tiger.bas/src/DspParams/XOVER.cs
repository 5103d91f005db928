/*
 * Holds crossover settings (a high and a low corner filter, a master bypass and FIR flags) and
 * converts them to and from the native CrossoverF_t struct. InitParam sets the defaults and hooks
 * corner events so the master bypass follows the corners. The master becomes true only when both
 * corners are bypassed, and it is forced false when either corner raises AllBypassChanging.
 * GetAllCompileFiledInfo assigns struct field indexes to the nested corner values that carry no
 * index of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tiger.bas.NetData;
using Tiger.bas.Core.Topo_S;

namespace Tiger.bas.DspParams
{
    [Serializable]
    [RelaType(typeof(CrossoverF_t))]
    public class XOVER : BaseParam
    {
        [Compile]
        public MonoFilter  HighCorner = new MonoFilter();
        [Compile]
        public MonoFilter LowCorner = new MonoFilter();
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<Boolean> ByPass = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 10)]
        public NotifyValue<Boolean> Fir_ByPass = new NotifyValue<bool>();
        public NotifyValue<Boolean> Fir_Latency_ByPass = new NotifyValue<bool>();
        public NotifyValue<UInt16> Fir_Latency = new NotifyValue<UInt16>();
        public XOVER()
        {
        }

        public override void InitParam()
        {
            HighCorner.Freq.Value = HighCorner.Freq.min;
            LowCorner.Freq.Value = HighCorner.Freq.max;
            ByPass.Value = false;
            Fir_Latency.Max = 1067;
            Fir_Latency.Min = 0;
            Fir_Latency.Value = 0;
            Fir_Latency_ByPass.Value = false;
            Fir_ByPass.Value = false;
            HighCorner.FType.Value = 0;
            LowCorner.FType.Value = 0;
            HighCorner.FOrder.Value = 1;
            LowCorner.FOrder.Value = 1;
            HighCorner.ByPass.Value = true;
            LowCorner.ByPass.Value = true;
            // The handlers are attached here, so the master bypass follows the corners only on
            // instances that ran InitParam; every copy made through the copy constructor does.
            HighCorner.ByPass.PropertyChanged += Corner_BypassChanged;
            LowCorner.ByPass.PropertyChanged += Corner_BypassChanged;
            HighCorner.AllBypassChanging += Corner_AllBypassChanging;
            LowCorner.AllBypassChanging += Corner_AllBypassChanging;
        }

        protected XOVER(XOVER param) : base(param)
        {
            InitParam();
            SetParamValue(param);
        }
        void Corner_BypassChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Example: high bypassed and low active gives false, while both bypassed gives true.
            ByPass.Value = HighCorner.ByPass.Value && LowCorner.ByPass.Value;

        }
        void Corner_AllBypassChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ByPass.Value = false;
        }
        public override void SetParamValue(BaseParam param)
        {
            // The corner bypasses are copied before the master; each copy fires
            // Corner_BypassChanged, and the final line then overwrites the recomputed master with
            // the source's own value.
            XOVER temp = param as XOVER;
            HighCorner.Gain.Value = temp.HighCorner.Gain.Value;
            HighCorner.Freq.Value = temp.HighCorner.Freq.Value;
            HighCorner.FOrder.Value = temp.HighCorner.FOrder.Value;
            HighCorner.FType.Value = temp.HighCorner.FType.Value;
            HighCorner.ByPass.Value = temp.HighCorner.ByPass.Value;

            LowCorner.Gain.Value = temp.LowCorner.Gain.Value;
            LowCorner.Freq.Value = temp.LowCorner.Freq.Value;
            LowCorner.FOrder.Value = temp.LowCorner.FOrder.Value;
            LowCorner.FType.Value = temp.LowCorner.FType.Value;
            LowCorner.ByPass.Value = temp.LowCorner.ByPass.Value;

            Fir_ByPass.Value = temp.Fir_ByPass.Value;
            ByPass.Value = temp.ByPass.Value;
        }

        public override object Clone()
        {
            return new XOVER(this);
        }

        /// <summary>
        /// 获取所有可编译的参数
        /// </summary>
        /// <returns></returns>
        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            // The base supplies the [Compile] entries, and the indexes of the nested corner values
            // are set here. The resulting order is 1 master bypass, 2 low gain, 3 low subtype, 4
            // low freq, 5 high subtype, 6 high freq, 7 high gain, 8 high bypass, 9 low bypass and
            // 10 FIR bypass. If the base list lacks any of these corner values, the lookup throws
            // KeyNotFoundException; if a value appears twice, ToDictionary throws.
            var infos = base.GetAllCompileFiledInfo();

            var p2info = infos.ToDictionary(info => info.Value);
            p2info[HighCorner.Freq].FieldInfo.FieldIndex = 6;
            p2info[HighCorner.Gain].FieldInfo.FieldIndex = 7;
            p2info[HighCorner.SubType].FieldInfo.FieldIndex = 5;
            p2info[HighCorner.ByPass].FieldInfo.FieldIndex = 8;


            p2info[LowCorner.Freq].FieldInfo.FieldIndex = 4;
            p2info[LowCorner.Gain].FieldInfo.FieldIndex = 2;
            p2info[LowCorner.SubType].FieldInfo.FieldIndex = 3;
            p2info[LowCorner.ByPass].FieldInfo.FieldIndex = 9;


            return infos;
        }

        /// <summary>
        /// 转换到结构体
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            var AudioData = new CrossoverF_t(1);
            AudioData.HighGain = HighCorner.Gain.Value;
            AudioData.LowGain = LowCorner.Gain.Value;
            AudioData.HCorner.Freq = HighCorner.Freq.Value;
            // The struct's Type fields take SubType; FType and FOrder are not written into the
            // struct.
            AudioData.HCorner.Type = HighCorner.SubType.Value;
            AudioData.HCorner.Bypass = Convert.ToByte(HighCorner.ByPass.Value);

            AudioData.LCorner.Freq = LowCorner.Freq.Value;
            AudioData.LCorner.Type = LowCorner.SubType.Value;
            AudioData.LCorner.Bypass = Convert.ToByte(LowCorner.ByPass.Value);
            // The master bypass is written as its own byte, separately from the two corner bypass
            // bytes.
            AudioData.Bypass = Convert.ToByte(ByPass.Value);
            return AudioData;
        }

        public override void FillParams(object Aud_struct)
        {
            CrossoverF_t AudioData = (CrossoverF_t)Aud_struct;
            // Writing the corner bypasses fires Corner_BypassChanged, so the master is assigned
            // last and keeps the struct's own value.
            HighCorner.Gain.Value = (AudioData.HighGain);
            HighCorner.Freq.Value = (AudioData.HCorner.Freq);
            HighCorner.SubType.Value = (AudioData.HCorner.Type);
            HighCorner.ByPass.Value = Convert.ToBoolean(AudioData.HCorner.Bypass);

            LowCorner.Gain.Value = (AudioData.LowGain);
            LowCorner.Freq.Value = (AudioData.LCorner.Freq);
            LowCorner.SubType.Value = (AudioData.LCorner.Type);
            LowCorner.ByPass.Value = Convert.ToBoolean(AudioData.LCorner.Bypass);
            
            
            ByPass.Value = Convert.ToBoolean(AudioData.Bypass);
        }
    }
}
