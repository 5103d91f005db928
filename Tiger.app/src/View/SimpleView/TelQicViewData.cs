/*
 * Holds a channel view's input and output sides, each with a mix array, name, valid gain, gain and
 * mute as NotifyValue objects. CanPaste accepts another TelQicViewData, but Paste only casts the
 * source and writes nothing. Clone returns a new default instance without ChanNumber or any value.
 */
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    public class TelQicViewData : ChanViewData<TelQicViewData>
    {
        /// <summary>
        /// InMix and OutMix are not allocated here and stay null until assigned.
        /// </summary>
        public NotifyValue<bool>[] InMix;
        public NotifyValue<bool>[] OutMix;
        public NotifyValue<string> InChanName { get; set; } = new NotifyValue<string>();
        public NotifyValue<int> InValidchanGain { get; set; } = new NotifyValue<int>();

        public NotifyValue<string> OutChanName { get; set; } = new NotifyValue<string>();
        public NotifyValue<int> OutValidchanGain { get; set; } = new NotifyValue<int>();

        /// <summary>
        /// inChanGain and outChanGain are public backing fields, so each can be reached under both
        /// its names.
        /// </summary>
        public NotifyValue<int> inChanGain = new NotifyValue<int>();
        public NotifyValue<int> InChanGain
        {
            get
            {
                return inChanGain;
            }

            set
            {
                inChanGain = value;
            }
        }

        public NotifyValue<int> outChanGain = new NotifyValue<int>();
        public NotifyValue<int> OutChanGain
        {
            get
            {
                return outChanGain;
            }

            set
            {
                outChanGain = value;
            }
        }

        public NotifyValue<bool> InMute = new NotifyValue<bool>();
        public NotifyValue<bool> OutMute = new NotifyValue<bool>();

        public override bool CanPaste(IViewData viewData)
        {
            var tempdata = viewData as TelQicViewData;
            return tempdata != null;
        }

        public override void Paste(IViewData viewData)
        {
            var tempdata = viewData as TelQicViewData;
        }

        public override object Clone()
        {
            var tempdata = new TelQicViewData();
            return tempdata;
        }
    }
}
