using Tiger.bas;
using Tiger.bas.NetData;
using DspParams = Tiger.bas.DspParams;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View.SimpleView.DanteView
{
    /// <summary>
    /// Same copy rules as InAfcMixerViewData, with its own type, and without AFCLevel.
    /// </summary>
    public class InAfcMixerViewLData : ChanViewData<InAfcMixerViewLData>
    {

        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<bool>[] InDuckerMixerValues;
        public NotifyValue<bool>[] InAncMixerValues;
        public NotifyValue<bool>[] InAutoMixerValues;

        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> SplMixerValues = new NotifyValue<bool>();


        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();
        public NotifyValue<int> InAnCrouter = new NotifyValue<int>();

        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        public NotifyValue<string>[] InputChanName;

        public override bool CanPaste(IViewData viewData)
        {
            InAfcMixerViewLData data = viewData as InAfcMixerViewLData;
            return (data != null);
        }

        /// <summary>
        /// There is no null check. The argument must be an InAfcMixerViewLData, and its array must
        /// be at least as long as this one.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            InAfcMixerViewLData data = viewData as InAfcMixerViewLData;

            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = data.MixerValues[i].Value;
            }

            DuckerMixerValues.Value = data.DuckerMixerValues.Value;
            SplMixerValues.Value = data.SplMixerValues.Value;
        }

        public override object Clone()
        {
            // The clone keeps the default ChanNumber. Routers and ByPass are not copied.
            InAfcMixerViewLData inputData = new InAfcMixerViewLData();
            inputData.MixerValues = InitCloneData(MixerValues);
            inputData.Paste(this);
            return inputData;
        }
    }

}
