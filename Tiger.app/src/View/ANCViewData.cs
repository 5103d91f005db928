/*
 * Holds the ANC view's editable state: an ANC parameter block, router, AFC and ANS flags, a ducker
 * threshold, mixer switch and gain arrays, and a router whose outer array is copied element by
 * element. CanPaste checks only the runtime type. Paste writes values into objects this instance
 * already owns. Clone first gives the new instance its own parameter block, arrays and router,
 * then reuses Paste to fill them.
 */
using Tiger.bas;
using Tiger.bas.NetData;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView
{
    public class AncViewData : ViewData<AncViewData>
    {
        /// <summary>
        /// Paste passes the source block to SetParamValue. Clone replaces this reference with a
        /// clone before it pastes.
        /// </summary>
        public DspParams.ANC AncParam = new DspParams.ANC();
        public NotifyValue<int> RouterValue = new NotifyValue<int>();
        public NotifyValue<bool> AfcValue = new NotifyValue<bool>();
        public NotifyValue<bool> AnsValue = new NotifyValue<bool>();
        public NotifyValue<short> DuckerThresHold = new NotifyValue<short>();
        /// <summary>
        /// OutputMixerValues, InputChanName and AllMixerValues are neither pasted nor assigned by
        /// Clone.
        /// </summary>
        public NotifyValue<bool>[] OutputMixerValues { get; set; }
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<short>[] MixerGains;
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<bool>[] AllMixerValues;
        public DspParams.Router AutoMixerSplRouter;
        public override bool CanPaste(IViewData viewData)
        {
            AncViewData data = viewData as AncViewData;
            return (data != null);
        }

        /// <summary>
        /// Paste dereferences data without a null check, so callers must pass an AncViewData, which
        /// CanPaste confirms. Each loop runs over this instance's array length, so the source
        /// arrays must be at least as long.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            AncViewData data = viewData as AncViewData;

            AncParam.SetParamValue(data.AncParam);
            RouterValue.Value = data.RouterValue.Value;
            AfcValue.Value = data.AfcValue.Value;
            AnsValue.Value = data.AnsValue.Value;
            DuckerThresHold.Value = data.DuckerThresHold.Value;
            // Example: with four mixer switches here and six in the source, indices 0 to 3 are
            // copied and the source's last two are ignored.
            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = data.MixerValues[i].Value;
            }
            for (int i = 0; i < MixerGains.Length; i++)
            {
                MixerGains[i].Value = data.MixerGains[i].Value;
            }
            for (int i = 0; i < AutoMixerSplRouter.RouterOuterArray.Length; i++)
            {
                AutoMixerSplRouter.RouterOuterArray[i].Value = data.AutoMixerSplRouter.RouterOuterArray[i].Value;
            }
        }

        public override object Clone()
        {
            // The arrays and router must be in place before Paste, because Paste walks this
            // clone's own MixerValues, MixerGains and AutoMixerSplRouter.RouterOuterArray.
            // RouterValue, AfcValue, AnsValue and DuckerThresHold keep the clone's own NotifyValue
            // objects and receive only values.
            AncViewData ANC = new AncViewData();
            ANC.AncParam = AncParam.Clone() as DspParams.ANC;
            ANC.MixerValues = InitCloneData(MixerValues);
            ANC.MixerGains = InitCloneData(MixerGains);
            ANC.AutoMixerSplRouter = AutoMixerSplRouter.Clone() as DspParams.Router;
            // AncParam was just cloned from the same source, so SetParamValue applies those values
            // a second time here.
            ANC.Paste(this);
            return ANC;
        }
    }

}
