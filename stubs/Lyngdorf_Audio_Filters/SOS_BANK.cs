// Replacement for the maker's filter library (Lyngdorf_Audio_Filters), which cannot be had here:
// a bank of second-order sections and the summed magnitude response of them all.
using System;
using System.Collections.Generic;

namespace Lyngdorf_Audio_Filters
{
    public class FREQUENCY_RESPONSE
    {
        public List<double> X_value { get; } = new List<double>();
        public List<double> Y_value { get; } = new List<double>();
    }

    public class SOS_BANK
    {
        const int NOF_POINTS = 200;
        const double MIN_FREQUENCY = 20;
        const double MAX_FREQUENCY = 20000;

        private readonly List<SOS> sections = new List<SOS>();

        public SOS_BANK()
        {
        }

        public SOS_BANK(SOS_BANK copy)
        {
            foreach (SOS sos in copy.sections)
            {
                Add_sos(sos.Filter_type, sos.Frequency, sos.Gain_db, sos.Q);
            }
        }

        public void Add_sos(FILTER_TYPE filter_type, double frequency, double gain_db, double q)
        {
            sections.Add(new SOS(filter_type, frequency, gain_db, q));
        }

        public int Count
        {
            get { return sections.Count; }
        }

        public SOS this[int index]
        {
            get { return sections[index]; }
        }

        /// <summary>
        /// The summed magnitude in dB of all sections at log-spaced frequencies from 20 Hz to
        /// 20 kHz, computed from the sections' current values.
        /// </summary>
        public FREQUENCY_RESPONSE Frequency_response
        {
            get
            {
                FREQUENCY_RESPONSE response = new FREQUENCY_RESPONSE();
                List<SOS_COEFFICIENT_DATA> coefficients = sections.ConvertAll(sos => sos.Coefficients);
                for (int i = 0; i < NOF_POINTS; ++i)
                {
                    double frequency = MIN_FREQUENCY * Math.Pow(MAX_FREQUENCY / MIN_FREQUENCY, (double)i / (NOF_POINTS - 1));
                    double w = 2 * Math.PI * frequency / SOS.SAMPLE_RATE;
                    double db = 0;
                    foreach (SOS_COEFFICIENT_DATA c in coefficients)
                    {
                        db += 10 * Math.Log10(SquaredMagnitude(c.B0, c.B1, c.B2, w) / SquaredMagnitude(1, c.A1, c.A2, w));
                    }
                    response.X_value.Add(frequency);
                    response.Y_value.Add(db);
                }
                return response;
            }
        }

        // |c0 + c1 e^-jw + c2 e^-2jw|^2
        private static double SquaredMagnitude(double c0, double c1, double c2, double w)
        {
            double re = c0 + c1 * Math.Cos(w) + c2 * Math.Cos(2 * w);
            double im = c1 * Math.Sin(w) + c2 * Math.Sin(2 * w);
            return re * re + im * im;
        }
    }
}
