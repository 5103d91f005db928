/*
 * Holds a USB recording view's bindable state: mount and record arrays, an empty-playlist flag
 * that starts true, start, stop and status controls, two string fields, and the Toltime value.
 * Paste and clone behaviour come from ViewData<UsbRecViewData>.
 */
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    public class UsbRecViewData : ViewData<UsbRecViewData>
    {
        /// <summary>
        /// Each array has 32 slots, with null elements until they are filled.
        /// </summary>
        public NotifyValue<bool>[] UsbMountstatus = new NotifyValue<bool>[32];
        public NotifyValue<bool>[] RecordEnabled = new NotifyValue<bool>[32];
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
        public NotifyValue<uint> RecordValued = new NotifyValue<uint>();

        public NotifyValue<bool> IsRecStart = new NotifyValue<bool>();
        public NotifyValue<bool> Rec = new NotifyValue<bool>(false);//启动
        public NotifyValue<bool> Stop = new NotifyValue<bool>(false);//停止
        public NotifyValue<int> RecStatus = new NotifyValue<int>(0);//录音状态控制


        public NotifyValue<string> RecordTime = new NotifyValue<string>();//录制时间
        public NotifyValue<string> RecordName = new NotifyValue<string>();//录制文件名
        public NotifyValue<int> Toltime = new NotifyValue<int>();//录制时间


    }
}
