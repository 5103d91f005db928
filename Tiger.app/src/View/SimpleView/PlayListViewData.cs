/*
 * Holds a playlist view's bindable state: USB mount and record arrays, an empty-playlist flag that
 * starts true, transport button flags, gain and mute. It never accepts a paste and its Paste does
 * nothing. Clone returns a new default instance instead of a copy of these values.
 */
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    public class PlayListViewData : ViewData<PlayListViewData>
    {
        /// <summary>
        /// Both arrays have 32 slots whose elements start null.
        /// </summary>
        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();
        public NotifyValue<bool> Stopbtn = new NotifyValue<bool>();
        public NotifyValue<bool> Playpau = new NotifyValue<bool>();
        public NotifyValue<bool> Prebtn = new NotifyValue<bool>();
        public NotifyValue<bool> Nextbtn = new NotifyValue<bool>();
        /// <summary>
        /// mute and chanGain are public fields that back the Mute and ChanGain properties below.
        /// </summary>
        public NotifyValue<bool> mute = new NotifyValue<bool>();


        public NotifyValue<int> chanGain = new NotifyValue<int>();
        public NotifyValue<int> ChanGain
        {
            get
            {
                return chanGain;
            }

            set
            {
                chanGain = value;
            }
        }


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
        public override bool CanPaste(IViewData viewData)
        {
            return false;
        }

        public override void Paste(IViewData viewData)
        {

        }

        public override object Clone()
        {
            return new PlayListViewData();
        }

    }
}
