/*
 * Holds an expander's attack, decay, hold, threshold, ratio and bypass settings and converts them
 * to and from the device struct Expander_t. After InitParam, any change to attack, decay, hold,
 * threshold or ratio switches Bypass off, so editing a parameter re-engages the expander. Because
 * of that coupling, each method that loads a full set of values writes Bypass last, so the stored
 * bypass state wins over the handler. GR lives only on this object: it is never written to the
 * struct, and the copy constructor copies it apart from SetParamValue.
 */
using System;
using System.ComponentModel;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    [Serializable]
    [RelaType(typeof(Expander_t))]
    public class Expander : BaseParam
    {
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<UInt16> EDecay = new NotifyValue<UInt16>();

        /// <summary>
        /// Has no Compile attribute, yet FillAudioStruct and FillParams still move it through
        /// Expander_t like the other timing values.
        /// </summary>
        public NotifyValue<UInt16> EHold = new NotifyValue<UInt16>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<UInt16> EAttack = new NotifyValue<UInt16>();
        
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> EThresHold = new NotifyValue<int>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> ERatio = new NotifyValue<int>();
        
        public NotifyValue<int> GR = new NotifyValue<int>();

        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        public Expander()
        {
        }

        public override void InitParam()
        {
            EAttack.Max = 1000;
            EAttack.Min = 1;
            
            EDecay.Max = 1000;
            EDecay.Min = 1;

            EHold.Max = 1000;
            EHold.Min = 1;

            EThresHold.Max = 0;
            EThresHold.Min = -5600;

            ERatio.Max = 2000;
            ERatio.Min = 100;

            GR.Max = 0;
            GR.Min = -3000;

            // Defaults are set before the handlers are attached below, so initialization leaves
            // Bypass at true instead of clearing it.
            GR.Value = 0;
            EDecay.Value = 100;
            EHold.Value = 100;
            EAttack.Value = 100;
            EThresHold.Value = -30;
            ERatio.Value = 100;
            Bypass.Value = true;

            EAttack.PropertyChanged += Bypass_PropertyChanging;
            EDecay.PropertyChanged += Bypass_PropertyChanging;
            EHold.PropertyChanged += Bypass_PropertyChanging;
            EThresHold.PropertyChanged += Bypass_PropertyChanging;
            ERatio.PropertyChanged += Bypass_PropertyChanging;
            
        }

        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            Bypass.Value = false;
        }
        public Expander(Expander param)
            : base(param)
        {
            InitParam();
            // SetParamValue skips GR, so the copy constructor carries it across here.
            GR.Value = param.GR.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Expander tparam = param as Expander;

            EDecay.Value = tparam.EDecay.Value;

            EHold.Value  = tparam.EHold.Value;

            EAttack.Value = tparam.EAttack.Value;

            EThresHold.Value = tparam.EThresHold.Value;

            ERatio.Value = tparam.ERatio.Value;

            // Written after the other values because each assignment above may trip the handler
            // that clears Bypass. Setting it last keeps the source's state, so a bypassed source
            // yields a bypassed copy.
            Bypass.Value = tparam.Bypass.Value;
        }

        public override object Clone()
        {
            return new Expander(this);
        }

        /// <summary>
        /// 获取设备结构体
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            Expander_t Aud_struct = new Expander_t(0);

            Aud_struct.EAttack = EAttack.Value;

            Aud_struct.EDecay = EDecay.Value;

            Aud_struct.EHold = EHold.Value;

            Aud_struct.ERatio = ERatio.Value;

            Aud_struct.EThresHold = EThresHold.Value;

            Aud_struct.ByPass = Convert.ToByte(Bypass.Value);

            return Aud_struct;
        }

        /// <summary>
        /// 设置显示参数值
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            var UIstructure = (Expander_t)Aud_struct;

            EAttack.Value = UIstructure.EAttack;
    
            EDecay.Value = UIstructure.EDecay;

            EHold.Value = UIstructure.EHold;

            ERatio.Value = UIstructure.ERatio;

            EThresHold.Value = UIstructure.EThresHold;

            // Expander_t has no GR field, so GR is reset here rather than read from the struct.
            GR.Value = GR.max;

            // Comes last for the same reason as in SetParamValue: the loads above can clear Bypass
            // through the change handler.
            Bypass.Value = Convert.ToBoolean(UIstructure.ByPass);
        }
    }
}
