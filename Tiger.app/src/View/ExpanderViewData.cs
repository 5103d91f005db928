/*
 * Carries a channel's expander block. Paste applies it through SetParamValue when the source is an
 * ExpanderViewData, and Clone copies it by cloning.
 */
using Tiger.bas;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView
{
    public class ExpanderViewData : ChanViewData<ExpanderViewData>
    {
        public DspParams.Expander ExpParam = new DspParams.Expander();
        /// <summary>
        /// CanPaste also requires the source's ExpParam to be non-null.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            ExpanderViewData data = viewData as ExpanderViewData;
            bool r = data != null
                && data.ExpParam != null;
            return r;
        }

        public override void Paste(IViewData viewData)
        {
            ExpanderViewData data = viewData as ExpanderViewData;

            if (data != null)
            {
                ExpParam.SetParamValue(data.ExpParam);
            }
        }

        /// <summary>
        /// Unlike EqViewData, Clone does not call Paste. The cloned ExpParam alone carries the
        /// values, and ChanNumber is copied after it.
        /// </summary>
        public override object Clone()
        {
            ExpanderViewData eq = new ExpanderViewData
            {
                ExpParam = ExpParam.Clone() as DspParams.Expander,
            };
            eq.ChanNumber = ChanNumber;
            return eq;
        }
    }

}
