/*
 * Holds the notifying state behind a play view: a mix array, a meter value, recording flags, USB
 * mount flags, a gain, a mute flag and flags for the transport buttons.
 */
using Tiger.bas;

namespace Tiger.app.View
{
    public class PLAYViewData : ViewData<PLAYViewData>
    {
        /// <summary>
        /// 输入矩阵
        /// </summary>
         public NotifyValue<bool>[] Mix;

        /// <summary>
        /// This auto-property has no initializer, so it is null until assigned.
        /// </summary>
        public NotifyValue<float> MeterValue { get; set; }
        /// <summary>
        /// Both arrays start as 32 null slots.
        /// </summary>
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];

        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();
        /// <summary>
        /// The public fields chanGain and mute hold the same instances that the ChanGain and Mute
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
        /// <summary>
        /// The list starts as empty (true) until something sets it otherwise.
        /// </summary>
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
    }
}
