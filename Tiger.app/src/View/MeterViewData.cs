/*
 * Holds two notifying flags, for showing input text and output text on a meter view, and takes
 * part in the paste and clone scheme of ViewData.
 */
using Tiger.bas;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public class MeterViewData : ViewData<MeterViewData>
    {
        public NotifyValue<bool> ShowInText = new NotifyValue<bool>();
        public NotifyValue<bool> ShowOutText = new NotifyValue<bool>();

        /// <summary>
        /// Only an OutputViewData counts as a paste source, so null or any other type gives false.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            var outputViewData = viewData as OutputViewData;
            return outputViewData != null;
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
