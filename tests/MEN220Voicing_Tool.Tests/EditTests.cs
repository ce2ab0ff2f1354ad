/*
 * Drives the voicing editor as a user would, on a tool whose slot 0 holds the Warm file and whose
 * saved port is NoPort. EditSlot0 opens the editor, checks it starts from Warm, makes filter 4 a
 * cut at 100 Hz and closes it. The tests then compare the slot's stored filter, label, title,
 * curve and save button after Cancel and after OK. The last test builds the editor directly on a
 * copied voicing to see what choosing bypass does.
 */
using System.Windows.Forms;
using Lyngdorf_Audio_Filters;
using Xunit;
using ZedGraph;

namespace MEN220Voicing_Tool.Tests
{
    public class EditTests
    {
        // Edits slot 0 through its Edit button: filter 4 becomes a -6 dB parametric at 100 Hz,
        // and the dialog is closed with the named button.
        static void EditSlot0(VoicingTool tool, string name, string button)
        {
            // The handler is called directly, and Answer handles the modal editor it opens from a
            // timer tick.
            Ui.Answer(() => Ui.Click(tool, "buttonEdit0_Click"), dialog =>
            {
                Assert.Equal("Warm", Ui.Get<TextBox>(dialog, "textBoxName").Text);
                Assert.Equal("Cut at 1 kHz", Ui.Get<TextBox>(dialog, "textBoxDescription").Text);
                ZedGraphControl graph = Ui.Get<ZedGraphControl>(dialog, "zedGraphControl");
                // The editor's own graph starts at the Warm curve, about -3.5 dB at 1 kHz.
                Assert.Equal(-3.5, Ui.LevelAt(graph, 1000), 1);
                // Control names count filters from 1, so filter 4 is Sos_bank[3]; after OK the
                // test expects index 3 to have made it PARAMETRIC.
                Ui.Get<ComboBox>(dialog, "comboType4").SelectedIndex = 3;
                Ui.Get<NumericUpDown>(dialog, "numericGain4").Value = -6;
                Ui.Get<NumericUpDown>(dialog, "numericFrequency4").Value = 100;
                // The editor's curve follows the controls at once, before any button is pressed.
                Assert.Equal(-6, Ui.LevelAt(graph, 100), 0);
                Ui.Get<TextBox>(dialog, "textBoxName").Text = name;
                Ui.Get<TextBox>(dialog, "textBoxDescription").Text = "Edited";
                Ui.Get<Button>(dialog, button).PerformClick();
                return true;
            });
        }

        [Fact]
        public void Edit_OkAppliesTheDialogToTheSlotAndCancelLeavesItAsItWas()
        {
            using (new SettingsScope(SettingsScope.NoPort, Ui.WriteVoicing(Ui.Warm)))
            using (VoicingTool tool = new VoicingTool())
            {
                tool.Show();
                ZedGraphControl graph = Ui.Get<ZedGraphControl[]>(tool, "graphs")[0];
                // Cancel keeps the name Warm, and nothing may change: filter 4 stays BYPASS, the
                // label keeps its text and the curve stays flat at 100 Hz.
                EditSlot0(tool, "Warm", "buttonCancel");
                Voicing voicing = Ui.Get<Voicing[]>(tool, "voicings")[0];
                Assert.Equal(FILTER_TYPE.BYPASS, voicing.Sos_bank[3].Filter_type);
                Assert.Equal("Description: Cut at 1 kHz", Ui.Get<System.Windows.Forms.Label>(tool, "label0").Text);
                Assert.Equal(0, Ui.LevelAt(graph, 100), 0);

                EditSlot0(tool, "Warmer", "buttonOK");
                voicing = Ui.Get<Voicing[]>(tool, "voicings")[0];
                Assert.Equal(FILTER_TYPE.PARAMETRIC, voicing.Sos_bank[3].Filter_type);
                Assert.Equal(new[] { -6.0, 100 }, new[] { voicing.Sos_bank[3].Gain_db, voicing.Sos_bank[3].Frequency });
                Assert.Equal("Warmer", graph.GraphPane.Title.Text);
                Assert.Equal("Description: Edited", Ui.Get<System.Windows.Forms.Label>(tool, "label0").Text);
                Assert.Equal(-6, Ui.LevelAt(graph, 100), 0);
                // A named voicing leaves the slot's save button on.
                Assert.True(Ui.Get<Button[]>(tool, "saveButtons")[0].Enabled);
            }
        }

        [Fact]
        public void Edit_AnEmptyNameTurnsSaveOff()
        {
            using (new SettingsScope(SettingsScope.NoPort, Ui.WriteVoicing(Ui.Warm)))
            using (VoicingTool tool = new VoicingTool())
            {
                tool.Show();
                // With an empty name the slot counts as empty: save goes off and the title reads
                // Empty.
                EditSlot0(tool, "", "buttonOK");
                Assert.False(Ui.Get<Button[]>(tool, "saveButtons")[0].Enabled);
                Assert.Equal("Empty", Ui.Get<ZedGraphControl[]>(tool, "graphs")[0].GraphPane.Title.Text);
            }
        }

        [Fact]
        public void Edit_ChoosingBypassResetsTheFilterAndDisablesItsNumbers()
        {
            using (new SettingsScope(SettingsScope.NoPort, Ui.WriteVoicing(Ui.Warm)))
            using (VoicingTool tool = new VoicingTool())
            {
                // The tool is never shown; the editor changes the copy's filters in place, so the
                // test reads them from copy.
                Voicing copy = new Voicing(Ui.Get<Voicing[]>(tool, "voicings")[0]);
                using (FormEdit form = new FormEdit(copy))
                {
                    form.Show();
                    Assert.True(Ui.Get<NumericUpDown>(form, "numericGain1").Enabled);
                    Ui.Get<ComboBox>(form, "comboType1").SelectedIndex = 0;
                    SOS sos = copy.Sos_bank[0];
                    // Index 0 is bypass, which resets the filter to 20 Hz, 0 dB and Q 1.
                    Assert.Equal(new[] { 20, 0, 1.0 }, new[] { sos.Frequency, sos.Gain_db, sos.Q });
                    Assert.False(Ui.Get<NumericUpDown>(form, "numericGain1").Enabled);
                    Assert.False(Ui.Get<NumericUpDown>(form, "numericQ1").Enabled);
                    Assert.False(Ui.Get<NumericUpDown>(form, "numericFrequency1").Enabled);
                    form.Close();
                    // Closing without OK or Cancel leaves ReasonForClose at -1.
                    Assert.Equal(-1, form.ReasonForClose);
                }
            }
        }
    }
}
