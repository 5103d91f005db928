/*
 * Holds per-channel AEC mixer routing as arrays of NotifyValue<bool> cross-point flags, in two
 * classes that can copy settings to and clone instances of their own type. CanPaste accepts only a
 * source of the same class, and Paste then copies just the local and remote mixer arrays element
 * by element. Clone relies on InitCloneData to size fresh arrays from this instance before pasting
 * into them. The first class also carries levels, routers, ducker, SPL and Dante mixer fields that
 * neither Paste nor Clone touches.
 */
using Tiger.bas;
using Tiger.bas.NetData;
using Tiger.bas.Configuration;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View.SimpleView
{
    public class AecViewData : ChanViewData<AecViewData>
    {
        public NotifyValue<short> AECLevel = new NotifyValue<short>();

        public NotifyValue<bool>[] LocalMixerValues;
        public NotifyValue<bool>[] RemoteMixerValues;
        public NotifyValue<bool>[] ExtBypass;
        /// <summary>
        /// The outer array has three slots, each null until something assigns a row; Paste and
        /// Clone leave it alone.
        /// </summary>
        public NotifyValue<bool>[][] ExtMixerValues = new NotifyValue<bool>[3][];
        public NotifyValue<short> AECNsLevel = new NotifyValue<short>();

        public NotifyValue<string>[] InputChanName;


        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();
        public NotifyValue<int> InANCrouter = new NotifyValue<int>();
        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> SplMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool>[] InAutoMixerValues;
        public NotifyValue<bool>[] DanteMixerValues;
        public NotifyValue<bool>[] DanteRemoteMixerValues;
        public NotifyValue<bool>[] DanteInAutoMixerValues;

        public override bool CanPaste(IViewData viewData)
        {
            // Only the type is checked, not array lengths, so a same-type source with shorter
            // arrays passes here and then fails with an index error in Paste.
            AecViewData chanmixdata = viewData as AecViewData;
            if (chanmixdata != null) { return true; }
            return false;
        }
        public override void Paste(IViewData viewData)
        {
            AecViewData chanmixdata = viewData as AecViewData;
            // Only the local and remote mixer arrays are copied; the target arrays must be filled
            // and no longer than the source's. Levels, bypass, the extended mixer and routers are
            // left as they are.
            for (int i = 0; i < LocalMixerValues.Length; i++)
            {
                LocalMixerValues[i].Value = chanmixdata.LocalMixerValues[i].Value;
            }

            for (int i = 0; i < RemoteMixerValues.Length; i++)
            {
                RemoteMixerValues[i].Value = chanmixdata.RemoteMixerValues[i].Value;
            }
        }
        public override object Clone()
        {
            AecViewData chanmixdata = new AecViewData();
            // Fresh element arrays are made first because Paste assigns into existing elements.
            chanmixdata.LocalMixerValues = InitCloneData<bool>(LocalMixerValues);
            chanmixdata.RemoteMixerValues = InitCloneData<bool>(RemoteMixerValues);
            chanmixdata.Paste(this);

            // The clone's ChanNumber is never set, so it keeps the base default of -1, and its AEC
            // levels, routers, bypass and Dante arrays are fresh defaults or null.
            return chanmixdata;



        }
    }
}

namespace Tiger.app.View.SimpleView.DanteView
{
    public class AecViewLData : ChanViewData<AecViewLData>
    {
        public NotifyValue<bool>[] LocalMixerValues;
        public NotifyValue<bool>[] RemoteMixerValues;
        public NotifyValue<bool>[] ExtBypass;
        /// <summary>
        /// As in the non-L class, the three rows start null and are not copied by Paste or Clone.
        /// </summary>
        public NotifyValue<bool>[][] ExtMixerValues = new NotifyValue<bool>[3][];
        public NotifyValue<string>[] InputChanName;


        public override bool CanPaste(IViewData viewData)
        {
            AecViewLData chanmixdata = viewData as AecViewLData;
            if (chanmixdata != null) { return true; }
            return false;
        }
        public override void Paste(IViewData viewData)
        {
            AecViewLData chanmixdata = viewData as AecViewLData;
            // Copies only the local and remote mixer arrays, indexing the source by this
            // instance's lengths.
            for (int i = 0; i < LocalMixerValues.Length; i++)
            {
                LocalMixerValues[i].Value = chanmixdata.LocalMixerValues[i].Value;
            }

            for (int i = 0; i < RemoteMixerValues.Length; i++)
            {
                RemoteMixerValues[i].Value = chanmixdata.RemoteMixerValues[i].Value;
            }
        }
        public override object Clone()
        {
            // Unlike other channel clones, ChanNumber is not copied here, so the new instance
            // stays at -1.
            AecViewLData chanmixdata = new AecViewLData();
            // The arrays must exist before Paste, which writes into their elements.
            chanmixdata.LocalMixerValues = InitCloneData<bool>(LocalMixerValues);
            chanmixdata.RemoteMixerValues = InitCloneData<bool>(RemoteMixerValues);
            chanmixdata.Paste(this);

            return chanmixdata;
        }
    }
}
