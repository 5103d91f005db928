/*
 * Holds one channel's compressor parameters for copy and paste in an editing view. CanPaste checks
 * only the runtime type, and Clone gives the copy its own cloned ComParam.
 */
using Tiger.bas;
using DspParams = Tiger.bas.DspParams;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// Per-channel compressor settings. Clone copies ComParam and ChanNumber only.
    /// </summary>
    public class CompressViewData : ChanViewData<CompressViewData>
    {
        public DspParams.Compress ComParam = new DspParams.Compress();
        public override bool CanPaste(IViewData viewData)
        {
            CompressViewData data = viewData as CompressViewData;
            return (data != null);
        }

        /// <summary>
        /// A non-CompressViewData argument is ignored rather than throwing.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            CompressViewData data = viewData as CompressViewData;

            if (data != null)
            {
                // This instance keeps its own ComParam object and passes the source to
                // SetParamValue, so anything holding this reference still holds it after the
                // paste.
                ComParam.SetParamValue(data.ComParam);
            }
        }

        public override object Clone()
        {
            CompressViewData comp = new CompressViewData
            {
                ComParam = ComParam.Clone() as DspParams.Compress,
            };
            comp.ChanNumber = ChanNumber;
            return comp;
        }
    }

}
