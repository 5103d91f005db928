// Stand-in for the native EQ library behind Win32.eq_create / eq_control / eq_freqz (the DLL is
// not available). Computes in managed code the magnitude response, in dB, of a chain of biquad
// sections (RBJ audio EQ cookbook formulas), as DEQBaseDiagram draws it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tiger.gui.Lib
{
    public static partial class Win32
    {
        private class EqBand
        {
            public double Freq = 1000;
            public double Gain;
            public double InvQ = 1 / 0.707;
            public bool Enabled = true;
            /// <summary>Control code 5: 1 low shelf, 2 high shelf (as EqFilterType / DEQFilterType), else peaking.</summary>
            public int ShelfType = 0;
        }

        /// <summary>
        /// The diagrams never free an instance, so only the MaxEqInstances most recently used are
        /// kept; a dropped handle reads as flat.
        /// </summary>
        private const int MaxEqInstances = 256;
        private static readonly Dictionary<int, EqBand[]> eqInstances = new Dictionary<int, EqBand[]>();
        private static readonly Dictionary<int, long> eqLastUse = new Dictionary<int, long>();
        private static int lastEqHandle;
        private static long eqUseCount;

        /// <summary>
        /// Creates an EQ with the given number of bands (peaking, 0 dB, on) and returns its handle.
        /// </summary>
        public static void eq_create(ref int handle, int segments)
        {
            EqBand[] bands = new EqBand[Math.Max(segments, 0)];
            for (int i = 0; i < bands.Length; i++) bands[i] = new EqBand();
            lock (eqInstances)
            {
                if (eqInstances.Count >= MaxEqInstances)
                {
                    int oldest = eqLastUse.OrderBy(u => u.Value).First().Key;
                    eqInstances.Remove(oldest);
                    eqLastUse.Remove(oldest);
                }
                handle = ++lastEqHandle;
                eqInstances[handle] = bands;
                eqLastUse[handle] = ++eqUseCount;
            }
        }

        /// <summary>
        /// p[0] is the band, p[1] the value. cmd 1 frequency (Hz), 2 gain (dB), 3 1/Q,
        /// 4 on (1) / off (0), 5 type (1 low shelf, 2 high shelf, other values peaking).
        /// </summary>
        public static void eq_control(int handle, int cmd, double[] p)
        {
            EqBand[] bands = GetInstance(handle);
            int index = (int)p[0];
            if (bands == null || index < 0 || index >= bands.Length) return;
            EqBand band = bands[index];
            switch (cmd)
            {
                case 1: band.Freq = p[1]; break;
                case 2: band.Gain = p[1]; break;
                case 3: band.InvQ = p[1]; break;
                case 4: band.Enabled = p[1] != 0; break;
                case 5: band.ShelfType = (int)p[1]; break;
            }
        }

        /// <summary>
        /// Fills h[i] with the response in dB of all enabled bands at frequency w[i] (Hz), for the
        /// first n entries, at sample rate fs. Entries with w[i] &lt;= 0 get 0.
        /// </summary>
        public static void eq_freqz(int handle, int n, double[] h, double[] w, double fs)
        {
            EqBand[] bands = GetInstance(handle);
            n = Math.Min(n, Math.Min(h.Length, w.Length));
            for (int i = 0; i < n; i++)
            {
                h[i] = 0;
                if (w[i] <= 0 || bands == null) continue;
                foreach (EqBand band in bands)
                {
                    if (band.Enabled)
                        h[i] += BandResponse(band, w[i], fs);
                }
            }
        }

        private static EqBand[] GetInstance(int handle)
        {
            lock (eqInstances)
            {
                EqBand[] bands;
                if (!eqInstances.TryGetValue(handle, out bands))
                {
                    return null;
                }
                eqLastUse[handle] = ++eqUseCount;
                return bands;
            }
        }

        private static double BandResponse(EqBand band, double f, double fs)
        {
            double A = Math.Pow(10, band.Gain / 40);
            double w0 = 2 * Math.PI * band.Freq / fs;
            double cosw = Math.Cos(w0);
            double alpha = Math.Sin(w0) * band.InvQ / 2;
            double b0, b1, b2, a0, a1, a2;
            if (band.ShelfType == 1 || band.ShelfType == 2)
            {
                double sa = 2 * Math.Sqrt(A) * alpha;
                double s = band.ShelfType == 1 ? 1 : -1; // low shelf / high shelf
                b0 = A * ((A + 1) - s * (A - 1) * cosw + sa);
                b1 = s * 2 * A * ((A - 1) - s * (A + 1) * cosw);
                b2 = A * ((A + 1) - s * (A - 1) * cosw - sa);
                a0 = (A + 1) + s * (A - 1) * cosw + sa;
                a1 = -s * 2 * ((A - 1) + s * (A + 1) * cosw);
                a2 = (A + 1) + s * (A - 1) * cosw - sa;
            }
            else
            {
                b0 = 1 + alpha * A;
                b1 = -2 * cosw;
                b2 = 1 - alpha * A;
                a0 = 1 + alpha / A;
                a1 = -2 * cosw;
                a2 = 1 - alpha / A;
            }
            // H(e^jw) = (b0 + b1 z^-1 + b2 z^-2) / (a0 + a1 z^-1 + a2 z^-2), z^-1 = e^-jw
            double w = 2 * Math.PI * f / fs;
            double c1 = Math.Cos(w), s1 = -Math.Sin(w), c2 = Math.Cos(2 * w), s2 = -Math.Sin(2 * w);
            double nr = b0 + b1 * c1 + b2 * c2, ni = b1 * s1 + b2 * s2;
            double dr = a0 + a1 * c1 + a2 * c2, di = a1 * s1 + a2 * s2;
            return 10 * Math.Log10((nr * nr + ni * ni) / (dr * dr + di * di));
        }
    }
}
