/*
 * Holds the same USB recording fields as UsbRecViewData plus a Mix array and a channel gain. It
 * never accepts a paste and its Paste does nothing. Clone returns null, so any caller of Clone
 * must handle a null result.
 */
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    public class UsbViewData : ViewData<UsbViewData>
    {
        /// <summary>
        /// Both arrays have 32 slots whose elements start null, and Mix below is not allocated at
        /// all.
        /// </summary>
        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();

        /// <summary>
        /// 混音
        /// </summary>
        public NotifyValue<bool>[] Mix;

        /// <summary>
        /// This is the public backing field of ChanGain, so both names reach the same object.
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

        public NotifyValue<bool> IsRecStart = new NotifyValue<bool>();
        public NotifyValue<bool> Rec = new NotifyValue<bool>(false);//启动
        public NotifyValue<bool> Stop = new NotifyValue<bool>(false);//停止
        public NotifyValue<int> RecStatus = new NotifyValue<int>(0);//录音状态控制

        public NotifyValue<string> RecordTime = new NotifyValue<string>();//录制时间
        public NotifyValue<string> RecordName = new NotifyValue<string>();//录制文件名
        public NotifyValue<int> Toltime = new NotifyValue<int>();//录制时间

        public override bool CanPaste(IViewData viewData)
        {
            return false;
        }

        public override void Paste(IViewData viewData)
        {
        }

        public override object Clone()
        {
            return null;
        }
    }
}
