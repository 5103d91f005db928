/*
 * Holds notifying state for a paired input and output channel. Each side has a name, a gain, a
 * valid gain, a mute flag and a mix array.
 */
using Tiger.bas;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public class TelQicViewData : ChanViewData<TelQicViewData>
    {
        /// <summary>
        /// The setter swaps the NotifyValue instance itself, so code still holding the previous
        /// instance keeps that object and does not see later values.
        /// </summary>
        public NotifyValue<string> InChanName
        {
            get
            {
                return inChanName;
            }
            set
            {
                inChanName = value;
            }
        }
        /// <summary>
        /// The mute flags are plain public fields, with no property wrapping them.
        /// </summary>
        public NotifyValue<bool> InMute = new NotifyValue<bool>();
        public NotifyValue<bool> OutMute = new NotifyValue<bool>();
        private NotifyValue<string> inChanName = new NotifyValue<string>();
        /// <summary>
        /// The gain fields are public and are the same instances the InChanGain and OutChanGain
        /// properties return.
        /// </summary>
        public NotifyValue<int> inChanGain = new NotifyValue<int>();
        public NotifyValue<int> InChanGain
        {
            get { return inChanGain; }
            set
            {
                inChanGain = value;

            }
        }

        private NotifyValue<int> inValidchanGain = new NotifyValue<int>();

        public NotifyValue<int> InValidchanGain
        {
            get { return inValidchanGain; }
            set
            {
                inValidchanGain = value;

            }
        }

        /// <summary>
        /// Both mix arrays are left null here, and this class fixes no length for them.
        /// </summary>
        public NotifyValue<bool>[] InMix;

        private NotifyValue<string> outChanName = new NotifyValue<string>();
        public NotifyValue<string> OutChanName
        {
            get
            {
                return outChanName;
            }
            set
            {
                outChanName = value;
            }
        }
        public NotifyValue<int> outChanGain = new NotifyValue<int>();
        public NotifyValue<int> OutChanGain
        {
            get { return outChanGain; }
            set
            {
                outChanGain = value;

            }
        }
        private NotifyValue<int> outValidchanGain = new NotifyValue<int>();

        public NotifyValue<int> OutValidchanGain
        {
            get { return outValidchanGain; }
            set
            {
                outValidchanGain = value;

            }
        }
        public NotifyValue<bool>[] OutMix;
        public TelQicViewData() { }

        public override bool CanPaste(IViewData viewData)
        {
            var telqicViewData = viewData as TelQicViewData;
            return telqicViewData != null;
        }

        public override void Paste(IViewData viewData)
        {
            var data = viewData as TelQicViewData;
            if (data != null)
            {
            }
        }

        public override object Clone()
        {
            var clone = new TelQicViewData();
           
            return clone;
        }
    }
}
