/*
 * Holds notifying USB view state, combining a gain and a mix array with the recording, mount,
 * status and play list members of USBRecViewData. An OutputViewData can be pasted in to take over
 * its gain.
 */
using Tiger.bas;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public class USBViewData : ViewData<USBViewData>
    {
         /// <summary>
         /// The mix array is left null here, and this class fixes no length for it.
         /// </summary>
         public NotifyValue<bool>[] Mix;

        public NotifyValue<int> chanGain = new NotifyValue<int>();
        public NotifyValue<int> ChanGain
        {
            get { return chanGain; }
            set
            {
                chanGain = value;
            }
        }
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];

        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();

        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);


        public NotifyValue<bool> Rec = new NotifyValue<bool>(false);
        public NotifyValue<bool> Stop = new NotifyValue<bool>(false);

        public NotifyValue<string> RecordTime = new NotifyValue<string>();

        public NotifyValue<string> RecordName = new NotifyValue<string>();
        public NotifyValue<int> toltime = new NotifyValue<int>();
        public NotifyValue<bool> IsRecStart = new NotifyValue<bool>();

        //USB记录状态,0：未开启，1：开启，2：暂停，3：存储已满，4：存储不可用
        public NotifyValue<int> RecStatus = new NotifyValue<int>(0);

        /// <summary>
        /// Only an OutputViewData is accepted as a paste source, so null or any other type gives
        /// false.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            var outputViewData = viewData as OutputViewData;
            return outputViewData != null;
        }

        public override void Paste(IViewData viewData)
        {
            var data = viewData as OutputViewData;
            if (data != null)
            {
                // Max and min are copied before Value, so the value is assigned after the range is
                // already updated. Only the gain is taken from the source.
                ChanGain.Max = data.ChanGain.max;
                ChanGain.min = data.ChanGain.min;
                ChanGain.Value = data.ChanGain.Value;
            }
        }

        public override object Clone()
        {
            var clone = new OutputViewData();
            if (ChanGain != null)
            {
                clone.ChanGain = ChanGain.Clone() as NotifyValue<int>;
            }
            return clone;
        }
    }
}
