/*
 * Holds a dynamic equalizer's section and format bytes plus three DEQFilter bands, and converts
 * them to and from DynamicEqualizer_t. InitParam creates the three bands. The copy constructor
 * runs InitParam before SetParamValue, which then copies values into the existing bands.
 * GetAllCompileFiledInfo takes the base class's field list and reassigns each band value's index
 * to its position inside DEQAttr_t, so every band uses the same indices 1..10. FillAudioStruct and
 * FillParams hand each band to DEQFilter's own conversion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    /// <summary>
    /// 动态 均衡器
    /// </summary>
    [RelaType(typeof(DynamicEqualizer_t))]
    public class Equalizer_D : BaseParam
    {
        /// <summary>
        /// 均衡模式
        /// </summary>
        public enum DEQSection
        {
            /// <summary>
            /// 随动模式
            /// </summary>
            AsGanging,
            /// <summary>
            /// 均衡器断开
            /// </summary>
            Off
        }

        public enum DEQFormat
        {
            /// <summary>
            /// 串行
            /// </summary>
            Sequential,
            /// <summary>
            /// 并行
            /// </summary>
            Parallel
        }

        /// <summary>
        /// 均衡槽
        /// </summary>
        [NonSerialized]
        [Compile(StructFieldIndex = 12)]
        public NotifyValue<byte> Section = new NotifyValue<byte>();

        /// <summary>
        /// 动态均衡器
        /// </summary>
        [Compile]
        public List<DEQFilter> dEQFilter = new List<DEQFilter>();

        /// <summary>
        /// Format is written to DynamicEqualizer_t.DFormat and is 0 after InitParam.
        /// </summary>
        [Compile(StructFieldIndex = 11)]
        public NotifyValue<byte> Format = new NotifyValue<byte>();

        public Equalizer_D()
        { }

        public override void InitParam()
        {
            //都置为0，表示初始化 都可用
            Section.Value = 0;
            Format.Value = 0;

            // Exactly three bands are built. FillParams reads three struct entries by fixed index,
            // so this count has to stay in step with it.
            dEQFilter = new List<DEQFilter>();
            for (int i = 0; i < 3; i++)
            {
                DEQFilter item = new DEQFilter();
                dEQFilter.Add(item);
            }
        }

        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
        }

        public Equalizer_D(Equalizer_D param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // value must be an Equalizer_D with at least as many bands as this one. Each band
            // copies itself through DEQFilter.SetParamValue.
            Equalizer_D value = param as Equalizer_D;
            Section.Value = value.Section.Value;
            Format.Value = value.Format.Value;
            for (int i = 0; i < dEQFilter.Count; i++)
            {
                dEQFilter[i].SetParamValue(value.dEQFilter[i]);
            }
        }

        public override object Clone()
        {
            return new Equalizer_D(this);
        }

        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            // The dictionary is keyed by the INotifyValue instance, so each band's own values are
            // found by reference. ToDictionary throws if the base list holds the same value object
            // twice.
            Dictionary<INotifyValue, NotifyValueInfo> list = base.GetAllCompileFiledInfo().ToDictionary(info => info.Value);//注意利用base关键字
            foreach (DEQFilter item in dEQFilter)
            {
                // These indices are positions inside DEQAttr_t, not inside the outer struct, which
                // is why the same numbers repeat for every band. For example, each band's Attack
                // maps to index 5.
                list[item.Attack].FieldInfo.FieldIndex = 5;
                list[item.ByPass].FieldInfo.FieldIndex = 10;
                list[item.Filter].FieldInfo.FieldIndex = 9;
                list[item.Freq].FieldInfo.FieldIndex = 7;
                list[item.Max_Effect].FieldInfo.FieldIndex = 4;
                list[item.Mode].FieldInfo.FieldIndex = 1;
                list[item.Ratio].FieldInfo.FieldIndex = 3;
                list[item.Release].FieldInfo.FieldIndex = 6;
                list[item.Threshold].FieldInfo.FieldIndex = 2;
                list[item.QValue].FieldInfo.FieldIndex = 8;
                list[item.ByPass].FieldInfo.FieldIndex = 10;
            }
            return list.Values.ToList();
        }

        public override object FillAudioStruct()
        {
            // Section is stored through Convert.ToByte. Each band's DEQFilter.FillAudioStruct
            // result is cast to DEQAttr_t and placed at the same index.
            DynamicEqualizer_t result = new DynamicEqualizer_t(0);
            result.Section = Convert.ToByte(Section.Value);
            result.DFormat = Format.Value;
            for (int i = 0; i < dEQFilter.Count; i++)
            {
                result.DEQFilter[i] = (DEQAttr_t)dEQFilter[i].FillAudioStruct();
            }
            return result;
        }

        public override void FillParams(object Aud_struct)
        {
            DynamicEqualizer_t param = (DynamicEqualizer_t)Aud_struct;
            Section.Value = param.Section;
            Format.Value=param.DFormat;
            // The loop runs a fixed three times instead of using dEQFilter.Count, so dEQFilter
            // must already hold the three bands InitParam builds.
            for (int i = 0; i < 3; i++)
			{
                dEQFilter[i].FillParams(param.DEQFilter[i]);
			}
        }
    }
}
