/*
 * Describes a signal generator with an enable flag, a generator type and a nested SiGenAttr
 * holding frequency and level, all converted to and from the device struct SignalGen_t. SiGenAttr
 * converts its own two fields, and GEN delegates the nested struct to it in both directions. After
 * InitParam, clearing Avail forces the type back to GenType.None. For that reason, the loaders
 * write Avail before the type, so the type they are given is kept.
 */
using System;
using System.ComponentModel;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;
using BASE = Tiger.bas.NetData.NotifyData;

namespace Tiger.bas.DspParams
{
    [Serializable]
    public class SiGenAttr : BASE
    {
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<UInt16> Freq = new NotifyValue<UInt16>();
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> Level = new NotifyValue<int>();

        public SiGenAttr()
        {
        }

        /// <summary>
        /// Copies values only. The ranges come from GEN.InitParam, which replaces SignalGenAttr
        /// before any copy.
        /// </summary>
        public void SetParamValue(SiGenAttr param)
        {
            Freq.Value = param.Freq.Value;
            Level.Value = param.Level.Value;
        }

        public override object FillAudioStruct()
        {
            SiGenAttr_t Aud_struct = new SiGenAttr_t();
            Aud_struct.Freq = Freq.Value;
            Aud_struct.Level = Level.Value;
            return Aud_struct;
        }

        public override void FillParams(object Aud_struct)
        {
            var UIstructure = (SiGenAttr_t)Aud_struct;
            Freq.Value = UIstructure.Freq;
            Level.Value = UIstructure.Level;
        }


    }
    [RelaType(typeof(SignalGen_t))]
    public class GEN : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Avail = new NotifyValue<bool>();
        
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<GenType> SignalGenType = new NotifyValue<GenType>();

        [Compile]
        public SiGenAttr SignalGenAttr = new SiGenAttr();


        public GEN()
        {
        }

        public override void InitParam()
        {
            Avail.Value = false;
            // Creates a fresh attribute object so ranges and defaults start from scratch; a
            // reference held to the previous object no longer reflects this generator.
            SignalGenAttr = new SiGenAttr();
            SignalGenAttr.Freq.Max = 20000;
            SignalGenAttr.Freq.Min = 20;
            SignalGenAttr.Level.Max = 0;
            SignalGenAttr.Level.Min = -8000;
            SignalGenType.Value = GenType.None;
            SignalGenAttr.Freq.Value = 1000;
            SignalGenAttr.Level.Value = -8000;

            // Subscribed only once the defaults are in place. From then on, setting Avail to false
            // overrides SignalGenType.
            Avail.PropertyChanged += Avail_PropertyChanged;

        }

        private void Avail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!Avail.Value)
            {
                SignalGenType.Value = GenType.None; 
            }
        }

        public GEN(GEN param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            GEN tparam = param as GEN;

            Avail.Value = tparam.Avail.Value;
            // Follows Avail, so if copying a false Avail has just reset the type to None, this
            // line still restores the source's type.
            SignalGenType.Value = tparam.SignalGenType.Value;
            SignalGenAttr.SetParamValue(tparam.SignalGenAttr);
        }

        public override object Clone()
        {
            return new GEN(this);
        }

        /// <summary>
        /// 获取设备结构体
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            SignalGen_t Aud_struct = new SignalGen_t(0);

            Aud_struct.Avail = Convert.ToByte(Avail.Value);

            // Narrows the enum to a byte. FillParams casts the byte back without checking that it
            // names a defined GenType.
            Aud_struct.SignalGenType = (byte)SignalGenType.Value;

            Aud_struct.SignalGenAttr = (SiGenAttr_t)SignalGenAttr.FillAudioStruct();

            return Aud_struct;
        }

        /// <summary>
        /// 设置显示参数值
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            var UIstructure = (SignalGen_t)Aud_struct;

            Avail.Value = Convert.ToBoolean(UIstructure.Avail);
            // Read after Avail for the same reason as in SetParamValue, so a disabled generator
            // still reports the type the device sent.
            SignalGenType.Value = (GenType)UIstructure.SignalGenType;
            SignalGenAttr.FillParams(UIstructure.SignalGenAttr);
        }
    }
}
