using System.Collections.Generic;
using Tiger.bas;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View
{
    /// <summary>
    /// The base type parameter is EQViewData, not GEQViewData. GEQFilter is not copied by Paste or
    /// Clone.
    /// </summary>
    public class GEQViewData : ChanViewData<EQViewData>
    {
        public DspParams.Equalizer_G GEqParam = new DspParams.Equalizer_G();
        public List<DspParams.Filter> GEQFilter = new List<DspParams.Filter>();
        /// <summary>
        /// Unlike EQViewData, there is no filter-count check. Only a non-null GEqParam is required.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            GEQViewData data = viewData as GEQViewData;
            bool r = data != null
                && data.GEqParam != null;
            return r;

        }

        public override void Paste(IViewData viewData)
        {
            GEQViewData data = viewData as GEQViewData;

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
            GEQViewData eq = new GEQViewData
            {
                GEqParam = GEqParam.Clone() as DspParams.Equalizer_G,
            };

            eq.Paste(this);
            eq.ChanNumber = ChanNumber;
            return eq;
        }
    }
}
