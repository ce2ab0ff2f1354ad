/*
 * Lets the user edit one voicing's name, description and filter sections in a dialog. The
 * constructor ties six control sets to the first six sections of the voicing's bank, each through
 * an Equalizer, and points the voicing's drawing at this dialog's graph. Each DataChanged event
 * from an Equalizer redraws that graph. OK writes the name and description back and sets
 * ReasonForClose to 1, which the caller can read after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace MEN220Voicing_Tool
{
    public partial class FormEdit : Form
    {
        private Voicing voicing;
        /// <summary>
        /// One Equalizer per section; the constructor's control arrays hold six entries each, so
        /// NOF_BIQUADS must not exceed six.
        /// </summary>
        private Equalizer[] equalizers = new Equalizer[VoicingTool.NOF_BIQUADS];

        /// <summary>
        /// 1 when the user pressed OK, -1 when the edit was cancelled or the dialog closed.
        /// </summary>
        public int ReasonForClose = -1;

        public FormEdit(Voicing voicing)
        {
            InitializeComponent();
            this.voicing = voicing;
            textBoxName.Text = voicing.Name;
            textBoxDescription.Text = voicing.Description;

            GroupBox[] groups = { groupFilter1, groupFilter2, groupFilter3, groupFilter4, groupFilter5, groupFilter6 };
            ComboBox[] types = { comboType1, comboType2, comboType3, comboType4, comboType5, comboType6 };
            NumericUpDown[] gains = { numericGain1, numericGain2, numericGain3, numericGain4, numericGain5, numericGain6 };
            NumericUpDown[] qs = { numericQ1, numericQ2, numericQ3, numericQ4, numericQ5, numericQ6 };
            NumericUpDown[] frequencies = { numericFrequency1, numericFrequency2, numericFrequency3, numericFrequency4, numericFrequency5, numericFrequency6 };
            // Control set idx edits Sos_bank[idx], so the bank needs at least NOF_BIQUADS
            // sections.
            for (int idx = 0; idx < VoicingTool.NOF_BIQUADS; ++idx)
            {
                equalizers[idx] = new Equalizer(groups[idx], types[idx], gains[idx], qs[idx], frequencies[idx], voicing.Sos_bank[idx]);
                equalizers[idx].DataChanged += new Equalizer.DelegateDataChanged(equalizer_DataChanged);
            }
            // The copy still points at the slot's graph: the curve is shown in this dialog instead.
            voicing.Graph = zedGraphControl;
            // Draws the curve once before any edit, so the dialog opens with the current response.
            voicing.UpdateGraph();
        }

        private void equalizer_DataChanged(Lyngdorf_Audio_Filters.SOS sos)
        {
            // Redraws the whole voicing rather than the one section, since the curve sums all
            // sections.
            voicing.UpdateGraph();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only OK copies the text boxes back; Cancel leaves the name and description as they
            // were.
            voicing.Name = textBoxName.Text;
            voicing.Description = textBoxDescription.Text;
            ReasonForClose = 1;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closing with the window button skips this handler, but ReasonForClose then keeps its
            // initial -1.
            ReasonForClose = -1;
            Close();
        }
    }
}
