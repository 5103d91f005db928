/*
 * Holds a boolean matrix per channel view; the collection view binds Mix row i to button i for the
 * current output column.
 */
using Tiger.app.Data.Ralsator.Matrix;
using Tiger.app.Service;
using Tiger.app.Service.MessageManage.SendInstruction;
using Tiger.bas.Configuration;
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    public class SigViewData : ChanViewData<SigViewData>
    {
        public NotifyValue<bool>[,] Mix;

        #region Constructors

        public override bool CanPaste(IViewData viewData)
        {
            // Accepts only SigViewData instances; null or any other type returns false.
            return (viewData as SigViewData) != null;
        }

        public override void Paste(IViewData viewData)
        {
            var temp = viewData as SigViewData;
        }

        public override object Clone()
        {
            var info = new SigViewData
                {
                };
            return info;
        }
        #endregion
    }
}
