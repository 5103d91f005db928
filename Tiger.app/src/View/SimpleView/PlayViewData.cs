/*
 * Holds the same playback fields as PlayListViewData plus a Mix array and a MeterValue. It
 * overrides none of CanPaste, Paste or Clone, so it uses what ViewData<PlayViewData> provides.
 */
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    public class PlayViewData : ViewData<PlayViewData>
    {
        /// <summary>
        /// Each array has 32 slots, with null elements until they are filled.
        /// </summary>
        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();
        public NotifyValue<bool> Stopbtn = new NotifyValue<bool>();
        public NotifyValue<bool> Playpau = new NotifyValue<bool>();
        public NotifyValue<bool> Prebtn = new NotifyValue<bool>();
        public NotifyValue<bool> Nextbtn = new NotifyValue<bool>();
        public NotifyValue<bool> mute = new NotifyValue<bool>();
        /// <summary>
        /// Mix is not allocated and MeterValue has no initializer, so both start null.
        /// </summary>
        public NotifyValue<bool>[] Mix;

        /// <summary>
        /// 当前通道音量
        /// </summary>
        public NotifyValue<float> MeterValue { get; set; }

        /// <summary>
        /// This is the public backing field of ChanGain, as mute is of Mute.
        /// </summary>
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
    }
}
