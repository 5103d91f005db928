/*
 * Holds the notifying state behind a play list view, with the same recording, USB mount, gain,
 * mute, button and empty-list members as PLAYViewData but without its mix array or meter value.
 */
using Tiger.bas;

namespace Tiger.app.View
{
    public class PlayListViewData : ViewData<PlayListViewData>
    {
        /// <summary>
        /// Both arrays start as 32 null slots.
        /// </summary>
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];

        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();
        /// <summary>
        /// The public fields chanGain and mute are the same instances that the ChanGain and Mute
        /// properties return.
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
        public NotifyValue<bool> mute = new NotifyValue<bool>();

        public NotifyValue<bool> Mute
        {
            get { return mute; }
            set
            {
               mute = value;
            }
        }

        public NotifyValue<bool> playpau = new NotifyValue<bool>();
        public NotifyValue<bool> prebtn = new NotifyValue<bool>();
        public NotifyValue<bool> nextbtn = new NotifyValue<bool>();
        public NotifyValue<bool> stopbtn = new NotifyValue<bool>();
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
    }
}
