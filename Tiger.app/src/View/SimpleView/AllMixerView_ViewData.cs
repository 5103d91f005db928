/*
 * Defines view-data classes for mixer screens that keep their values in jagged arrays of
 * NotifyValue cells. Each class accepts a paste only from its own type. For AllMixerViewData,
 * paste and clone carry only the Gain and MixerValues grids, so channel names and the Ext arrays
 * are not transferred.
 */
using System;
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    public class DanteChnViewData : ViewData<DanteChnViewData>
    {
        public NotifyValue<String>[] DanteInChanName;
        public NotifyValue<String>[] DanteOutChanName;
        public NotifyValue<Boolean>[] ExtBypass = new NotifyValue<Boolean>[4];
        public NotifyValue<Boolean>[][] ExtMixer;
        public NotifyValue<float>[] InMeterValues;
        public NotifyValue<Boolean>[][] MixerValues;
        public NotifyValue<float>[] OutMeterValues;
        public NotifyValue<Int16>[][] Gain;

        public override Boolean CanPaste(IViewData viewData)
        {
            DanteChnViewData data = viewData as DanteChnViewData;
            return data != null;
        }
        public override void Paste(IViewData viewData)
        {
        }
        public override Object Clone()
        {
            return new DanteChnViewData();
        }
    }
    public class AllMixerViewData : ViewData<AllMixerViewData>
    {
        public NotifyValue<String>[] InputChanName;
        public NotifyValue<String>[] OutputChanName;
        public NotifyValue<Boolean>[] ExtBypass = new NotifyValue<Boolean>[4];
        public NotifyValue<Boolean>[][] ExtMixer;
        public NotifyValue<Boolean>[][] MixerValues;
        public NotifyValue<Int16>[][] Gain;

        public override Boolean CanPaste(IViewData viewData)
        {
            AllMixerViewData data = viewData as AllMixerViewData;
            return data != null;
        }
        public override void Paste(IViewData viewData)
        {
            AllMixerViewData data = viewData as AllMixerViewData;
            // The loops are bounded by the source's dimensions. This instance's Gain and
            // MixerValues must therefore be non-null and at least as large in every row, or the
            // indexing throws.
            if (data != null)
            {
                for (int i = 0; i < data.Gain.Length; i++)
                {
                    for (int j = 0; j < data.Gain[i].Length; j++)
                    {
                        // Only Value is assigned into the existing cell and the cell object itself
                        // is not replaced, so holders of this instance's cells keep their
                        // references.
                        this.Gain[i][j].Value = data.Gain[i][j].Value;
                    }
                }
                for (int i = 0; i < data.MixerValues.Length; i++)
                {
                    for (int j = 0; j < data.MixerValues[i].Length; j++)
                    {
                        this.MixerValues[i][j].Value = data.MixerValues[i][j].Value;
                    }
                }
            }
        }
        public override Object Clone()
        {
            AllMixerViewData data = new AllMixerViewData();
            // Paste writes into existing cells, so the clone first gets new cells in this
            // instance's shape.
            data.Gain = Array.ConvertAll(this.Gain, row => InitCloneData(row));
            data.MixerValues = Array.ConvertAll(this.MixerValues, row => InitCloneData(row));
            // Paste fills the new cells from this instance because it iterates over this
            // instance's shape, which the clone's arrays now match. InputChanName, OutputChanName
            // and ExtMixer stay unassigned in the clone.
            data.Paste(this);
            return data;
        }
    }
}
