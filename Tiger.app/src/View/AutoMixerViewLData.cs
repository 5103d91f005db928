/*
 * Mirrors AutoMixerViewData in the DanteView namespace with its own type, so CanPaste here rejects
 * an AutoMixerViewData and the reverse also holds. Paste copies the AutoMixer values, the AFC and
 * ANS flags, the switches and the ducker router's outer array. Clone allocates the new instance's
 * own blocks, array and router, then pastes.
 */
using Tiger.bas;
using Tiger.bas.NetData;
using DspParams = Tiger.bas.DspParams;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View.SimpleView.DanteView
{
    public class AutoMixerViewLData : ViewData<AutoMixerViewLData>
    {
        public DspParams.AutoMixer AutoMixerParam = new DspParams.AutoMixer();
        /// <summary>
        /// With this empty default, both Paste and InitCloneData handle zero switches until a real
        /// array is assigned.
        /// </summary>
        public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];
        public DspParams.Mixer MixerParam = new DspParams.Mixer();
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();
        public NotifyValue<string>[] InputChanName;
        /// <summary>
        /// This field has no initializer. Clone and Paste both dereference it, so it must be set
        /// first.
        /// </summary>
        public DspParams.Router AutoMixerDuckerRouter;


        public override bool CanPaste(IViewData viewData)
        {
            AutoMixerViewLData data = viewData as AutoMixerViewLData;
            return (data != null);
        }

        /// <summary>
        /// MixerParam is left untouched here, and the cast is not null-checked, so the argument
        /// must pass CanPaste first.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            AutoMixerViewLData data = viewData as AutoMixerViewLData;

            AutoMixerParam.SetParamValue(data.AutoMixerParam);
            AfcValue.Value = data.AfcValue.Value;
            AnsValue.Value = data.AnsValue.Value;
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
            AutoMixerViewLData AutoMixer = new AutoMixerViewLData();
            AutoMixer.AutoMixerParam = AutoMixerParam.Clone() as DspParams.AutoMixer;
            AutoMixer.MixerParam = MixerParam.Clone() as DspParams.Mixer;
            // The array and router are assigned before Paste because Paste iterates this clone's
            // own copies.
            AutoMixer.MixerValues = InitCloneData(MixerValues);
            AutoMixer.AutoMixerDuckerRouter = AutoMixerDuckerRouter.Clone() as DspParams.Router;
            AutoMixer.Paste(this);
            return AutoMixer;
        }
    }

}
