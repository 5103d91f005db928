/*
 * Wraps a channel's parametric equalizer block. Paste applies it through SetParamValue, but only
 * between equalizers with the same number of filters. Clone gives the copy a cloned block,
 * re-applies this block's values and copies the channel number.
 */
using Tiger.bas;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView
{
    public class EqViewData : ChanViewData<EqViewData>
    {
        public DspParams.Equalizer_P EqParam = new DspParams.Equalizer_P();
        public override bool CanPaste(IViewData viewData)
        {
            EqViewData data = viewData as EqViewData;
            // Example: a source with 10 EQ filters and a target with 8 returns false, so Paste
            // never runs between those two.
            bool r = data != null
                && data.EqParam != null
                && data.EqParam.EQFilter.Count == this.EqParam.EQFilter.Count;
            return r;

        }

        public override void Paste(IViewData viewData)
        {
            EqViewData data = viewData as EqViewData;

            if (data != null)
            {
                EqParam.SetParamValue(data.EqParam);
            }
        }

        public override object Clone()
        {
            EqViewData eq = new EqViewData
            {
                EqParam = EqParam.Clone() as DspParams.Equalizer_P,
            };
            // Paste re-applies this block's values to the clone through SetParamValue before the
            // channel number is set.
            eq.Paste(this);
            eq.ChanNumber = ChanNumber;
            return eq;
        }
    }
}
