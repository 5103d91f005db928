/*
 * Holds per-input AFC mixer routing: mixer switch arrays, ducker and SPL switches, two routers, a
 * bypass flag and an AFC level. Paste copies the MixerValues elements and the two switches. Clone
 * gives the new instance its own MixerValues array and then pastes into it.
 */
using Tiger.bas;
using Tiger.bas.NetData;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView
{
    public class InAfcMixerViewData : ChanViewData<InAfcMixerViewData>
    {

        /// <summary>
        /// Paste walks this array by its own length, so Clone assigns it before pasting. Example:
        /// with 8 switches on both sides, all 8 values are copied.
        /// </summary>
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<bool>[] InDuckerMixerValues;
        public NotifyValue<bool>[] InANCMixerValues;
        public NotifyValue<bool>[] InAutoMixerValues;

        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> SPLMixerValues = new NotifyValue<bool>();


        /// <summary>
        /// The routers, ByPass, AFCLevel and the InDucker, InANC and InAuto arrays are carried by
        /// neither Paste nor Clone.
        /// </summary>
        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();
        public NotifyValue<int> InANCrouter = new NotifyValue<int>();


        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        public NotifyValue<short> AFCLevel = new NotifyValue<short>();

        public NotifyValue<string>[] InputChanName;

        public override bool CanPaste(IViewData viewData)
        {
            InAfcMixerViewData data = viewData as InAfcMixerViewData;
            return (data != null);
        }

        /// <summary>
        /// There is no null check, so the argument must be an InAfcMixerViewData. The loop uses
        /// this instance's length.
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

        public override object Clone()
        {
            // ChanNumber is not set here, so the copy keeps its default channel number.
            InAfcMixerViewData inputData = new InAfcMixerViewData();
            inputData.MixerValues = InitCloneData(MixerValues);
            inputData.Paste(this);
            return inputData;
        }
    }

}
