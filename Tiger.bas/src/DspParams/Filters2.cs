/*
 * Designs IIR filters as rows of second-order-section coefficients laid out as b0, b1, b2, a0, a1,
 * a2, meaning H(z) = (b0 + b1 z^-1 + b2 z^-2) / (a0 + a1 z^-1 + a2 z^-2), and evaluates their
 * magnitude response. The Bessel, Butterworth and Linkwitz-Riley designers prewarp the cutoff as
 * tan(pi*fc/fs), place analog poles and map them through the bilinear substitution s = (1 -
 * z^-1)/(1 + z^-1), writing rows with a0 = 1 into a caller-supplied float array. Single-section
 * equalizer biquads come from eq, which filters_freqz uses for the equalizer types before handing
 * the row to freqz, which picks log-spaced frequencies and sums the dB response of each section
 * from iirfreqz.
 */
using System;
using System.Runtime.InteropServices;

namespace Tiger.bas.DspParams
{
    public static class Filters2
    {
        /// <summary>
        /// filters_freqz treats the first three values as pass-filter designs and hands every other
        /// value to eq.
        /// </summary>
        public enum FilterType
        {
            bessel,
            butterworth,
            linkwitz_riley,
            eq_lpf,
            eq_hpf,
            eq_bpf_pq,
            eq_bpf_zero,
            eq_notch,
            eq_apf,
            eq_peaking_eq,
            eq_lowshelf,
            eq_highshelf
        }
        /// <summary>
        /// Only these two bands are handled; any other value makes the designers skip every write
        /// to sos while still returning their section count.
        /// </summary>
        public enum TBQType
        {
            bqHighPass,
            bqLowPass
        }
        /// <summary>
        /// Sequential layout with Pack = 4 keeps the fields in declared order and lets the doubles
        /// sit on 4-byte boundaries when the struct is marshalled, so reordering or retyping a
        /// field changes its native layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct filter_t
        {
            public FilterType filter_type;
            public TBQType bandType;
            public int freq;
            /// <summary>
            /// filters_freqz also reads this as the filter order, truncated to int, for the pass
            /// types, and as the Q for the equalizer types.
            /// </summary>
            public double q;
            public int fs;
            /// <summary>
            /// Number of frequency points freqz computes; f and gain must hold at least this many.
            /// </summary>
            public int smpl;
            public double gain;
        }
        /// <summary>
        /// Fills (n + 1) / 2 rows of sos from tabulated normalized Bessel poles for orders 1 to 8
        /// and returns that count. Conjugate poles sit in adjacent slots, so each pair forms one
        /// second-order row; for odd n the real pole in slot 0 becomes a first-order row 0 with b2
        /// = a2 = 0. For n outside 1 to 8 the pole tables stay zero and bessel_k[n - 1] throws
        /// IndexOutOfRangeException once a band type is chosen.
        /// </summary>
        public static int bessels(int n, int fc, int fs, TBQType type, double g, float[,] sos)
        {
            double b, c, d;
            double pi = 3.1415926535897932384626433832795;
            double wca = Math.Tan(2 * pi * fc / fs / 2);

            double[] realpart = new double[8];
            double[] imagpart = new double[8];
            // Per-order factor applied to the prewarped cutoff, multiplied for low pass and
            // divided for high pass; index n - 1 belongs to order n.
            double[] bessel_k = new double[8]
            {
                1.0000, 1.272, 1.413, 1.533, 1.613, 1.735, 1.804, 1.956
            };
            int bi_sections = (n + 1) / 2;
            int i = 0;

            //bessel 参数
            if (n == 1)
            {
                realpart[0] = -1.0000000000000000;
                imagpart[0] =  0.0000000000000000;
            }
            else if (n == 2)
            {
                realpart[0] = -0.8660254037844386;
                imagpart[0] =  0.5000000000000000;
                realpart[1] = -0.8660254037844386;
                imagpart[1] = -0.5000000000000000;
            }
            else if (n == 3)
            {
                realpart[0] = -0.9416000265332067;
                imagpart[0] =  0.0000000000000000;
                realpart[1] = -0.7456403858480767;
                imagpart[1] = -0.7113666249728353;
                realpart[2] = -0.7456403858480767;
                imagpart[2] =  0.7113666249728353;
            }
            else if (n == 4)
            {
                realpart[0] = -0.6572111716718829;
                imagpart[0] = -0.8301614350048734;
                realpart[1] = -0.6572111716718829;
                imagpart[1] =  0.8301614350048734;
                realpart[2] = -0.9047587967882450;
                imagpart[2] = -0.27091873300387465;
                realpart[3] = -0.9047587967882450;
                imagpart[3] =  0.27091873300387465;
            }
            else if (n == 5)
            {
                realpart[0] = -0.9264420773877602;
                imagpart[0] =  0.0000000000000000;
                realpart[1] = -0.8515536193688396;
                imagpart[1] = -0.4427174639443327;
                realpart[2] = -0.8515536193688396;
                imagpart[2] =  0.4427174639443327;
                realpart[3] = -0.5905759446119192;
                imagpart[3] = -0.9072067564574550;
                realpart[4] = -0.5905759446119192;
                imagpart[4] =  0.9072067564574550;
            }
            else if (n == 6)
            {
                realpart[0] = -0.9093906830472271;
                imagpart[0] = -0.1856964396793047;
                realpart[1] = -0.9093906830472271;
                imagpart[1] =  0.1856964396793047;
                realpart[2] = -0.7996541858328289;
                imagpart[2] = -0.5621717346937318;
                realpart[3] = -0.7996541858328289;
                imagpart[3] =  0.5621717346937318;
                realpart[4] = -0.5385526816693109;
                imagpart[4] = -0.9616876881954277;
                realpart[5] = -0.5385526816693109;
                imagpart[5] =  0.9616876881954277;
            }
            else if (n == 7)
            {
                realpart[0] = -0.9194871556490290;
                imagpart[0] =  0.0000000000000000;
                realpart[1] = -0.8800029341523374;
                imagpart[1] = -0.32166527623077396;
                realpart[2] = -0.8800029341523374;
                imagpart[2] =  0.32166527623077396;
                realpart[3] = -0.7527355434093215;
                imagpart[3] = -0.6504696305522550;
                realpart[4] = -0.7527355434093215;
                imagpart[4] =  0.6504696305522550;
                realpart[5] = -0.4966917256672317;
                imagpart[5] = -1.0025085084544203;
                realpart[6] = -0.4966917256672317;
                imagpart[6] =  1.0025085084544203;
            }
            else if (n == 8)
            {
                realpart[0] = -0.9096831546652910;
                imagpart[0] = -0.1412437976671423;
                realpart[1] = -0.9096831546652910;
                imagpart[1] =  0.1412437976671423;
                realpart[2] = -0.8473250802359334;
                imagpart[2] = -0.4259017538272935;
                realpart[3] = -0.8473250802359334;
                imagpart[3] =  0.4259017538272935;
                realpart[4] = -0.71113818084854;
                imagpart[4] = -0.7186517314108402;
                realpart[5] = -0.71113818084854;
                imagpart[5] =  0.7186517314108402;
                realpart[6] = -0.4621740412532122;
                imagpart[6] = -1.034388681126901;
                realpart[7] = -0.4621740412532122;
                imagpart[7] =  1.034388681126901;
            }

            /* HiPass */
            if (type == TBQType.bqHighPass)
            {
                // Example: n = 2 reads bessel_k[1] = 1.272, so the high-pass design uses the
                // prewarped cutoff divided by 1.272.
                wca = wca / bessel_k[n - 1];

                /* odd or even */
                if ((n & 1) == 1)
                {
                    //n为奇数
                    b = wca - realpart[0];

                    //0
                    sos[i, 0] = (float)(1 / b);
                    sos[i, 1] = (float)(-1 / b);
                    sos[i, 2] = 0;
                    //1
                    sos[i, 3] = 1;
                    sos[i, 4] = (float)((realpart[0] + wca) / b);
                    sos[i, 5] = 0;

                    // Moves both the output row and the pole index past the first-order row, so
                    // the pair loop starts at poles 1 and 2 and writes row 1.
                    i = 1;
                }

                for (int j = i; j < n; j += 2)
                {
                    // c is the product of the conjugate pair, re² + im², and b is the denominator
                    // constant term that every coefficient is divided by so a0 is 1.
                    c = realpart[j] * realpart[j + 1] - imagpart[j] * imagpart[j + 1];
                    b = wca * wca - (realpart[j] + realpart[j + 1]) * wca + c;

                    sos[i, 0] = (float)(1 / b);
                    sos[i, 1] = (float)(-2 / b);
                    sos[i, 2] = (float)(1 / b);
                    sos[i, 3] = 1;
                    sos[i, 4] = (float)((2 * wca * wca - 2 * c) / b);
                    sos[i, 5] = (float)((wca * wca + (realpart[j] + realpart[j + 1]) * wca + c) / b);

                    // The row index advances once per pair while j advances by 2, so for n = 5
                    // rows 1 and 2 come from poles 1-2 and 3-4 and the method returns 3.
                    i++;
                }
            }
            else if (type == TBQType.bqLowPass)
            {
                /* LowPass */
                wca = wca * bessel_k[n - 1];     // wca = wca * k

                /* odd or even */
                if ((n & 1) == 1)
                {
                    //n为奇数
                    b = (1 - realpart[0] * wca);         // n为奇数

                    //0
                    sos[i, 0] = (float)(wca / b);
                    sos[i, 1] = (float)(wca / b);
                    sos[i, 2] = 0;
                    //1
                    sos[i, 3] = 1;
                    sos[i, 4] = (float)((-realpart[0] * wca - 1) / b);
                    sos[i, 5] = 0;

                    i = 1;
                }

                for (int j = i; j < n; j += 2)
                {
                    c = realpart[j] * realpart[j + 1] - imagpart[j] * imagpart[j + 1];
                    // The analog pair wca² / (s² - (p1 + p2)·wca·s + c·wca²) is mapped through the
                    // bilinear substitution; b is its constant term, so dividing by it leaves a0 =
                    // 1.
                    b = 1 - (realpart[j] + realpart[j + 1]) * wca + c * wca * wca;

                    sos[i, 0] = (float)(wca * wca / b);
                    sos[i, 1] = (float)(2 * wca * wca / b);
                    sos[i, 2] = (float)(wca * wca / b);
                    sos[i, 3] = 1;
                    sos[i, 4] = (float)((2 * c * wca * wca - 2) / b);
                    sos[i, 5] = (float)((c * wca * wca + (realpart[j] + realpart[j + 1]) * wca + 1) / b);

                    i++;
                }
            }

            /* 增益 */
            g = Math.Pow(10, g / 20);

            for (i = 0; i < 3; i++)
            {
                d = sos[0, i];
            }

            return bi_sections;
        }

        /// <summary>
        /// Places n Butterworth poles evenly on a circle of radius wca in the left half plane and
        /// pairs pole i with its conjugate, pole n - 1 - i, into row i; returns (n + 1) / 2. When n
        /// is odd the middle pole pairs with itself and becomes a first-order last row, unlike
        /// bessels, which puts the first-order row first. Poles are stored in arrays of 8, so n
        /// above 8 throws IndexOutOfRangeException.
        /// </summary>
        public static int butters(int n, int fc, int fs, TBQType type, double g, float[,] sos)
        {
            double b, c, d;
            double pi = 3.1415926535897932384626433832795;
            double wca = Math.Tan(2 * pi * (double)fc / fs / 2);

            double[] realpart = new double[8];
            double[] imagpart = new double[8];

            int bi_sections = (n + 1) / 2;

            for (int i = 0; i < n; i++)
            {
                // Example: n = 2 gives angles 3π/4 and 5π/4, so both poles have real part
                // -0.707·wca and imaginary parts ±0.707·wca.
                double alpha = pi * (n + 2 * i + 1) / (2 * n);

                realpart[i] = wca * Math.Cos(alpha);
                imagpart[i] = wca * Math.Sin(alpha);
            }

            if (type == TBQType.bqLowPass)
            {
                for (int i = 0; i < bi_sections; i++)
                {
                    // True only for odd n at the middle index i = (n - 1) / 2, where the angle is
                    // π and the pole is real.
                    if (i == n - i - 1)
                    {
                        b = 1 - realpart[i];

                        sos[i, 0] = (float)(wca / b);
                        sos[i, 1] = (float)(wca / b);
                        sos[i, 2] = 0;
                        sos[i, 3] = 1;
                        sos[i, 4] = (float)((-realpart[i] - 1) / b);
                        sos[i, 5] = 0;
                    }
                    else
                    {
                        // c = |p|² because the pair is conjugate and d is twice the real part; the
                        // row is the bilinear map of wca² / (s² - d·s + c), with b the constant
                        // term so a0 = 1.
                        c = realpart[i] * realpart[n - i - 1] - imagpart[i] * imagpart[n - i - 1];
                        d = realpart[i] + realpart[n - i - 1];
                        b = 1 - d + c;

                        sos[i, 0] = (float)(wca * wca / b);
                        sos[i, 1] = (float)(2 * wca * wca / b);
                        sos[i, 2] = (float)(wca * wca / b);
                        sos[i, 3] = 1;
                        sos[i, 4] = (float)((2 * c - 2) / b);
                        sos[i, 5] = (float)((c + d + 1) / b);
                    }
                }
            }
            else if (type == TBQType.bqHighPass)
            {
                for (int i = 0; i < bi_sections; i++)
                {
                    if (i == n - i - 1)
                    {
                        b = wca * wca - realpart[i];

                        sos[i, 0] = (float)(wca / b);
                        sos[i, 1] = (float)(-wca / b);
                        sos[i, 2] = 0;
                        sos[i, 3] = 1;
                        sos[i, 4] = (float)((wca * wca + realpart[i]) / b);
                        sos[i, 5] = 0;
                    }
                    else
                    {
                        c = realpart[i] * realpart[n - i - 1] - imagpart[i] * imagpart[n - i - 1];
                        d = realpart[i] + realpart[n - i - 1];
                        // b expands the pair's high-pass denominator under the bilinear
                        // substitution; every coefficient in the row is divided by it, so a0 is 1.
                        b = wca * wca * wca * wca - d * wca * wca + c;

                        sos[i, 0] = (float)(wca * wca / b);
                        sos[i, 1] = (float)(-2 * wca * wca / b);
                        sos[i, 2] = (float)(wca * wca / b);
                        sos[i, 3] = 1;
                        sos[i, 4] = (float)((2 * wca * wca * wca * wca - 2 * c) / b);
                        sos[i, 5] = (float)((wca * wca * wca * wca + d * wca * wca + c) / b);
                    }
                }
            }

            g = Math.Pow(10, g / 20);

            for (int i = 0; i < 3; i++)
            {
                d = sos[0, i];
            }

            return bi_sections;
        }

        /// <summary>
        /// Writes one biquad into row 0 of sos from frequency f0, gain g in dB and quality q, and
        /// always returns 1 as the section count. Rows keep a0 = 1 + alpha, or its peaking and
        /// shelf forms, instead of dividing it out, which freqz tolerates because iirfreqz divides
        /// by the full denominator magnitude. A type not listed in the switch leaves sos unchanged,
        /// and q = 0 makes alpha infinite rather than throwing.
        /// </summary>
        static int eq(FilterType type, int f0, double g, double q, int fs, double[,] sos)
        {
            double a = Math.Sqrt(Math.Pow(10, g * 0.05));//10^gain/40
            double w0 = 2 * 3.1415926535897932384626433832795 * f0 / fs;
            double alpha = Math.Sin(w0) / (2 * q);
            double bb = 0;
            double cw0 = 0;

            switch (type)
            {
                case FilterType.eq_lpf:
                    sos[0, 0] = (1 - Math.Cos(w0)) / 2;
                    sos[0, 1] = 1 - Math.Cos(w0);
                    sos[0, 2] = (1 - Math.Cos(w0)) / 2;
                    sos[0, 3] = 1 + alpha;
                    sos[0, 4] = -2 * Math.Cos(w0);
                    sos[0, 5] = 1 - alpha;
                    break;
                case FilterType.eq_hpf:
                    sos[0, 0] = (1 + Math.Cos(w0)) / 2;
                    sos[0, 1] = -(1 + Math.Cos(w0));
                    sos[0, 2] = (1 + Math.Cos(w0)) / 2;
                    sos[0, 3] = 1 + alpha;
                    sos[0, 4] = -2 * Math.Cos(w0);
                    sos[0, 5] = 1 - alpha;
                    break;
                case FilterType.eq_bpf_pq:
                    sos[0, 0] = Math.Sin(w0) / 2;
                    sos[0, 1] = 0;
                    sos[0, 2] = -Math.Sin(w0) / 2;
                    sos[0, 3] = 1 + alpha;
                    sos[0, 4] = -2 * Math.Cos(w0);
                    sos[0, 5] = 1 - alpha;
                    break;
                case FilterType.eq_bpf_zero:
                    sos[0, 0] = alpha;
                    sos[0, 1] = 0;
                    sos[0, 2] = -alpha;
                    sos[0, 3] = 1 + alpha;
                    sos[0, 4] = -2 * Math.Cos(w0);
                    sos[0, 5] = 1 - alpha;
                    break;
                case FilterType.eq_notch:
                    sos[0, 0] = 1;
                    sos[0, 1] = -2 * Math.Cos(w0);
                    sos[0, 2] = 1;
                    sos[0, 3] = 1 + alpha;
                    sos[0, 4] = -2 * Math.Cos(w0);
                    sos[0, 5] = 1 - alpha;
                    break;
                case FilterType.eq_apf:
                    sos[0, 0] = 1 - alpha;
                    sos[0, 1] = -2 * Math.Cos(w0);
                    sos[0, 2] = 1 + alpha;
                    sos[0, 3] = 1 + alpha;
                    sos[0, 4] = -2 * Math.Cos(w0);
                    sos[0, 5] = 1 - alpha;
                    break;
                case FilterType.eq_peaking_eq:
                    // Example: g = 6 gives a = 10^0.15 ≈ 1.413; at f0 the peaking response is a² ≈
                    // 1.995, which is 6 dB.
                    a = Math.Pow(10, g * 0.025);//10^gain/40
                    sos[0, 0] = 1 + alpha * a;
                    sos[0, 1] = -2 * Math.Cos(w0);
                    sos[0, 2] = 1 - alpha * a;
                    sos[0, 3] = 1 + alpha / a;
                    sos[0, 4] = -2 * Math.Cos(w0);
                    sos[0, 5] = 1 - alpha / a;
                    break;
                case FilterType.eq_lowshelf:
                    a = Math.Pow(10, g * 0.025);//10^gain/40
                    cw0 = Math.Cos(w0);
                    bb = Math.Sqrt(a);
                    // With g = 0, a and bb are 1, so numerator and denominator coincide and the
                    // shelf passes the signal unchanged.
                    sos[0, 0] = a * ((a + 1) - (a - 1) * cw0 + 2 * bb * alpha);
                    sos[0, 1] = 2 * a * ((a - 1) - (a + 1) * cw0);
                    sos[0, 2] = a * ((a + 1) - (a - 1) * cw0 - 2 * bb * alpha);
                    sos[0, 3] = (a + 1) + (a - 1) * cw0 + 2 * bb * alpha;
                    sos[0, 4] = -2 * ((a - 1) + (a + 1) * cw0);
                    sos[0, 5] = (a + 1) + (a - 1) * cw0 - 2 * bb * alpha;
                    break;
                case FilterType.eq_highshelf:
                    a = Math.Pow(10, g * 0.025);//10^gain/40
                    cw0 = Math.Cos(w0);
                    bb = Math.Sqrt(a);
                    sos[0, 0] = a * ((a + 1) + (a - 1) * cw0 + 2 * bb * alpha);
                    sos[0, 1] = -2 * a * ((a - 1) + (a + 1) * cw0);
                    sos[0, 2] = a * ((a + 1) + (a - 1) * cw0 - 2 * bb * alpha);
                    sos[0, 3] = (a + 1) - (a - 1) * cw0 + 2 * bb * alpha;
                    sos[0, 4] = 2 * ((a - 1) - (a + 1) * cw0);
                    sos[0, 5] = (a + 1) - (a - 1) * cw0 - 2 * bb * alpha;
                    break;
            }
            return 1;
        }

        /// <summary>
        /// Computes the dB response of the described filter into f and gain and returns the section
        /// count. Only the equalizer types get a row from eq; bessel, butterworth and even-order
        /// linkwitz_riley leave nsec at 0, so the method returns 0 without touching f or gain, and
        /// an odd linkwitz_riley order taken from q returns -1.
        /// </summary>
        public static int filters_freqz(ref filter_t filter, double[] f, double[] gain)
        {
            int nsec = 0;

            // Scratch rows for up to 4 sections; eq only fills row 0.
            double[,] dd = new double[4, 6];
            // Truncates q, so q = 4.9 is treated as order 4.
            int order = (int)filter.q;

            switch (filter.filter_type)
            {
                case FilterType.bessel:
                    break;
                case FilterType.butterworth:
                    break;
                case FilterType.linkwitz_riley:
                    if ((order & 1) == 1)
                    {
                        // not support linkwitz riley with odd order
                        return -1;
                    }
                    break;

                default:
                    nsec = eq(filter.filter_type, filter.freq, filter.gain, filter.q, filter.fs, dd);
                    break;
            }

            if (nsec > 0)
            {
                // gain is added to rather than overwritten, so the caller must pass it zeroed.
                freqz(dd, nsec, filter.smpl, filter.fs, f, gain);
            }
            return nsec;
        }

        /// <summary>
        /// Evaluates rows 0 to section - 1 of sos at N log-spaced frequencies, writing the
        /// frequencies into f and the summed dB magnitude into gain, which is then clamped to the
        /// range -48 to 24. Section 0 adds straight into gain while later sections go through the
        /// cleared scratch gain1 first, so the result is the caller's starting gain plus the
        /// response.
        /// </summary>
        public static void freqz(double[,] sos, int section, int N, int fs, double[] f, double[] gain)
        {
            int m = 1;
            double[] b = new double[3];
            double[] a = new double[3];
            double[] w = new double[N];
            double[] gain1 = new double[N];

            //计算频率点
            double x = ((Math.Log10(fs / 2) - Math.Log10(10)) * (1.0f / (double)N));
            // x is the log10 step: points start at 10 Hz and rise by a factor 10^x, stopping one
            // step short of fs / 2, which is integer division. Example: fs = 48000, N = 100 gives
            // x ≈ 0.0338, f[0] = 10 and f[99] ≈ 22200.
            for (int p = 0; p < N; p++)
            {
                f[p] = Math.Pow(10, (1 + p * x));
                // w keeps the cosine of each digital frequency, the only form iirfreqz needs.
                w[p] = Math.Cos(2 * Math.PI * f[p] / fs);
            }

            for (int p = 0; p < 3; p++)
            {
                b[p] = sos[0, p];
            }
            a[0] = sos[0, 3];
            a[1] = sos[0, 4];
            a[2] = sos[0, 5];

            iirfreqz(b, a, N, w, gain);

            for (int z = 1; z < section; z++)
            {
                for (int p = 0; p < 3; p++)
                {
                    b[p] = sos[z, p];
                }
                a[0] = sos[z, 3];
                a[1] = sos[z, 4];
                a[2] = sos[z, 5];

                Array.Clear(gain1, 0, N);
                iirfreqz(b, a, N, w, gain1);

                for (m = 0; m < N; m++)
                {
                    // iirfreqz returns dB, so adding these values combines the sections as a
                    // product of linear gains would.
                    gain[m] += gain1[m];
                }
            }
            //限幅
            for (int p = 0; p < N; p++)
            {
                // The values are already in dB, so only the clamp is applied here.
                if (gain[p] < -48) { gain[p] = -48f; }
                if (gain[p] > 24) { gain[p] = 24; }
            }
        }

        /// <summary>
        /// Adds 20·log10(|B|/|A|) at each of the N points to m and returns the same array. y1 and
        /// y2 are the squared magnitudes of the numerator and denominator polynomials on the unit
        /// circle, expanded so only cos ω from w appears, using cos 2ω = 2cos²ω - 1. The log is
        /// taken in float precision, and a numerator of exactly zero gives negative infinity, which
        /// freqz then clamps to -48.
        /// </summary>
        public static double[] iirfreqz(double[] b, double[] a, int N, double[] w, double[] m)
        {
            {
                float gg;
                //求频率响应
                for (int i = 0; i < N; i++)
                {
                    double y1 = b[0] * b[0] + b[1] * b[1] + b[2] * b[2] + 2 * b[0] * b[1] * w[i] + 2 * b[1] * b[2] * w[i] + 2 * b[0] * b[2] * (2 * w[i] * w[i] - 1);
                    double y2 = a[0] * a[0] + a[1] * a[1] + a[2] * a[2] + 2 * a[0] * a[1] * w[i] + 2 * a[1] * a[2] * w[i] + 2 * a[0] * a[2] * (2 * w[i] * w[i] - 1);
                    gg = (float)Math.Sqrt(y1 / y2);
                    gg = 20f * (float)Math.Log10(gg);
                    m[i] += gg;
                }
            }
            return m;
        }

        /// <summary>
        /// Builds n / 2 second-order rows, each the bilinear map of wca² / (s² + m[i]·wca·s + wca²)
        /// for low pass or s² over the same denominator for high pass, and returns n / 2. Damping
        /// values are tabulated for even n from 2 to 10; any other n leaves m at zero, and n of 12
        /// or more reads past m and throws IndexOutOfRangeException.
        /// </summary>
        public static int linkwitzs(int n, int fc, int fs, TBQType type, double g, float[,] sos)
        {
            /* linkwitz n为偶数 */
            double b, c;
            double[] m = new double[5];
            double pi = 3.1415926535897932384626433832795;
            double wca = Math.Tan(2 * pi * fc / fs / 2);
            int twonsection = n / 2;
            switch (n)
            {
                case 2:
                    m[0] = 2.0;
                    break;
                case 4:
                    m[0] = 1.4084507042253522;
                    m[1] = 1.4084507042253522;
                    break;
                case 6:
                    m[0] = 2.0;
                    m[1] = 1.0;
                    m[2] = 1.0;
                    break;
                case 8:
                    m[0] = 1.8518518518518516;
                    m[1] = 0.7462686567164178;
                    m[2] = 1.8518518518518516;
                    m[3] = 0.7462686567164178;
                    break;
                case 10:
                    m[0] = 2.0;
                    m[1] = 1.6129032258064517;
                    m[2] = 0.6172839506172839;
                    m[3] = 1.6129032258064517;
                    m[4] = 0.6172839506172839;
                    break;
            }

            /* LowPass */
            if (type == TBQType.bqLowPass)
            {
                for (int i = 0; i < twonsection; i++)
                {
                    // Example: n = 4, fc = 1000, fs = 48000 gives wca = tan(π/48) ≈ 0.06554 and b
                    // ≈ 1 + 1.4085·0.06554 + 0.0043 ≈ 1.0966, so b0 ≈ 0.0043 / 1.0966 ≈ 0.0039.
                    b = 1 + m[i] * wca + wca * wca;

                    sos[i, 0] = (float)(wca * wca / b);
                    sos[i, 1] = (float)(2 * wca * wca / b);
                    sos[i, 2] = (float)(wca * wca / b);
                    sos[i, 3] = 1;
                    sos[i, 4] = (float)((2 * wca * wca - 2) / b);
                    sos[i, 5] = (float)((wca * wca - m[i] * wca + 1) / b);
                }
            }
            else if (type == TBQType.bqHighPass)
            {
                /* HiPass */
                for (int i = 0; i < twonsection; i++)
                {
                    b = 1 + m[i] * wca + wca * wca;
                    sos[i, 0] = (float)(1 / b);
                    sos[i, 1] = (float)(-2 / b);
                    sos[i, 2] = (float)(1 / b);
                    sos[i, 3] = 1;
                    sos[i, 4] = (float)((2 * wca * wca - 2) / b);
                    sos[i, 5] = (float)((wca * wca - m[i] * wca + 1) / b);
                }
            }
            /* 增益 */
            g = Math.Pow(10, g / 20);

            for (int i = 0; i < 3; i++)
            {
                c = sos[0, i];
            }

            return twonsection;
        }

        /// <summary>
        /// Replaces z^-1 in each of the first section rows of sos by (z^-1 - beta)/(1 - beta·z^-1)
        /// and writes the expanded row to sos1, so the response the prototype has at fc0 appears at
        /// fc1. The resulting rows are not renormalized, so a0 is generally not 1, and each sos1
        /// row must already exist with 6 elements. With fc0 = fc1, beta is 0 and every row is
        /// copied unchanged.
        /// </summary>
        static int spectrum_transform(double[,] sos, int section, int fc0, int fc1, int fs, double[][] sos1)
        {
            double pi = 3.1415926535897932384626433832795;

            double w0 = (double)(fc0) / fs * 2 * pi;
            double w1 = (double)(fc1) / fs * 2 * pi;

            // Example: fs = 48000, fc0 = 1000, fc1 = 2000 gives w0 ≈ 0.1309, w1 ≈ 0.2618 and beta
            // = sin(-0.0654)/sin(0.1963) ≈ -0.335.
            double beta = Math.Sin((w0 - w1) / 2) / Math.Sin((w0 + w1) / 2);

            for (int i = 0; i < section; i++)
            {
                double t1 = sos[i, 0];
                double t2 = sos[i, 1];
                double t3 = sos[i, 2];
                double t4 = sos[i, 3];
                double t5 = sos[i, 4];
                double t6 = sos[i, 5];

                sos1[i][0] = t3 * beta * beta - t2 * beta + t1;
                sos1[i][1] = t2 + t2 * beta * beta - 2 * t1 * beta - 2 * t3 * beta;
                sos1[i][2] = t1 * beta * beta - t2 * beta + t3;
                sos1[i][3] = t6 * beta * beta - t5 * beta + t4;
                sos1[i][4] = t5 + t5 * beta * beta - 2 * t4 * beta - 2 * t6 * beta;
                sos1[i][5] = t4 * beta * beta - t5 * beta + t6;
            }
            return section;
        }
    }
}
