// Replacement for the maker's filter library (Lyngdorf_Audio_Filters), which cannot be had here.
// It holds only what the program calls: the filter types and one second-order section (biquad)
// whose coefficients are computed at 48 kHz from its type, frequency, gain and Q.
using System;

namespace Lyngdorf_Audio_Filters
{
    public enum FILTER_TYPE { BYPASS, LOW_SHELF, HIGH_SHELF, PARAMETRIC, LOW_PASS, HIGH_PASS, BANDSTOP }

    /// <summary>
    /// Biquad coefficients normalised so that a0 = 1:
    /// H(z) = (B0 + B1 z^-1 + B2 z^-2) / (1 + A1 z^-1 + A2 z^-2).
    /// </summary>
    public class SOS_COEFFICIENT_DATA
    {
        public double B0 { get; set; }
        public double B1 { get; set; }
        public double B2 { get; set; }
        public double A1 { get; set; }
        public double A2 { get; set; }
    }

    public class SOS
    {
        public const double SAMPLE_RATE = 48000;

        public SOS(FILTER_TYPE filter_type, double frequency, double gain_db, double q)
        {
            Filter_type = filter_type;
            Frequency = frequency;
            Gain_db = gain_db;
            Q = q;
        }

        public FILTER_TYPE Filter_type { get; set; }
        public double Frequency { get; set; }
        public double Gain_db { get; set; }
        public double Q { get; set; }

        /// <summary>
        /// The coefficients of the section's current values, after the audio EQ cookbook formulas.
        /// </summary>
        public SOS_COEFFICIENT_DATA Coefficients
        {
            get
            {
                double w0 = 2 * Math.PI * Frequency / SAMPLE_RATE;
                double cos_w0 = Math.Cos(w0);
                double alpha = Math.Sin(w0) / (2 * Q);
                double a = Math.Pow(10, Gain_db / 40);
                double shelf = 2 * Math.Sqrt(a) * alpha;
                double b0 = 1, b1 = 0, b2 = 0, a0 = 1, a1 = 0, a2 = 0;
                switch (Filter_type)
                {
                    case FILTER_TYPE.PARAMETRIC:
                        b0 = 1 + alpha * a; b1 = -2 * cos_w0; b2 = 1 - alpha * a;
                        a0 = 1 + alpha / a; a1 = -2 * cos_w0; a2 = 1 - alpha / a;
                        break;
                    case FILTER_TYPE.LOW_SHELF:
                        b0 = a * ((a + 1) - (a - 1) * cos_w0 + shelf);
                        b1 = 2 * a * ((a - 1) - (a + 1) * cos_w0);
                        b2 = a * ((a + 1) - (a - 1) * cos_w0 - shelf);
                        a0 = (a + 1) + (a - 1) * cos_w0 + shelf;
                        a1 = -2 * ((a - 1) + (a + 1) * cos_w0);
                        a2 = (a + 1) + (a - 1) * cos_w0 - shelf;
                        break;
                    case FILTER_TYPE.HIGH_SHELF:
                        b0 = a * ((a + 1) + (a - 1) * cos_w0 + shelf);
                        b1 = -2 * a * ((a - 1) + (a + 1) * cos_w0);
                        b2 = a * ((a + 1) + (a - 1) * cos_w0 - shelf);
                        a0 = (a + 1) - (a - 1) * cos_w0 + shelf;
                        a1 = 2 * ((a - 1) - (a + 1) * cos_w0);
                        a2 = (a + 1) - (a - 1) * cos_w0 - shelf;
                        break;
                    case FILTER_TYPE.LOW_PASS:
                        b0 = (1 - cos_w0) / 2; b1 = 1 - cos_w0; b2 = (1 - cos_w0) / 2;
                        a0 = 1 + alpha; a1 = -2 * cos_w0; a2 = 1 - alpha;
                        break;
                    case FILTER_TYPE.HIGH_PASS:
                        b0 = (1 + cos_w0) / 2; b1 = -(1 + cos_w0); b2 = (1 + cos_w0) / 2;
                        a0 = 1 + alpha; a1 = -2 * cos_w0; a2 = 1 - alpha;
                        break;
                    case FILTER_TYPE.BANDSTOP:
                        b0 = 1; b1 = -2 * cos_w0; b2 = 1;
                        a0 = 1 + alpha; a1 = -2 * cos_w0; a2 = 1 - alpha;
                        break;
                }
                return new SOS_COEFFICIENT_DATA { B0 = b0 / a0, B1 = b1 / a0, B2 = b2 / a0, A1 = a1 / a0, A2 = a2 / a0 };
            }
        }
    }
}
