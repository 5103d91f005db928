/*
 * Holds the AGC settings for one channel view. Pasting copies the source's AGC values into this
 * instance's existing AgcParam. Cloning builds a new instance with a cloned AGC and the same
 * ChanNumber.
 */
using System;
using Tiger.bas.Core;
using Tiger.bas.DspParams;
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    public class AgcViewData : ChanViewData<AgcViewData>
    {
        public override Boolean CanPaste(IViewData viewData)
        {
            AgcViewData data = viewData as AgcViewData;
            return data != null;
        }

        public override void Paste(IViewData viewData)
        {
            AgcViewData data = viewData as AgcViewData;
            if (data != null)
            {
                // The AgcParam reference is kept and only its values change, so code holding this
                // AGC object sees the pasted settings.
                this.AgcParam.SetParamValue(data.AgcParam);
            }
        }
        
        public override Object Clone()
        {
            AgcViewData data = new AgcViewData();
            data.AgcParam = (AGC)AgcParam.Clone();
            data.ChanNumber = this.ChanNumber;
            return data;
        }

        public AGC AgcParam = new AGC();
        public AgcViewData()
            : base()
        {
        }
    }
}
