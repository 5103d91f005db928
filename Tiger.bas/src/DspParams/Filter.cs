/*
 * Holds one equalizer section (frequency, gain, bandwidth, resonance, filter type and bypass) and
 * converts it to and from the device struct Filter_Info_t. Bandwidth is kept twice: QValue in
 * hundredths of an octave, and Q_Value as a Q factor scaled by 10000. Change handlers recompute
 * each of these from the other. Changes to frequency, gain, bandwidth and resonance are also
 * re-raised through AllBypassChanging so an owner such as Equalizer_P can observe them. Only
 * QValue travels in the struct; Q_Value and Resonance stay on this object.
 */
using System;
using System.ComponentModel;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    [Serializable]
    public class Filter : BaseParam
    {
        [Compile]
        public NotifyValue<UInt32> Freq = new NotifyValue<UInt32>();

        [Compile]
        public NotifyValue<int> Gain = new NotifyValue<int>();

        [Compile]
        public NotifyValue<int> QValue = new NotifyValue<int>();

        [Compile]
        public NotifyValue<Int16> Resonance = new NotifyValue<Int16>();

        [Compile]
        public NotifyValue<EqFilterType> SubType { get; set; } = new NotifyValue<EqFilterType>(default(EqFilterType));

        [Compile]
        public NotifyValue<int> Q_Value = new NotifyValue<int>();

        [Compile]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        public Filter()
        {
        }

        public override void InitParam()
        {
            Freq.Max = 200000;
            Freq.Min = 200;

            Gain.Max = 150;
            Gain.Min = -150;

            QValue.Max = 400;
            QValue.Min = 5;

            Resonance.Max = 300;
            Resonance.Min = 30;

            // Q = sqrt(2^N) / (2^N - 1) turns a bandwidth of N octaves into a Q factor, scaled
            // here by 10000. Four octaves gives about 2666 as the minimum, 0.05 octaves about
            // 288530 as the maximum, and one octave 14142 as the default, which matches QValue's
            // bounds of 400 and 5.
            double temp = Math.Sqrt(Math.Pow(2, 4)) / (Math.Pow(2, 4) - 1) * 10000;
            Q_Value.Min = (int)temp;
            temp = Math.Sqrt(Math.Pow(2, 0.05)) / (Math.Pow(2, 0.05) - 1) * 10000;
            Q_Value.Max = (int)temp;
            temp = Math.Sqrt(Math.Pow(2, 1)) / (Math.Pow(2, 1) - 1) * 10000;
            Q_Value.Value = (int)temp;
            Freq.Value = 2000;

            Gain.Value = 0;

            QValue.Value = 200;

            Resonance.Value = 100;

            ByPass.Value = true;

            // Handlers are attached after all defaults are set, so initialization does not fire
            // them.
            Q_Value.PropertyChanged += Q_Value_PropertyChanged;
            Freq.PropertyChanged += BypassChanging;
            Gain.PropertyChanged += BypassChanging;
            QValue.PropertyChanged += BypassChanging2;
            Resonance.PropertyChanged += BypassChanging;

            SubType.Value = EqFilterType.peq;

        }

        private void Q_Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Rounds the bandwidth to two decimals and scales it by 100, so one octave becomes
            // QValue 100.
            QValue.Value = (int)(Math.Round(Q_ValueToBW(),2) * 100);
        }

        /// <summary>
        /// Inverts the Q formula. With q = Q_Value / 10000 it returns 2 * (log2(1/q + sqrt(4 +
        /// 1/q²)) - 1). For 14142: q ≈ 1.4142, 1/q ≈ 0.7071, sqrt(4.5) ≈ 2.1213, and log2(2.8284) =
        /// 1.5, giving 1 octave.
        /// </summary>
        private double Q_ValueToBW()
        {
            double ln2 = Math.Log(2);
            double tmp = Q_Value.Value / 10000.0;
            double temp1 = Math.Pow(4.0 + 1.0 / tmp * (1.0 / tmp), 0.5);
            temp1 = (1.0 / tmp) + temp1;

            return 2 * (Math.Log(temp1) / ln2 - 1);
        }

        private void BypassChanging2(object sender, PropertyChangedEventArgs e)
        {
            if (AllBypassChanging != null)
            { 
                AllBypassChanging(sender, e);
            }
            // Converts the new QValue back to a scaled Q. For example, QValue 200 means 2 octaves,
            // and sqrt(4) / 3 * 10000 truncates to 6666.
            Q_Value.Value = (int)(Math.Sqrt(Math.Pow(2, QValue.Value / 100.0)) / (Math.Pow(2, QValue.Value / 100.0) - 1) * 10000);
        }
        /// <summary>
        /// Raised with the original sender and args whenever Freq, Gain, QValue or Resonance
        /// changes after InitParam.
        /// </summary>
        public event PropertyChangedEventHandler AllBypassChanging;

        private void BypassChanging(object sender, PropertyChangedEventArgs e)
        {
            if (AllBypassChanging != null)
            {
                AllBypassChanging(sender, e);
            }
        }

        public Filter(Filter param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Filter tparam = param as Filter;

            Freq.Value = tparam.Freq.Value;

            Gain.Value = tparam.Gain.Value;

            // Q_Value is assigned after QValue, so the recomputation the QValue handler triggers
            // is followed by the source's own Q_Value.
            QValue.Value = tparam.QValue.Value;

            Q_Value.Value = tparam.Q_Value.Value;

            Resonance.Value = tparam.Resonance.Value;

            ByPass.Value = tparam.ByPass.Value;

            SubType.Value = tparam.SubType.Value;
        }

        public override object Clone()
        {
            return new Filter(this);
        }

        /// <summary>
        /// 获取设备结构体
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            Filter_Info_t Aud_struct = new Filter_Info_t();

            Aud_struct.FilterAttr.Freq = Freq.Value;

            Aud_struct.FilterAttr.Level = Gain.Value;

            Aud_struct.FilterAttr.QValue = QValue.Value;

            // The struct has no place for Resonance or Q_Value; the device receives bandwidth only
            // as QValue.
            Aud_struct.ByPass = Convert.ToByte(ByPass.Value);
            Aud_struct.FilterAttr.FType = SubType.Value;
            return Aud_struct;

        }

        /// <summary>
        /// 设置显示参数值
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {
            var UIstructure = (Filter_Info_t)Aud_struct;

            Freq.Value = UIstructure.FilterAttr.Freq;

            Gain.Value = UIstructure.FilterAttr.Level;

            // Since the struct carries no Q factor, setting QValue here also refreshes Q_Value
            // through its change handler.
            QValue.Value = UIstructure.FilterAttr.QValue;

            ByPass.Value = Convert.ToBoolean(UIstructure.ByPass);

            SubType.Value = UIstructure.FilterAttr.FType;
        }
    }
}
