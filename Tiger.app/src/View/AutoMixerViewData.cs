/*
 * Holds auto-mixer view state: an AutoMixer block, a Mixer block, mixer switches, AFC and ANS
 * flags and a ducker router. Paste copies the AutoMixer values, the flags, the switches and the
 * router's outer array into objects this instance owns. Clone builds those objects first and then
 * pastes into them.
 */
using Tiger.bas;
using Tiger.bas.NetData;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView
{
    public class AutoMixerViewData : ViewData<AutoMixerViewData>
    {
        public DspParams.AutoMixer AutoMixerParam = new DspParams.AutoMixer();
        /// <summary>
        /// This starts as an empty array. Until it is replaced, Paste's first loop makes zero
        /// passes and InitCloneData receives an empty array.
        /// </summary>
        public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];
        public DspParams.Mixer MixerParam = new DspParams.Mixer();
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();
        public NotifyValue<string>[] InputChanName;
        /// <summary>
        /// This field has no initializer. Clone calls its Clone and Paste reads its
        /// RouterOuterArray, so it must be assigned before either one runs.
        /// </summary>
        public DspParams.Router AutoMixerDuckerRouter;


        public override bool CanPaste(IViewData viewData)
        {
            AutoMixerViewData data = viewData as AutoMixerViewData;
            return (data != null);
        }

        /// <summary>
        /// MixerParam is not pasted. A copy gets it only through the MixerParam.Clone call in
        /// Clone.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            AutoMixerViewData data = viewData as AutoMixerViewData;

            AutoMixerParam.SetParamValue(data.AutoMixerParam);
            AfcValue.Value = data.AfcValue.Value;
            AnsValue.Value = data.AnsValue.Value;
            // Both loops are bounded by this instance's arrays, so the source's arrays must be at
            // least as long.
            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = data.MixerValues[i].Value;
            }
            for (int i = 0; i < AutoMixerDuckerRouter.RouterOuterArray.Length; i++)
            {
                AutoMixerDuckerRouter.RouterOuterArray[i].Value = data.AutoMixerDuckerRouter.RouterOuterArray[i].Value;
            }
        }

        public override object Clone()
        {
            AutoMixerViewData AutoMixer = new AutoMixerViewData();
            AutoMixer.AutoMixerParam = AutoMixerParam.Clone() as DspParams.AutoMixer;
            AutoMixer.MixerParam = MixerParam.Clone() as DspParams.Mixer;
            AutoMixer.MixerValues = InitCloneData(MixerValues);
            AutoMixer.AutoMixerDuckerRouter = AutoMixerDuckerRouter.Clone() as DspParams.Router;
            AutoMixer.Paste(this);
            return AutoMixer;
        }
    }

}
