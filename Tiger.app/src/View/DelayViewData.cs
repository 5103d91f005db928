/*
 * Carries a channel's delay parameter block between views. Paste hands the source block to
 * SetParamValue, and Clone gives the copy a cloned block and the channel number.
 */
using Tiger.bas;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView
{
    public class DelayViewData : ChanViewData<DelayViewData>
    {
        public DspParams.Delay DelayParam = new DspParams.Delay();
        public override bool CanPaste(IViewData viewData)
        {
            DelayViewData data = viewData as DelayViewData;
            return (data != null);
        }

        /// <summary>
        /// The cast result is used directly, so the argument must be a DelayViewData, which
        /// CanPaste confirms.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            DelayViewData data = viewData as DelayViewData;

            DelayParam.SetParamValue(data.DelayParam);

        }

        /// <summary>
        /// Clone does not call Paste. The cloned DelayParam alone carries the values.
        /// </summary>
        public override object Clone()
        {
            DelayViewData comp = new DelayViewData
            {
                DelayParam = DelayParam.Clone() as DspParams.Delay,
            };
            comp.ChanNumber = ChanNumber;
            return comp;
        }
    }

}
