/*
 * Carries one channel's DeqParam equalizer set and copies it by value on paste, so clones and
 * paste targets keep their own parameter objects.
 */
using Tiger.bas.DspParams;
using Tiger.gui;
using Tiger.gui.NetData;

namespace Tiger.app.View.SimpleView
{
    public class InDEQ3ViewData : ChanViewData<InDEQ3ViewData>
    {
        public Equalizer_D DeqParam = new Equalizer_D();

        public override bool CanPaste(IViewData viewData) { return viewData is InDEQ3ViewData; }

        public override void Paste(IViewData viewData)
        {
            // A source of another type becomes null here and the next line throws, so CanPaste is
            // the matching check.
            var source = viewData as InDEQ3ViewData;
            DeqParam.SetParamValue(source.DeqParam);
        }

        public override object Clone()
        {
            // The clone gets its own DeqParam copy, so later edits do not reach this instance.
            var clone = new InDEQ3ViewData() { DeqParam = (Equalizer_D)DeqParam.Clone() };
            clone.Paste(this);
            // Paste does not copy the channel number, so it is set here.
            clone.ChanNumber = this.ChanNumber;
            return clone;
        }
    }
}
