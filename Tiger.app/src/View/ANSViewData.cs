/*
 * Keeps a channel's mixer parameter block for the ANS view. Paste transfers it through
 * SetParamValue only when the source is an ANSViewData, and Clone gives the copy its own cloned
 * block plus the channel number.
 */
using Tiger.bas;
using DspParams = Tiger.bas.DspParams;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public class ANSViewData : ChanViewData<AGCViewData>
    {
        public DspParams.Mixer MixParam = new DspParams.Mixer();
        public NotifyValue<string>[] InputChanName;


        public override bool CanPaste(IViewData viewData)
        {
            ANSViewData data = viewData as ANSViewData;
            return (data != null);
        }

        public override void Paste(IViewData viewData)
        {
            ANSViewData data = viewData as ANSViewData;

            if (data != null)
            {
                MixParam.SetParamValue(data.MixParam);
            }
        }

        /// <summary>
        /// InputChanName is not carried over, so this method sets none on the copy.
        /// </summary>
        public override object Clone()
        {
            ANSViewData comp = new ANSViewData
            {
                MixParam = MixParam.Clone() as DspParams.Mixer,
            };
            comp.ChanNumber = ChanNumber;
            return comp;
        }
    }

}
