/*
 * Wraps one channel's crossover parameters as view data so they can be pasted and cloned between
 * channels.
 */
using Tiger.bas.DspParams;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public class XOVERViewData : ChanViewData<XOVERViewData>
    {
        public XOVER XOVERParam = new XOVER();
        public override bool CanPaste(IViewData viewData)
        {
            var viewDatas = viewData as XOVERViewData;
            return viewDatas != null;
        }

        /// <summary>
        /// Values are written into the existing XOVERParam through SetParamValue, so this object
        /// keeps its own XOVER instance.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            var data = viewData as XOVERViewData;
            XOVERParam.SetParamValue(data.XOVERParam);
        }

        public override object Clone()
        {
            var clone = new XOVERViewData()
            {
                XOVERParam = XOVERParam.Clone() as XOVER,
            };
            // XOVERParam is a clone, so the copy does not share parameters with this object, and
            // the channel number is carried over separately.
            clone.ChanNumber = ChanNumber;
            return clone;
        }
    }
}
