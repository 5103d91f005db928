using Tiger.bas;
using Tiger.bas.NetData;
using DspParams = Tiger.bas.DspParams;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    /// <summary>
    /// Same copy rules as InAfcMixerViewData, with its own type, and without AFCLevel.
    /// </summary>
    public class InAFCMixerViewLData : ChanViewData<InAFCMixerViewLData>
    {

        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<bool>[] InDuckerMixerValues;
        public NotifyValue<bool>[] InANCMixerValues;
        public NotifyValue<bool>[] InAutoMixerValues;

        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> SPLMixerValues = new NotifyValue<bool>();


        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();
        public NotifyValue<int> InANCrouter = new NotifyValue<int>();

        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        public NotifyValue<string>[] InputChanName;

        public override bool CanPaste(IViewData viewData)
        {
            InAFCMixerViewLData data = viewData as InAFCMixerViewLData;
            return (data != null);
        }

        /// <summary>
        /// There is no null check. The argument must be an InAFCMixerViewLData, and its array must
        /// be at least as long as this one.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            InAFCMixerViewLData data = viewData as InAFCMixerViewLData;

            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = data.MixerValues[i].Value;
            }

            DuckerMixerValues.Value = data.DuckerMixerValues.Value;
            SPLMixerValues.Value = data.SPLMixerValues.Value;
        }

        public override object Clone()
        {
            // The clone keeps the default ChanNumber. Routers and ByPass are not copied.
            InAFCMixerViewLData inputData = new InAFCMixerViewLData();
            inputData.MixerValues = InitCloneData(MixerValues);
            inputData.Paste(this);
            return inputData;
        }
    }

}
