/*
 * Binds one biquad filter section (an SOS object) to a group of WinForms controls: a filter-type
 * combo box and gain, Q and frequency spinners. The constructor loads the section's current values
 * into the controls before it attaches any handlers, so loading raises no change events. After
 * that, each user edit writes the new value straight into the shared SOS object and raises
 * DataChanged with it. Moving the mouse into the group box raises the same event, which lets a
 * listener react to whichever section the pointer is over.
 */
using System;
using System.Windows.Forms;

namespace MEN220Voicing_Tool
{
    class Equalizer
    {
        /// <summary>
        /// Listeners get the SOS object itself rather than a copy of its values, so they see every
        /// later edit made through these controls.
        /// </summary>
        public delegate void DelegateDataChanged(Lyngdorf_Audio_Filters.SOS sos);
        private GroupBox Group_box;
        private ComboBox Type_box;
        private NumericUpDown Gain_box;
        private NumericUpDown Q_box;
        private NumericUpDown Frequency_box;
        private Lyngdorf_Audio_Filters.SOS Sos;
        /// <summary>
        /// The SOS passed in is kept by reference and changed in place by every handler below.
        /// </summary>
        public Equalizer(GroupBox Group_box,
        ComboBox Type_box, NumericUpDown Gain_box, NumericUpDown Q_box, NumericUpDown Frequency_box, Lyngdorf_Audio_Filters.SOS Sos)
        {
            this.Group_box = Group_box;
            this.Type_box = Type_box;
            this.Gain_box = Gain_box;
            this.Q_box = Q_box;
            this.Frequency_box = Frequency_box;
            this.Sos = Sos;

            this.Type_box.Items.AddRange(VoicingTool.BiquadTypeString);
            this.Type_box.SelectedIndex = 0;
            // Both index assignments run before SelectedIndexChanged is subscribed, so neither one
            // triggers comboType_SelectedIndexChanged.
            this.Type_box.SelectedIndex = VoicingTool.ConvertToIndexFromFilterType(Sos.Filter_type);
            // NumericUpDown throws ArgumentOutOfRangeException when the value lies outside its
            // Minimum and Maximum, so the stored gain, Q and frequency must fit the spinners'
            // ranges.
            this.Gain_box.Value = (decimal)Sos.Gain_db;
            this.Q_box.Value = (decimal)Sos.Q;
            this.Frequency_box.Value = (decimal)Sos.Frequency;
            this.Type_box.SelectedIndexChanged +=
             new System.EventHandler(comboType_SelectedIndexChanged);
            this.Gain_box.ValueChanged +=
            new System.EventHandler(numericGain_ValueChanged);
            this.Q_box.ValueChanged +=
            new System.EventHandler(numericQ_ValueChanged);
            this.Frequency_box.ValueChanged +=
            new System.EventHandler(numericFrequency_ValueChanged);
            Group_box.MouseEnter +=
            new System.EventHandler(onMouseEnter);
            Group_box.MouseLeave +=
            new System.EventHandler(onMouseLeave);
            // Only the non-bypass case is handled here, and it enables the three spinners.
            if (Sos.Filter_type != Lyngdorf_Audio_Filters.FILTER_TYPE.BYPASS)
            {
                Gain_box.Enabled = true;
                Q_box.Enabled = true;
                Frequency_box.Enabled = true;
            }
        }
        /// <summary>
        /// Raised with the shared SOS after every edit and on mouse entry.
        /// </summary>
        public event DelegateDataChanged DataChanged;
        private void onMouseEnter(object sender, EventArgs e)
        {
            if (DataChanged != null)
            {
                DataChanged(Sos);
            }
        }
        private void onMouseLeave(object sender, EventArgs e)
        {

        }
        private void comboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo items come from BiquadTypeString, so the selected index maps to a filter
            // type through FilterTypeArray in the same order.
            Sos.Filter_type = VoicingTool.FilterTypeArray[Type_box.SelectedIndex];

            if (Sos.Filter_type == Lyngdorf_Audio_Filters.FILTER_TYPE.BYPASS)
            {
                // Bypass resets the SOS to the defaults but leaves the spinners showing their old
                // numbers.
                Sos.Frequency = VoicingTool.DEFAULT_FREQ;
                Sos.Gain_db = VoicingTool.DEFAULT_GAIN_DB;
                Sos.Q = VoicingTool.DEFAULT_Q;
                Gain_box.Enabled = false;
                Q_box.Enabled = false;
                Frequency_box.Enabled = false;
            }

            else
            {
                // Going back to a real filter type reloads those old spinner numbers into the SOS,
                // which replaces the defaults set by bypass.
                Sos.Gain_db = (double)Gain_box.Value;
                Sos.Q = (double)Q_box.Value;
                Sos.Frequency = (double)Frequency_box.Value;

                Gain_box.Enabled = true;
                Q_box.Enabled = true;
                Frequency_box.Enabled = true;
            }
            if (DataChanged != null)
            {
                DataChanged(Sos);
            }
        }
        private void numericGain_ValueChanged(object sender, EventArgs e)
        {
            Sos.Gain_db = (double)Gain_box.Value;
            if (DataChanged != null)
            {
                DataChanged(Sos);
            }
        }
        private void numericQ_ValueChanged(object sender, EventArgs e)
        {
            Sos.Q = (double)Q_box.Value;
            if (DataChanged != null)
            {
                DataChanged(Sos);
            }
        }
        private void numericFrequency_ValueChanged(object sender, EventArgs e)
        {
            Sos.Frequency = (double)Frequency_box.Value;
            if (DataChanged != null)
            {
                DataChanged(Sos);
            }
        }
    }
}
