/*
 * Holds ducker view state: a Ducker block, router and AFC and ANS flags, mixer switch and gain
 * arrays, output mixer switches and a ducker router. Paste copies all of these into objects this
 * instance owns, and each loop is bounded by this instance's array length. Clone sets up the new
 * instance's own block, arrays and router, then pastes.
 */
using Tiger.bas;
using Tiger.bas.NetData;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView
{
    public class DuckerViewData : ViewData<DuckerViewData>
    {
        public DspParams.Ducker DuckerParam = new DspParams.Ducker();
        public NotifyValue<int> RouterValue = new NotifyValue<int>();
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();
        /// <summary>
        /// Unlike ANCViewData, Paste also walks this array, so it must be assigned, and the
        /// source's array must be at least as long.
        /// </summary>
        public NotifyValue<bool>[] OutputMixerValues { get; set; }
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<short>[] MixerGains;
        public NotifyValue<string>[] InputChanName;
        public DspParams.Router AutoMixerDuckerRouter;

        public override bool CanPaste(IViewData viewData)
        {
            DuckerViewData data = viewData as DuckerViewData;
            return (data != null);
        }

        /// <summary>
        /// Example: with three MixerGains here and five in the source, gains 0 to 2 are copied and
        /// 3 and 4 are ignored. The cast is not null-checked, so the argument must pass CanPaste
        /// first.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            DuckerViewData data = viewData as DuckerViewData;

            DuckerParam.SetParamValue(data.DuckerParam);
            RouterValue.Value = data.RouterValue.Value;
            AfcValue.Value = data.AfcValue.Value;
            AnsValue.Value = data.AnsValue.Value;
            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = data.MixerValues[i].Value;
            }
            for (int i = 0; i < MixerGains.Length; i++)
            {
                MixerGains[i].Value = data.MixerGains[i].Value;
            }
            for (int i = 0; i < OutputMixerValues.Length; i++)
            {
                OutputMixerValues[i].Value = data.OutputMixerValues[i].Value;
            }
            for (int i = 0; i < AutoMixerDuckerRouter.RouterOuterArray.Length; i++)
            {
                AutoMixerDuckerRouter.RouterOuterArray[i].Value = data.AutoMixerDuckerRouter.RouterOuterArray[i].Value;
            }
        }

        public override object Clone()
        {
            // All four collections are set before Paste because Paste reads each of them on the
            // new instance. InputChanName is not carried.
            DuckerViewData Ducker = new DuckerViewData();
            Ducker.DuckerParam = DuckerParam.Clone() as DspParams.Ducker;
            Ducker.MixerValues = InitCloneData(MixerValues);
            Ducker.MixerGains = InitCloneData(MixerGains);
            // The output mixer array is allocated like the others, not shared. The
            // Paste below then copies each element value into it.
            Ducker.OutputMixerValues = InitCloneData(OutputMixerValues);
            Ducker.AutoMixerDuckerRouter = AutoMixerDuckerRouter.Clone() as DspParams.Router;
            Ducker.Paste(this);
            return Ducker;
        }
    }

}
