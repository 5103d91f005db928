using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Tiger.bas.DspParams;

namespace Tiger.gui.UserControls.Diagram
{
    /// <summary>
    /// EQDiagramBase chart of the AFC mixer's EQ bands, updated band by band from the view
    /// (gain in dB, frequency in Hz, bandwidth in octaves).
    /// </summary>
    [Serializable]
    public class BiquadsDiagram : EQDiagramBase
    {
        private string gain = "";
        private List<Filter> filters;

        /// <summary>
        /// dB marks of the vertical scale, comma separated (e.g. "-24,-21,...,6,"); the lowest
        /// and highest set the range. Fewer than two numbers leave the scale as it is.
        /// </summary>
        [Category("CurveDiagram")]
        public string Gain
        {
            get { return gain; }
            set
            {
                gain = value ?? "";
                float[] marks = gain.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                if (marks.Length > 1)
                {
                    dbArray = marks;
                    MinDb = (int)marks.Min();
                    MaxDb = (int)marks.Max();
                }
                Invalidate();
            }
        }

        /// <summary>
        /// The bands drawn; assigning loads every band (Gain and QValue stored times 100, QValue
        /// as bandwidth in octaves).
        /// </summary>
        [Browsable(false)]
        public List<Filter> afcParamList
        {
            get { return filters; }
            set
            {
                filters = value;
                if (filters == null)
                {
                    return;
                }
                for (int i = 0; i < filters.Count && i < m_bpFilter.Length; i++)
                {
                    SetBand(i, filters[i].Gain.Value / 100f, filters[i].Freq.Value, filters[i].QValue.Value / 100f);
                }
                Invalidate();
            }
        }

        public void UpdateBandGain(int band, float gainDb)
        {
            if (band >= 0 && band < m_bpFilter.Length)
            {
                m_bpFilter[band].gain = gainDb;
                Invalidate();
            }
        }

        public void UpdateBandFreq(int band, ushort freq)
        {
            if (band >= 0 && band < m_bpFilter.Length)
            {
                m_bpFilter[band].freq = freq;
                Invalidate();
            }
        }

        /// <summary>Bandwidth in octaves N, drawn with Q = sqrt(2^N) / (2^N - 1).</summary>
        public void UpdateBandBW(int band, float octaves)
        {
            if (band >= 0 && band < m_bpFilter.Length && octaves > 0)
            {
                m_bpFilter[band].bandwidth = octaves;
                m_bpFilter[band].q = Math.Sqrt(Math.Pow(2, octaves)) / (Math.Pow(2, octaves) - 1);
                Invalidate();
            }
        }

        private void SetBand(int band, float gainDb, double freq, float octaves)
        {
            m_bpFilter[band].gain = gainDb;
            m_bpFilter[band].freq = freq;
            UpdateBandBW(band, octaves);
        }
    }
}
