/*
 * Holds the notifying state behind a USB recording view: recording and mount flags, record and
 * stop flags, time, name, a start flag, a numeric recording status and a play list flag.
 */
using System.Windows.Forms;
using Tiger.bas;

namespace Tiger.app.View
{
    public class USBRecViewData : ViewData<USBRecViewData>
    {

        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];

        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();


        /// <summary>
        /// Rec and Stop start false, RecStatus starts at 0 and IsPlayListEmpty starts true, so a
        /// new view opens idle with an empty list.
        /// </summary>
        public NotifyValue<bool> Rec = new NotifyValue<bool>(false);
        public NotifyValue<bool> Stop = new NotifyValue<bool>(false);

        public NotifyValue<string> RecordTime = new NotifyValue<string>();

        public NotifyValue<string> RecordName = new NotifyValue<string>();
        public NotifyValue<int> toltime = new NotifyValue<int>();
        public NotifyValue<bool> IsRecStart = new NotifyValue<bool>();

        //USB记录状态,0：未开启，1：开启，2：暂停，3：存储已满，4：存储不可用
        public NotifyValue<int> RecStatus = new NotifyValue<int>(0);

        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
    }
}
