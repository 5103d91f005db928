/*
 * Holds one dynamic EQ filter's settings as observable values with ranges, and converts them to
 * and from a DEQAttr_t struct. InitParam sets ranges and defaults, then wires handlers. Changing
 * frequency, effect or Q clears ByPass and raises AllBypassChanging. Changing attack clears ByPass
 * and lifts Release's floor, and changing mode sets Ratio's ceiling. Because the copy constructor
 * runs InitParam before SetParamValue, those handlers are live while values are copied, so ByPass
 * is assigned last both there and in FillParams.
 */
using System;
using System.ComponentModel;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    /// <summary>
    /// The Compile indices 1 to 10 give each field's struct position; MixerGain has none and never
    /// reaches the struct.
    /// </summary>
    [Serializable]
    public class DEQFilter : BaseParam
    {
       /// <summary>
       /// 模式类型
       /// </summary>
        public enum DEQMode
        {
            /// <summary>
            /// 高于峰值处提升
            /// </summary>
            BoostAbove,
            /// <summary>
            /// 高于峰值处衰减
            /// </summary>
            CutAbove,
            /// <summary>
            /// 低于峰值处提升
            /// </summary>
            BoostBelow,
            /// <summary>
            /// 低于峰值处衰减
            /// </summary>
            CutBelow
        }

        /// <summary>
        /// 滤波器类型
        /// </summary>
        public enum DEQFilterType
        {
            /// <summary>
            /// Filter stores these as a byte in declaration order, so parametric is 0 and
            /// fullBandwd is 3.
            /// </summary>
            parametric,
            lowShelf,
            highShelf,
            fullBandwd
        }

        #region behavior
        /// <summary>
        /// 模式
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<byte> Mode = new NotifyValue<byte>();

        /// <summary>
        /// 滤波器类型
        /// </summary>
        [Compile(StructFieldIndex = 9)]
        public NotifyValue<Byte> Filter = new NotifyValue<byte>();

        /// <summary>
        /// 均衡
        /// </summary>
        [Compile(StructFieldIndex = 10)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// 阈值
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<short> Threshold = new NotifyValue<short>();

        /// <summary>
        /// Ratio - 高于阈值
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<short> Ratio = new NotifyValue<short>();

        /// <summary>
        /// 最大限度，均衡器的有效范围
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<short> Max_Effect = new NotifyValue<short>();

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<short> Attack = new NotifyValue<short>();

        [Compile(StructFieldIndex = 6)]
        public NotifyValue<short> Release = new NotifyValue<short>();

        /// <summary>
        /// 峰值频率
        /// </summary>
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<UInt32> Freq = new NotifyValue<UInt32>();

        /// <summary>
        /// Q
        /// </summary>
        [Compile(StructFieldIndex = 8)]
        public NotifyValue<short> QValue = new NotifyValue<short>();

        public NotifyValue<short> MixerGain = new NotifyValue<short>();

        #endregion

        private DEQFilter dEQFilter;

        /// <summary>
        /// Does no setup itself; ranges, defaults and handlers come from InitParam.
        /// </summary>
        public DEQFilter()
        { }

        public override void InitParam()
        {
            MixerGain.max = 0;
            MixerGain.min = -1100;
            MixerGain.Value = 0;
            Ratio.Max = 400;
            Ratio.Min = 100;
            Ratio.Value = 100;
            Threshold.Max = 22;
            Threshold.Min = -32;
            Max_Effect.Max = 18;
            Max_Effect.Min = 6;
            Attack.Max = 500;
            Attack.Min = 1;
            Attack.Value = 10;
            Release.Max = 500;
            Release.Min = 5;
            Release.Value = 250;
            Freq.Max = 200000;
            Freq.Min = 200;
            QValue.Max = 12800;
            QValue.Min = 40;

            Threshold.Value = 22;
            Freq.Value = 10000;
            Max_Effect.Value = 12;
            QValue.Value = 300;
            //滤波器关闭状态
            ByPass.Value = true;
            Mode.Max = DEQMode.CutBelow;
            Mode.Min = DEQMode.BoostAbove;
            Mode.Value = 1;
            // Mode starts at 1 (CutAbove in enum order), so Ratio.Max stays 400 here;
            // Mode_PropertyChanged applies the same rule to later changes.
            if (this.Mode.Value == 1)
	        {
                Ratio.Max = 400;
	        }
            else
	        {
                Ratio.Max = 200;
	        }
            

            this.Filter.Max = DEQFilterType.fullBandwd;
            this.Filter.Min = DEQFilterType.parametric;
            this.Filter.Value = 0;//滤波器的类型在创建的时候已指定，一旦被创建，就不予更改

            // Handlers are attached only after all defaults are set, so the defaults above cannot
            // clear the ByPass = true just assigned.
            Freq.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);
            Max_Effect.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);
            QValue.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);

            Attack.PropertyChanged += Attack_PropertyChanged;
            this.Mode.PropertyChanged += Mode_PropertyChanged;
        }

        /// <summary>
        /// Any frequency, effect or Q change switches the filter on, then forwards the same sender
        /// and arguments to AllBypassChanging listeners.
        /// </summary>
        private void BypassChanging(object sender, PropertyChangedEventArgs e)
        {
            ByPass.Value = false;

            if (AllBypassChanging != null)
            {
                AllBypassChanging(sender, e);
            }
        }

        /// <summary>
        /// Keeps Release at least as long as Attack: with Attack 300 and Release 250, Release.Min
        /// and Release.Value both become 300. Unlike BypassChanging, this does not raise
        /// AllBypassChanging.
        /// </summary>
        private void Attack_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            ByPass.Value = false;
            Release.Min = Attack.Value;
            if (Attack.Value > Release.Value)
            {
                Release.Value = Attack.Value;
            }
        }

        /// <summary>
        /// Only mode 1 (CutAbove) allows a ratio up to 400; every other mode caps it at 200.
        /// </summary>
        private void Mode_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            if (this.Mode.Value == 1)
            {
                Ratio.Max = 400;
            }
            else
            {
                Ratio.Max = 200;
            }
        }

        /// <summary>
        /// Raised only by BypassChanging, so attack changes clear ByPass without notifying these
        /// listeners.
        /// </summary>
        public event PropertyChangedEventHandler AllBypassChanging;

        public DEQFilter(DEQFilter param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }


        /// <summary>
        /// A param that is not a DEQFilter makes value null, and the next line then throws. Mode is
        /// set before Ratio so Ratio's ceiling matches the new mode, and Attack is set before
        /// Release so Release's floor is raised first.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            DEQFilter value = param as DEQFilter;
            this.Freq.Value = value.Freq.Value;
            this.Max_Effect.Value = value.Max_Effect.Value;
            this.QValue.Value = value.QValue.Value;
            this.Mode.Value = value.Mode.Value;
            this.Filter.Value = value.Filter.Value;
            this.Attack.Value = value.Attack.Value;
            this.Release.Value = value.Release.Value;
            this.Threshold.Value = value.Threshold.Value;
            this.Ratio.Value = value.Ratio.Value;
            this.MixerGain.Value = value.MixerGain.Value;
            // Copied last, as the frequency, effect, Q and attack handlers clear it.
            this.ByPass.Value = value.ByPass.Value;
        }

        /// <summary>
        /// The copy goes through the copy constructor, so it gets its own ranges and handlers.
        /// </summary>
        public override object Clone()
        {
            return new DEQFilter(this);
        }

        /// <summary>
        /// ByPass becomes 1 when true and 0 when false; MixerGain is left out of the struct.
        /// </summary>
        public override object FillAudioStruct()
        {
            DEQAttr_t result = new DEQAttr_t()
            {
                Attack = this.Attack.Value,
                ByPass = Convert.ToByte(this.ByPass.Value),
                Filter = this.Filter.Value,
                Frequency = this.Freq.Value,
                Mode = this.Mode.Value,
                QValue = this.QValue.Value,
                Ratio = this.Ratio.Value,
                Release = this.Release.Value,
                Threshold = this.Threshold.Value,
                Effect = this.Max_Effect.Value,
            };
            return result;
        }

        public override void FillParams(object Aud_struct)
        {
            // Throws InvalidCastException unless Aud_struct is a boxed DEQAttr_t. As in
            // SetParamValue, Mode precedes Ratio and Attack precedes Release so ranges are updated
            // first; MixerGain is left unchanged.
            DEQAttr_t param = (DEQAttr_t)Aud_struct;
            this.Attack.Value = param.Attack;
            this.Filter.Value = param.Filter;
            this.Freq.Value = param.Frequency;
            this.Mode.Value = param.Mode;
            this.QValue.Value = param.QValue;
            this.Ratio.Value = param.Ratio;
            this.Release.Value = param.Release;
            this.Threshold.Value = param.Threshold;
            this.Max_Effect.Value = param.Effect;
            // Read last, as the attack, frequency, Q and effect handlers clear it.
            this.ByPass.Value = Convert.ToBoolean(param.ByPass);

        }
    }
}
