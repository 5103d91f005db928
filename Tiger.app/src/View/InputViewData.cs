/*
 * Holds the state of one input channel: meter, phantom and bypass switches, name, gain, valid
 * gain, sensitivities, pre-meter choice, mute and mixer switches. Paste copies only the gain
 * value, pre-meter and mute. Clone does not paste. It replaces the new instance's gain, pre-meter
 * and mute objects with clones of this instance's objects and copies the meter when one is set.
 */
using Tiger.bas;
using Tiger.bas.NetData;
using DspParams = Tiger.bas.DspParams;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public class InputViewData : ChanViewData<InputViewData>
    {
        public NotifyValue<float> MeterValue { get; set; }

        /// <summary>
        /// Phant is constructed with false and the four bypass flags with true. Paste and Clone
        /// carry none of them.
        /// </summary>
        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);
        public NotifyValue<bool> Expander_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Commpress_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Equalizer_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Agc_bypass = new NotifyValue<bool>(true);

        private NotifyValue<string> chanName = new NotifyValue<string>();
        public NotifyValue<string> ChanName
        {
            get { return chanName; }
            set { chanName = value; }
        }

        /// <summary>
        /// This field is built with the three-argument constructor, unlike the other NotifyValue
        /// fields here. chanGain and ChanGain share this object.
        /// </summary>
        public NotifyValue<int> chanGain = new NotifyValue<int>(-7200, 1200, 0);
        public NotifyValue<int> ChanGain
        {
            get { return chanGain; }
            set { chanGain = value; }
        }

        /// <summary>
        /// ValidChanGain, Sensitivity and DisSensitivity are neither pasted nor cloned, so a copy
        /// has the objects its own initializers create.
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

        private NotifyValue<int> dissensitivity = new NotifyValue<int>();
        public NotifyValue<int> DisSensitivity
        {
            get { return dissensitivity; }
            set { dissensitivity = value; }
        }



        private NotifyValue<bool> isPreMeter = new NotifyValue<bool>();

        public NotifyValue<bool> IsPreMeter
        {
            get { return isPreMeter; }
            set { isPreMeter = value; }
        }
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

        public NotifyValue<bool>[] Mix;
        public override bool CanPaste(IViewData viewData)
        {
            InputViewData data = viewData as InputViewData;
            return (data != null);
        }

        /// <summary>
        /// Unlike DanteOutViewData.Paste, this copies neither the gain bounds nor sensitivity.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            InputViewData data = viewData as InputViewData;

            if (data != null)
            {
                ChanGain.Value = data.ChanGain.Value;
                IsPreMeter.Value = data.IsPreMeter.Value;
                Mute.Value = data.Mute.Value;
            }
        }

        public override object Clone()
        {
            InputViewData inputData = new InputViewData();
            // The channel number is copied only inside this branch, so when MeterValue is null the
            // copy keeps its default ChanNumber.
            if (MeterValue != null)
            {
                inputData.MeterValue = MeterValue.Clone() as NotifyValue<float>;
                inputData.ChanNumber = this.ChanNumber;
            }
            // The new instance's pre-meter, gain and mute objects are replaced rather than filled,
            // so the copy does not share them with this instance's fields.
            inputData.IsPreMeter = isPreMeter.Clone() as NotifyValue<bool>;
            if (ChanGain != null)
            {
                inputData.ChanGain = ChanGain.Clone() as NotifyValue<int>;
            }

            inputData.Mute = Mute.Clone() as NotifyValue<bool>;

            return inputData;
        }
    }

}
