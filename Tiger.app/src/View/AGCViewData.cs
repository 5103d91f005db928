/*
 * Holds one channel's AGC parameters so a view can copy, paste and clone them. Paste accepts only
 * another AGCViewData and hands its AgcParam to this instance's own AgcParam object. Clone builds
 * a new instance that has a cloned AgcParam and the same ChanNumber.
 */
using System.Windows.Forms;
using Tiger.bas;
using Tiger.bas.DspParams;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    /// <summary>
    /// AGC视图数据
    /// </summary>
    public class AGCViewData : ChanViewData<AGCViewData>
    {
        public AGC AgcParam = new AGC();//Dsp交互参数

        public AGCViewData()
        {

        }

        #region IViewData 成员

        public override bool CanPaste(IViewData viewData)
        {
            AGCViewData viewData1 = viewData as AGCViewData;
            if (viewData1 != null)
            {
                return true;
            }
            return false;
        }

        public override void Paste(IViewData viewData)
        {
            AGCViewData viewData1 = viewData as AGCViewData;
            if (viewData1 != null)
            {
                // The AgcParam reference is kept and only given the source's parameters, so
                // anything already holding this object keeps pointing at it.
                AgcParam.SetParamValue(viewData1.AgcParam);
            }
        }

        public override object Clone()
        {
           var o = new AGCViewData
            {
                AgcParam = (AGC)AgcParam.Clone()
            };
            o.ChanNumber = ChanNumber;
            return o;
        }

        #endregion
    }
}
