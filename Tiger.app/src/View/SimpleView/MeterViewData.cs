/*
 * Holds two bindable flags, ShowInText and ShowOutText. CanPaste accepts only an OutputViewData
 * source, while Paste leaves this object unchanged and Clone returns null.
 */
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    public class MeterViewData : ViewData<MeterViewData>
    {
        public NotifyValue<bool> ShowInText = new NotifyValue<bool>();

        public NotifyValue<bool> ShowOutText = new NotifyValue<bool>();

        public override bool CanPaste(IViewData viewData)
        {
            var tempdata = viewData as OutputViewData;
            return tempdata != null;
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
