/*
 * Holds the state of a Dante output channel: bypass switches, mute, name, gain and valid gain,
 * sensitivity, pre-meter choice, record flags and mixer switches. Paste copies sensitivity, the
 * gain range and value, pre-meter and mute into objects the target already owns. Clone pastes into
 * a new instance and then swaps several of its objects for clones of this instance's objects.
 */
using Tiger.bas;
using DspParams = Tiger.bas.DspParams;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public class DanteOutViewData : ChanViewData<DanteOutViewData>
    {
        /// <summary>
        /// Each bypass property and its same-named lowercase public field expose one NotifyValue,
        /// so replacing it through either changes what the other returns.
        /// </summary>
        public NotifyValue<bool> Delay_bypass
        {
            get { return delay_bypass; }
            set { delay_bypass = value; }
        }
        public NotifyValue<bool> delay_bypass = new NotifyValue<bool>();

        public NotifyValue<bool> Xover_bypass
        {
            get { return xover_bypass; }
            set { xover_bypass = value; }
        }
        public NotifyValue<bool> xover_bypass = new NotifyValue<bool>();

        public NotifyValue<bool> Equalizer_bypass
        {
            get { return equalizer_bypass; }
            set { equalizer_bypass = value; }
        }
        public NotifyValue<bool> equalizer_bypass = new NotifyValue<bool>();

        public NotifyValue<bool> Invert_disable
        {
            get { return invert_disable; }
            set { invert_disable = value; }
        }
        public NotifyValue<bool> invert_disable = new NotifyValue<bool>();

        public NotifyValue<bool> Limit_bypass
        {
            get { return limit_bypass; }
            set { limit_bypass = value; }
        }
        public NotifyValue<bool> limit_bypass = new NotifyValue<bool>();

        /// <summary>
        /// MeterValue has no initializer, and neither Paste nor Clone touches it, so it is null
        /// unless assigned.
        /// </summary>
        public NotifyValue<float> MeterValue { get; set; }

        private NotifyValue<bool> mute = new NotifyValue<bool>();
        public NotifyValue<bool> Mute
        {
            get { return mute; }
            set { mute = value; }
        }
        /// <summary>
        /// The array holds 32 null slots. This class creates none of the NotifyValue entries, and
        /// Paste and Clone do not copy them.
        /// </summary>
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();

        private NotifyValue<string> chanName = new NotifyValue<string>();
        public NotifyValue<string> ChanName
        {
            get { return chanName; }
            set { chanName = value; }
        }

        /// <summary>
        /// chanGain is public alongside ChanGain, so replacing the object through either changes
        /// both.
        /// </summary>
        public NotifyValue<int> chanGain = new NotifyValue<int>();
        public NotifyValue<int> ChanGain
        {
            get { return chanGain; }
            set { chanGain = value; }
        }

        /// <summary>
        /// ValidChanGain is not pasted, but Clone gives the copy a clone of it.
        /// </summary>
        private NotifyValue<int> validchanGain = new NotifyValue<int>();
        public NotifyValue<int> ValidChanGain
        {
            get { return validchanGain; }
            set { validchanGain = value; }
        }
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();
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

        public NotifyValue<bool>[] Mix;
        public override bool CanPaste(IViewData viewData)
        {
            DanteOutViewData data = viewData as DanteOutViewData;
            return (data != null);
        }

        /// <summary>
        /// The bypass flags, ChanName, ShowTip, RecordEnabled, RecordValued and Mix are left as
        /// they are.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            DanteOutViewData data = viewData as DanteOutViewData;

            if (data != null)
            {
                Sensitivity.Value = data.Sensitivity.Value;
                // The bounds are written before Value. If NotifyValue limits Value to its range,
                // the source's range is then the one in force.
                ChanGain.Max = data.ChanGain.max;
                ChanGain.min = data.ChanGain.min;
                ChanGain.Value = data.ChanGain.Value;
                IsPreMeter.Value = data.IsPreMeter.Value;
                Mute.Value = data.Mute.Value;
            }
        }

        /// <summary>
        /// Paste first copies sensitivity and the other values into the new
        /// instance's own objects. The clones below then replace gain, valid gain, mute and
        /// pre-meter with copies of this instance's objects.
        /// </summary>
        public override object Clone()
        {
            DanteOutViewData inputData = new DanteOutViewData();
            // ChanNumber is copied along with Sensitivity.
            if (Sensitivity != null)
            {
                inputData.Paste(this);
                inputData.ChanNumber = this.ChanNumber;
            }
            if (ChanGain != null)
            {
                inputData.ChanGain = ChanGain.Clone() as NotifyValue<int>;
            }
            if (ValidChanGain != null)
            {
                inputData.ValidChanGain = ValidChanGain.Clone() as NotifyValue<int>;
            }
            if (Mute != null)
            {
                inputData.Mute = Mute.Clone() as NotifyValue<bool>;
            }
            // isPreMeter is read through its field and cloned without a null test.
            inputData.IsPreMeter = isPreMeter.Clone() as NotifyValue<bool>;

            return inputData;
        }
    }

}
