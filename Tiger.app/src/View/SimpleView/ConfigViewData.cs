/*
 * Holds a mix mode and a two-dimensional grid of boolean mix flags for one channel view, with
 * paste and clone hooks.
 */
using Tiger.bas.DspParams;
using Tiger.bas.NetData;
using Tiger.gui;
using Tiger.gui.NetData;
using Tiger.gui.SignalController;

namespace Tiger.app.View.SimpleView
{
    public class ConfigViewData : ChanViewData<ConfigViewData>
    {
        public NotifyValue<int> MixMode = new NotifyValue<int>(0, 3, 0);
        public NotifyValue<bool>[,] MixValue;

        /// <summary>
        /// Only another ConfigViewData is accepted as a paste source.
        /// </summary>
        public override bool CanPaste(IViewData viewData) { return viewData is ConfigViewData; }

        /// <summary>
        /// Copies nothing, so Clone returns an instance with only new-instance defaults and no
        /// MixValue grid.
        /// </summary>
        public override void Paste(IViewData viewData) {}

        public override object Clone()
        {
            var clone = new ConfigViewData();
            clone.Paste(this);
            return clone;
        }
    }
}
