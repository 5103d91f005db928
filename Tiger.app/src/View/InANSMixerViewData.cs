using Tiger.bas;
using Tiger.bas.NetData;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// Per-input ANS mixer routing. Its paste and clone methods work on InAfcMixerViewData rather
    /// than this type.
    /// </summary>
    public class InAnsMixerViewData : ChanViewData<InAnsMixerViewData>
    {
        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();
        public NotifyValue<int> InANCrouter = new NotifyValue<int>();

        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        public NotifyValue<short> ANSLevel = new NotifyValue<short>();

        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<bool>[] InDuckerMixerValues;
        public NotifyValue<bool>[] InANCMixerValues;
        public NotifyValue<bool>[] InAutoMixerValues;
        public NotifyValue<bool>[] DanteMixerValues;
        public NotifyValue<bool>[] DanteInAutoMixerValues;

        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> SPLMixerValues = new NotifyValue<bool>();

        public NotifyValue<string>[] InputChanName;

        /// <summary>
        /// This returns true only for an InAfcMixerViewData source. An InAnsMixerViewData source is
        /// refused.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            InAfcMixerViewData data = viewData as InAfcMixerViewData;
            return (data != null);
        }

        /// <summary>
        /// This reads from an InAfcMixerViewData. Any other argument, including this type, throws
        /// on the null data inside the loop, unless MixerValues is empty, in which case it throws
        /// at the flag copy below.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            InAfcMixerViewData data = viewData as InAfcMixerViewData;

            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = data.MixerValues[i].Value;
            }

            DuckerMixerValues.Value = data.DuckerMixerValues.Value;
            SPLMixerValues.Value = data.SPLMixerValues.Value;
        }

        /// <summary>
        /// This returns an InAfcMixerViewData, not an InAnsMixerViewData, so ANSLevel, ByPass and
        /// the routers are not carried over.
        /// </summary>
        public override object Clone()
        {
            InAfcMixerViewData inputData = new InAfcMixerViewData();
            inputData.MixerValues = InitCloneData(MixerValues);
            inputData.Paste(this);
            return inputData;
        }
    }
}
