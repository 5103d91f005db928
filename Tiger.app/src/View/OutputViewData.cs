/*
 * Holds one output channel's settings, each as a NotifyValue that views bind to, such as mute, the
 * bypass and invert flags, gain with its valid gain, sensitivity, pre-meter, name, and the mix and
 * record flags. Paste copies a fixed subset of these from another OutputViewData into this
 * instance's existing objects. Clone builds a new instance, fills it through Paste, and then swaps
 * in cloned gain, valid gain, mute and pre-meter objects.
 */
using Tiger.bas;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public class OutputViewData : ChanViewData<OutputViewData>
    {       
        /// <summary>
        /// 该通道是否静音
        /// </summary>
        NotifyValue<bool> mute = new NotifyValue<bool>();
        public NotifyValue<bool> Mute
        {
            get { return mute; }
            set { mute = value; }
        }

        /// <summary>
        /// 系统Delay单元是否旁路该通道的Delay信号
        /// </summary>
        public NotifyValue<bool> delay_bypass = new NotifyValue<bool>();

        /// <summary>
        /// This has no initializer, so it is null until something assigns it, and neither Paste nor
        /// Clone copies it.
        /// </summary>
        public NotifyValue<bool>[] Mix;
        public NotifyValue<bool> Delay_bypass
        {
            get { return delay_bypass; }
            set { delay_bypass = value; }
        }
        /// <summary>
        /// 系统Xover单元是否旁路该通道的xover信号
        /// </summary>
        public NotifyValue<bool> xover_bypass = new NotifyValue<bool>();
        public NotifyValue<bool> Xover_bypass
        {
            get { return xover_bypass; }
            set { xover_bypass = value; }
        }
        /// <summary>
        /// 系统Equalizer单元是否旁路该通道的Equalizer信号
        /// </summary>
        public NotifyValue<bool> equalizer_bypass = new NotifyValue<bool>();
        public NotifyValue<bool> Equalizer_bypass
        {
            get { return equalizer_bypass; }
            set { equalizer_bypass = value; }
        }
        /// <summary>
        /// 该通道相位反转
        /// </summary>
        public NotifyValue<bool> invert_disable = new NotifyValue<bool>();
        public NotifyValue<bool> Invert_disable
        {
            get { return invert_disable; }
            set { invert_disable = value; }
        }
        /// <summary>
        /// 系统Limiter单元是否旁路该通道的信号
        /// </summary>
        public NotifyValue<bool> limit_bypass = new NotifyValue<bool>();
        public NotifyValue<bool> Limit_bypass
        {
            get { return limit_bypass; }
            set { limit_bypass = value; }
        }

        /// <summary>
        /// The array holds 32 slots but no NotifyValue objects; elements stay null until assigned.
        /// </summary>
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();
        /// <summary>
        /// This auto-property has no initializer, so it is null until set, and Clone does not carry
        /// it over.
        /// </summary>
        public NotifyValue<float> MeterValue
        {
            get;
            set;
        }
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();
        NotifyValue<string> chanName = new NotifyValue<string>();
        public NotifyValue<string> ChanName
        {
            get { return chanName; }
            set { chanName = value; }
        }
        /// <summary>
        /// The setter replaces the whole object, so handlers attached to the old NotifyValue stay
        /// on the old one and are not moved to the new one.
        /// </summary>
        public NotifyValue<int> chanGain = new NotifyValue<int>();
        public NotifyValue<int> ChanGain
        {
            get { return chanGain; }
            set { chanGain = value; }
        }
        /// <summary>
        /// Paste does not copy this, so a pasted channel keeps its own valid gain until a view
        /// recomputes it. Only Clone copies it.
        /// </summary>
        private NotifyValue<int> validchanGain = new NotifyValue<int>();
        public NotifyValue<int> ValidChanGain
        {
            get { return validchanGain; }
            set { validchanGain = value; }
        }

        private NotifyValue<int> sensitivity = new NotifyValue<int>();
        public NotifyValue<int> Sensitivity
        {
            get { return sensitivity; }
            set { sensitivity = value; }
        }
        private NotifyValue<bool> isPreMeter = new NotifyValue<bool>();
        public NotifyValue<bool> IsPreMeter
        {
            get { return isPreMeter; }
            set { isPreMeter = value; }
        }

        /// <summary>
        /// A null argument, or an object of any other type, fails the cast and gives false.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            OutputViewData ovData = viewData as OutputViewData;
            return ovData != null;
        }
        public override void Paste(IViewData viewData)
        {
            OutputViewData ovData = viewData as OutputViewData;

            if (ovData != null)
            {
                // Only sensitivity, gain range and value, pre-meter and mute are copied. The
                // bypass and invert flags, name, mix, record and tip values of the target are left
                // unchanged.
                Sensitivity.Value = ovData.Sensitivity.Value;
                // The range limits are copied before the value so that a value outside the old
                // range is set against the source's limits.
                ChanGain.Max = ovData.ChanGain.max;
                ChanGain.min = ovData.ChanGain.min;
                ChanGain.Value = ovData.ChanGain.Value;
                IsPreMeter.Value = ovData.IsPreMeter.Value;
                Mute.Value = ovData.Mute.Value;
            }
        }
        public override object Clone()
        {
            OutputViewData ioViewData = new OutputViewData();
            // If the Sensitivity setter has been given null, this block is skipped, so the copy
            // keeps the default values and does not get the channel number.
            if (this.Sensitivity != null)
            {
                // Paste copies sensitivity along with the other values, and the channel number
                // is copied with it.
                ioViewData.Paste(this);
                ioViewData.ChanNumber = ChanNumber;
            }
            if (ChanGain != null)
            {
                // Gain, valid gain, mute and pre-meter are replaced by clones so the copy does not
                // share NotifyValue objects with this instance.
                ioViewData.ChanGain = ChanGain.Clone() as NotifyValue<int>;
            }
            if (ValidChanGain != null)
            {
                ioViewData.ValidChanGain = ValidChanGain.Clone() as NotifyValue<int>;
            }
            if (Mute != null)
            {
                ioViewData.Mute = Mute.Clone() as NotifyValue<bool>;
            }
            ioViewData.IsPreMeter = isPreMeter.Clone() as NotifyValue<bool>;
            // The other members of the copy are fresh objects from their field initializers, not
            // copies of this instance's values.
            return ioViewData;
        }
    }
}
