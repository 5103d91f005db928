/*
 * Holds a parametric equalizer built from a list of Filter sections, plus a section count and an
 * all-bypass flag, and converts it to and from the device struct ParamEqualizer_t. InitParam must
 * run first, because it builds the MaxSection filters that SetParamValue, FillAudioStruct and
 * FillParams all index. FillAudioStruct writes every built filter, while FillParams reads back
 * only the first SectionNum sections, so the list keeps its full length whatever the count.
 * GetAllCompileFiledInfo renumbers the struct field indices of each filter's compiled values.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(ParamEqualizer_t))]
    public class Equalizer_P : BaseParam
    {
        /// <summary>
        /// Sets the upper bound for SectionNum and how many filters InitParam builds; a change here
        /// takes effect only on the next InitParam call.
        /// </summary>
        public int MaxSection = 8;

        public NotifyValue<int> SectionNum = new NotifyValue<int>();

        [Compile]
        public List<Filter> EQFilter = new List<Filter>();

        public NotifyValue<bool> FlattenAll = new NotifyValue<bool>();

        [Compile(StructFieldIndex=1)]
        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();

        public Equalizer_P()
        {
        }

        public override void InitParam()
        {
            ByPassAll.Value = false;

            SectionNum.Max = MaxSection;
            SectionNum.Min = 1;
            SectionNum.Value = MaxSection;

            // Builds a fresh list of SectionNum.Value filters, which is eight with the default
            // MaxSection. Each filter is subscribed so its parameter changes reach
            // FP_AllBypassChanging.
            EQFilter = new List<Filter>();
            for (int i = 0; i < SectionNum.Value; i++)
            {
                Filter f = new Filter();
                f.AllBypassChanging += new PropertyChangedEventHandler(FP_AllBypassChanging);
                EQFilter.Add(f);
            }
        }

        void FP_AllBypassChanging(object sender, PropertyChangedEventArgs e)
        {
        }

        public Equalizer_P(Equalizer_P param)
            : base(param)
        {
            // InitParam builds the full list of MaxSection filters and sets SectionNum to
            // MaxSection, so the source's section count is copied after it.
            MaxSection = param.MaxSection;
            InitParam();
            SectionNum.Value = param.SectionNum.Value;
            // Filter values are copied only after InitParam, so each filter already has its ranges
            // and handlers when the source values arrive.
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Equalizer_P tparam = param as Equalizer_P;
            FlattenAll.Value = tparam.FlattenAll.Value;

            // The loop runs over this list's length, so the source must hold at least as many
            // filters. SectionNum is not copied here; only the copy constructor copies it.
            for (int i = 0; i < EQFilter.Count; i++)
            {
                EQFilter[i].SetParamValue(tparam.EQFilter[i]);
            }
            ByPassAll.Value = tparam.ByPassAll.Value;
        }

        public override object Clone()
        {
            return new Equalizer_P(this);
        }

        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            // Keys each entry by its value object so a filter's fields can be looked up directly.
            // ToDictionary throws if two entries share a value object, and the lookups below throw
            // if the base list lacks any filter field.
            Dictionary<INotifyValue, NotifyValueInfo> Tinfos = base.GetAllCompileFiledInfo().ToDictionary(info => info.Value);
            foreach (Filter FL in EQFilter)
            {
                // Every section gets the same indices inside its own filter struct: ByPass 8,
                // SubType 9, Freq 10, Gain 11, QValue 12. Resonance and Q_Value keep whatever
                // index the base assigned.
                Tinfos[FL.Freq].FieldInfo.FieldIndex = 10;
                Tinfos[FL.Gain].FieldInfo.FieldIndex = 11;
                Tinfos[FL.QValue].FieldInfo.FieldIndex = 12;
                Tinfos[FL.ByPass].FieldInfo.FieldIndex = 8;
                Tinfos[FL.SubType].FieldInfo.FieldIndex = 9;
            }
            return Tinfos.Values.ToList();
        }

        /// <summary>
        /// 获取设备结构体
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            ParamEqualizer_t Aud_struct = new ParamEqualizer_t(1);
            Aud_struct.PEQSectionNum = Convert.ToByte(SectionNum.Value);

            for (int i = 0; i < EQFilter.Count; i++)
            {
                // Writes all built filters, not just SectionNum of them, so the struct's PEQFilter
                // array must hold at least EQFilter.Count entries.
                Aud_struct.PEQFilter[i] = (Filter_Info_t)EQFilter[i].FillAudioStruct();
            }

            Aud_struct.ByPassAll = Convert.ToByte(ByPassAll.Value);

            return Aud_struct;
        }

        /// <summary>
        /// 设置显示参数值
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            var UIstructure = (ParamEqualizer_t)Aud_struct;

            SectionNum.Value = Convert.ToInt32(UIstructure.PEQSectionNum);

            // Refreshes only the active sections. A count from the device above EQFilter.Count
            // would run past the list and throw.
            for (int i = 0; i < SectionNum.Value; i++)
            {
                EQFilter[i].FillParams(UIstructure.PEQFilter[i]);
            }

            ByPassAll.Value = Convert.ToBoolean(UIstructure.ByPassAll);
        }
    }
}
