/*
 * Wraps one channel's XOVER parameter set. Paste copies another instance's parameters into the
 * existing XoverParam through SetParamValue, and Clone pairs XoverParam.Clone() with the same
 * ChanNumber.
 */
using Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView
{
    public class XoverViewData : ChanViewData<XoverViewData>
    {
        public XOVER XoverParam = new XOVER();

        public override bool CanPaste(IViewData viewData)
        {
            var tempdata = viewData as XoverViewData;
            return tempdata != null;
        }

        public override void Paste(IViewData viewData)
        {
            // CanPaste must be true first: any other source makes tempdata null, and the next line
            // then throws.
            var tempdata = viewData as XoverViewData;
            this.XoverParam.SetParamValue(tempdata.XoverParam);
        }

        public override object Clone()
        {
            var tempdata = new XoverViewData { XoverParam = (XOVER)this.XoverParam.Clone() };
            tempdata.ChanNumber = this.ChanNumber;
            return tempdata;
        }
    }
}
