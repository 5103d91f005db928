/*
 * Holds the notifying state of one output channel for a view, covering its name, gain, mute,
 * meter, sensitivity, bypass and recording state. Every member is a NotifyValue object, so
 * listeners bind to that object. The property setters swap the object itself rather than its
 * value. Paste copies values from another OutputViewLData into this object's own instances. Clone
 * builds a fresh object through Paste and then swaps in cloned instances for some members.
 */
using Tiger.bas;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public class OutputViewLData : ChanViewData<OutputViewLData>
    {
        /// <summary>
        /// Each bypass property reads and writes a public backing field declared further down, so
        /// the field and the property always name the same instance.
        /// </summary>
        public NotifyValue<bool> Delay_bypass
        {
            get
            {
                return delay_bypass;
            }

            set
            {
                delay_bypass = value;
            }
        }
        public NotifyValue<bool> Xover_bypass
        {
            get
            {
                return xover_bypass;
            }
            set
            {
                xover_bypass = value;

            }
        }
        public NotifyValue<bool> Equalizer_bypass
        {
            get
            {
                return equalizer_bypass;
            }
            set
            {
                equalizer_bypass = value;
            }
        }
        public NotifyValue<bool> Invert_disable
        {
            get
            {
                return invert_disable;
            }
            set
            {
                invert_disable = value;
            }
        }
        public NotifyValue<bool> Limit_bypass
        {
            get
            {
                return limit_bypass;
            }
            set
            {
                limit_bypass = value;
            }
        }
        /// <summary>
        /// This auto-property has no initializer, so it is null until assigned, while the other
        /// members start with an instance of their own.
        /// </summary>
        public NotifyValue<float> MeterValue { get; set; }

        public NotifyValue<bool> Mute
        {
            get
            {
                return mute;
            }

            set
            {
                mute = value;
            }
        }

        public NotifyValue<string> ChanName
        {
            get
            {

                return chanName;
            }
            set
            {
                chanName = value;
            }
        }
        private NotifyValue<bool> mute = new NotifyValue<bool>();
        private NotifyValue<string> chanName = new NotifyValue<string>();
        /// <summary>
        /// This public field sits beside the ChanGain property, and both hold the same instance, so
        /// assigning either one changes what the other returns.
        /// </summary>
        public NotifyValue<int> chanGain = new NotifyValue<int>();
        public NotifyValue<int> ChanGain
        {
            get { return chanGain; }
            set
            {
                chanGain = value;

            }
        }

        private NotifyValue<int> validchanGain = new NotifyValue<int>();

        public NotifyValue<int> ValidChanGain
        {
            get { return validchanGain; }
            set
            {
                validchanGain = value;

            }
        }

        public NotifyValue<bool> delay_bypass = new NotifyValue<bool>();
        public NotifyValue<bool> xover_bypass = new NotifyValue<bool>();
        public NotifyValue<bool> equalizer_bypass = new NotifyValue<bool>();
        public NotifyValue<bool> invert_disable = new NotifyValue<bool>();
        public NotifyValue<bool> limit_bypass = new NotifyValue<bool>();

        /// <summary>
        /// The array starts as 32 null slots, so an element read before it is set gives null rather
        /// than a false value.
        /// </summary>
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];

        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();

        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();
        private NotifyValue<int> sensitivity = new NotifyValue<int>();

        public NotifyValue<int> Sensitivity
        {
            get { return sensitivity; }
            set
            {
                sensitivity = value;

            }
        }

        private NotifyValue<bool> isPreMeter = new NotifyValue<bool>();

        public NotifyValue<bool> IsPreMeter
        {
            get { return isPreMeter; }
            set
            {
                isPreMeter = value;
            }
        }

         /// <summary>
         /// The array is left null here, and this class fixes no length for it.
         /// </summary>
         public NotifyValue<bool>[] Mix;
        public override bool CanPaste(IViewData viewData)
        {
            var outputViewLData = viewData as OutputViewLData;
            return outputViewLData != null;
        }

        /// <summary>
        /// Paste copies values, not instances, so each target keeps its own NotifyValue and
        /// listeners on this object see the change. Name, valid gain, bypass flags and ChanNumber
        /// are not copied, and any source other than an OutputViewLData is ignored.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as OutputViewLData;
            if (data != null)
            {
                this.Sensitivity.Value = data.Sensitivity.Value;
                // The range is written before Value, so the new bounds are already in place when
                // the value is assigned.
                this.ChanGain.Max = data.ChanGain.max;
                this.ChanGain.min = data.ChanGain.min;
                this.ChanGain.Value = data.ChanGain.Value;
                this.IsPreMeter.Value = data.IsPreMeter.Value;
                this.Mute.Value = data.Mute.Value;
            }
        }

        /// <summary>
        /// Paste copies sensitivity along with the other values, and ChanNumber with it.
        /// After that, gain,
        /// valid gain and mute are replaced by Clone() results, so the copy does not share those
        /// instances with this object.
        /// </summary>
        public override object Clone()
        {
            var clone = new OutputViewLData();
            // When Sensitivity is null, the whole Paste step is skipped, ChanNumber included, and
            // the copy keeps its own default members.
            if (Sensitivity != null)
            {
                clone.Paste(this);
                clone.ChanNumber = this.ChanNumber;
            }
            if (ChanGain != null)
            {
                clone.ChanGain = ChanGain.Clone() as NotifyValue<int>;
            }
            if (ValidChanGain != null)
            {
                clone.ValidChanGain = ValidChanGain.Clone() as NotifyValue<int>;
            }

            if (Mute != null)
            {
                clone.Mute = Mute.Clone() as NotifyValue<bool>;
            }
            // This overwrites the IsPreMeter instance that Paste filled, taking a clone of this
            // object's backing field.
            clone.IsPreMeter = isPreMeter.Clone() as NotifyValue<bool>;

            return clone;
        }
    }
}
