using System.Collections.Generic;
using Tiger.bas;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// GEQFilter is not copied by Paste or Clone.
    /// </summary>
    public class GeqViewData : ChanViewData<GeqViewData>
    {
        public DspParams.Equalizer_G GEqParam = new DspParams.Equalizer_G();
        public List<DspParams.Filter> GEQFilter = new List<DspParams.Filter>();
        /// <summary>
        /// Unlike EqViewData, there is no filter-count check. Only a non-null GEqParam is required.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            GeqViewData data = viewData as GeqViewData;
            bool r = data != null
                && data.GEqParam != null;
            return r;

        }

        public override void Paste(IViewData viewData)
        {
            GeqViewData data = viewData as GeqViewData;

            if (data != null)
            {
                GEqParam.SetParamValue(data.GEqParam);
            }
        }

        /// <summary>
        /// The cloned parameters are then set again through Paste, which is redundant but harmless.
        /// </summary>
        public override object Clone()
        {
            GeqViewData eq = new GeqViewData
            {
                GEqParam = GEqParam.Clone() as DspParams.Equalizer_G,
            };

            eq.Paste(this);
            eq.ChanNumber = ChanNumber;
            return eq;
        }
    }
}
