/*
 * Holds a graphic equalizer's band gains, bandwidth and bypass, and converts them to and from the
 * GraphicEqualizer_t struct. SectionNum sets how many GEQGain bands InitParam builds, so it must
 * hold the source's count before InitParam runs, as the copy constructor ensures. Changing any
 * band gain or Bandwidth clears ByPassAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tiger.bas.NetData;
using Tiger.bas.Core.Topo_S;

namespace Tiger.bas.DspParams
{
    [RelaType(typeof(GraphicEqualizer_t))]
    public class Equalizer_G : BaseParam
    {
        [NonSerialized]
        public NotifyValue<int> SectionNum = new NotifyValue<int>();
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int> Bandwidth = new NotifyValue<int>();
        [Compile(StructFieldIndex = 2)]
        public List<NotifyValue<int>> GEQGain = new List<NotifyValue<int>>();
        public NotifyValue<bool> FlattenAll = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();

        public Equalizer_G()
        {

        }

        public override void InitParam()
        {
            Bandwidth.Max = 400;
            Bandwidth.Min = 0;
            Bandwidth.Value = 1;
            // Rebuilds GEQGain from scratch with SectionNum.Value bands, each limited to -1500
            // through 1500. On the first call, from the BaseParam constructor, SectionNum still
            // holds its default.
            GEQGain = new List<NotifyValue<int>>();
            ByPassAll.Value = false;
            for (int i = 0; i < SectionNum.Value; i++)
            {
                GEQGain.Add(new NotifyValue<int>());
                GEQGain[i].Max = 1500;
                GEQGain[i].Min = -1500;
                GEQGain[i].PropertyChanged += Bypass_PropertyChanging;
            }
            Bandwidth.PropertyChanged += Bypass_PropertyChanging;
        }

        private void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ByPassAll.Value = false;
        }

        // Copy rules
        public Equalizer_G(Equalizer_G param) : base(param)
        {
            // Copied before InitParam so the band list matches the source's length, which
            // SetParamValue then reads band by band.
            this.SectionNum.Value = param.SectionNum.Value;
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            var geqParam = param as Equalizer_G;
            Bandwidth.Value = geqParam.Bandwidth.Value;
            FlattenAll.Value = geqParam.FlattenAll.Value;
            for (int i = 0; i < GEQGain.Count; i++)
            {
                GEQGain[i].Value = geqParam.GEQGain[i].Value;
            }
            // Set last so the clearing raised by the Bandwidth and gain copies above does not
            // override the source's bypass.
            ByPassAll.Value = geqParam.ByPassAll.Value;
        }

        public override object Clone()
        {
            return new Equalizer_G(this);
        }

        public override object FillAudioStruct()
        {
            var param = new GraphicEqualizer_t(0);
            // Convert.ToByte throws OverflowException for a section count above 255 or below 0.
            param.GEQSectionNum = Convert.ToByte(SectionNum.Value);
            var geqGainArray = GEQGain.ConvertAll(p => p.Value).ToArray();
            // The struct's GEQGain array must be at least as long as the band list, or Array.Copy
            // throws.
            Array.Copy(geqGainArray,param.GEQGain,geqGainArray.Length);
            param.ByPassAll = Convert.ToByte(this.ByPassAll.Value);
            return param;
        }

        public override void FillParams(object Aud_struct)
        {
            var dspParam = (GraphicEqualizer_t)Aud_struct;
            // SectionNum is updated but GEQGain is not rebuilt, so only the existing GEQGain.Count
            // bands are filled from the struct.
            SectionNum.Value = Convert.ToInt32(dspParam.GEQSectionNum);
            for (int i = 0; i < GEQGain.Count; i++)
            {
                GEQGain[i].Value = dspParam.GEQGain[i];
            }
            ByPassAll.Value = Convert.ToBoolean(dspParam.ByPassAll);
        }
    }
}
