using Tiger.bas;
using Tiger.bas.NetData;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// Per-input ANS mixer routing. Paste and Clone carry only MixerValues plus the ducker and SPL
    /// flags.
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

        public override bool CanPaste(IViewData viewData)
        {
            InAnsMixerViewData data = viewData as InAnsMixerViewData;
            return (data != null);
        }

        /// <summary>
        /// There is no null check, so the argument must be an InAnsMixerViewData. The loop uses
        /// this instance's length.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            InAnsMixerViewData data = viewData as InAnsMixerViewData;

            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = data.MixerValues[i].Value;
            }

            DuckerMixerValues.Value = data.DuckerMixerValues.Value;
            SPLMixerValues.Value = data.SPLMixerValues.Value;
        }

        /// <summary>
        /// ANSLevel, ByPass and the routers are not carried over.
        /// </summary>
        public override object Clone()
        {
            InAnsMixerViewData inputData = new InAnsMixerViewData();
            inputData.MixerValues = InitCloneData(MixerValues);
            inputData.Paste(this);
            return inputData;
        }
    }
}
