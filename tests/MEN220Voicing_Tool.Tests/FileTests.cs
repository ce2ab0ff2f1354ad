/*
 * Checks how the tool reads voicing files, writes them and remembers them in settings. Each test
 * sets the saved port and slot files with SettingsScope, builds a VoicingTool and inspects its
 * private fields through Ui. The cases cover start-up, Open and Save through the real file
 * dialogs, and a save followed by a second tool reading the same settings. They also cover how the
 * loader clamps or fills values, and the About box. The voicing files are temporary XML in which
 * q, gain and f are stored as whole numbers.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lyngdorf_Audio_Filters;
using Xunit;
using ZedGraph;

namespace MEN220Voicing_Tool.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Warm counts as shown when the title, description label and curve match the file and the
        /// save button is on.
        /// </summary>
        static void AssertWarmIn(VoicingTool tool, int slot)
        {
            ZedGraphControl graph = Ui.Get<ZedGraphControl[]>(tool, "graphs")[slot];
            Assert.Equal("Warm", graph.GraphPane.Title.Text);
            Assert.Equal("Description: Cut at 1 kHz", Ui.Get<System.Windows.Forms.Label>(tool, "label" + slot).Text);
            Assert.Equal(-3.5, Ui.LevelAt(graph, 1000), 1);
            Assert.Equal(0, Ui.LevelAt(graph, 20000), 1);
            Assert.True(Ui.Get<Button[]>(tool, "saveButtons")[slot].Enabled);
        }

        [Fact]
        public void Start_ShowsSixEmptySlotsAndLoadsTheRememberedFiles()
        {
            string file = Ui.WriteVoicing(Ui.Warm);
            // The null leaves slot 0 empty, so file is remembered for slot 1 only.
            using (new SettingsScope(SettingsScope.NoPort, null, file))
            using (VoicingTool tool = new VoicingTool())
            {
                tool.Show();
                Assert.Equal("MEN220 Voicing Tool", tool.Text);
                GroupBox[] groups = Ui.Get<GroupBox[]>(tool, "groups");
                // A remembered file's group shows the full path, while Open shows only the file
                // name.
                Assert.Equal(file, groups[1].Text);
                AssertWarmIn(tool, 1);
                Assert.All(new[] { 0, 2, 3, 4, 5 }, slot => Assert.Equal("-", groups[slot].Text));
                Assert.Equal("Empty", Ui.Get<ZedGraphControl[]>(tool, "graphs")[0].GraphPane.Title.Text);
                // With NoPort saved, synchronizing and updating stay off.
                Assert.False(Ui.Get<ToolStripMenuItem>(tool, "synchronizeToolStripMenuItem").Enabled);
                Assert.False(Ui.Get<Button[]>(tool, "updateButtons")[1].Enabled);
            }
        }

        [Fact]
        public void Open_LoadsTheChosenFileIntoTheSlotAndRemembersIt()
        {
            string file = Ui.WriteVoicing(Ui.Warm);
            using (SettingsScope settings = new SettingsScope(SettingsScope.NoPort))
            using (VoicingTool tool = new VoicingTool())
            {
                tool.Show();
                // buttonLoad2_Click fills slot index 2, which settings record under the 1-based
                // name Voicing3Filename.
                Ui.Answer(() => Ui.Click(tool, "buttonLoad2_Click"), dialog => Ui.ChooseFile(dialog, file));
                Assert.Equal(Path.GetFileName(file), Ui.Get<GroupBox[]>(tool, "groups")[2].Text);
                AssertWarmIn(tool, 2);
                Assert.Equal(file, settings["Voicing3Filename"]);
            }
        }

        [Fact]
        public void Save_WritesAFileThatOpensAgainAfterARestart()
        {
            // A fresh path, so no file left by an earlier run can satisfy the test.
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".voicing.xml");
            using (SettingsScope settings = new SettingsScope(SettingsScope.NoPort, Ui.WriteVoicing(Ui.Warm)))
            {
                using (VoicingTool tool = new VoicingTool())
                {
                    tool.Show();
                    // Filter 2 is changed directly on the stored SOS, not through the editor, so
                    // only Save carries the change to disk.
                    SOS sos = Ui.Get<Voicing[]>(tool, "voicings")[0].Sos_bank[1];
                    sos.Filter_type = FILTER_TYPE.LOW_SHELF;
                    sos.Q = 0.7079;
                    sos.Gain_db = -3.456;
                    sos.Frequency = 1234.7;
                    Ui.Answer(() => Ui.Click(tool, "buttonSave0_Click"), dialog => Ui.ChooseFile(dialog, saved));
                }
                Assert.Equal(saved, settings["Voicing1Filename"]);
                // Not shown: the constructor already loads the remembered files.
                using (VoicingTool restarted = new VoicingTool())
                {
                    Voicing voicing = Ui.Get<Voicing[]>(restarted, "voicings")[0];
                    Assert.Equal(new[] { "Warm", "Cut at 1 kHz" }, new[] { voicing.Name, voicing.Description });
                    // The file's whole numbers read back scaled: q 707 as Q 0.707, gain -350 as
                    // -3.5 dB, f 1000 as 1000 Hz.
                    Assert.Equal(new[] { 0.707, -3.5, 1000 }, new[] { voicing.Sos_bank[0].Q, voicing.Sos_bank[0].Gain_db, voicing.Sos_bank[0].Frequency });
                    SOS sos = voicing.Sos_bank[1];
                    Assert.Equal(FILTER_TYPE.LOW_SHELF, sos.Filter_type);
                    // Saving keeps three decimals of Q, two of gain and none of frequency, cutting
                    // rather than rounding. So 0.7079 gives 0.707, -3.456 gives -3.45 and 1234.7
                    // gives 1234.
                    Assert.Equal(0.707, sos.Q);
                    Assert.Equal(-3.45, sos.Gain_db);
                    Assert.Equal(1234, sos.Frequency);
                }
            }
        }

        [Fact]
        public void Load_ClampsValuesToTheLimitsAndFillsMissingFiltersWithBypass()
        {
            // The values are out of range on purpose: q 20000 means Q 20 and q 50 means Q 0.05.
            // Gain -2000 means -20 dB, and f 5 and 30000 lie outside 20 to 20000 Hz.
            string file = Ui.WriteVoicing(Ui.Voicing("Limits", "",
                Ui.Biquad("parametric", 20000, 300, 5),
                Ui.Biquad("low_pass", 50, -2000, 30000),
                Ui.Biquad("no_such_type", 1000, -100, 100)));
            using (new SettingsScope(SettingsScope.NoPort))
            using (VoicingTool tool = new VoicingTool())
            {
                // LoadXMLVoicing is private, needs no shown form and returns true when the file
                // loads.
                Assert.True((bool)Ui.Call(tool, "LoadXMLVoicing", 0, file));
                SOS_BANK bank = Ui.Get<Voicing[]>(tool, "voicings")[0].Sos_bank;
                // Q stops at 10 and frequency rises to 20 Hz.
                Assert.Equal(new[] { 10.0, 0, 20 }, new[] { bank[0].Q, bank[0].Gain_db, bank[0].Frequency });
                // Q rises to 0.1, gain stops at -12 dB and frequency at 20000 Hz.
                Assert.Equal(new[] { 0.1, -12, 20000 }, new[] { bank[1].Q, bank[1].Gain_db, bank[1].Frequency });
                // An unknown type name is read as BANDSTOP.
                Assert.Equal(FILTER_TYPE.BANDSTOP, bank[2].Filter_type);
                // The bank holds six filters; those the file lacks become bypass with Q 1, 0 dB
                // and 20 Hz.
                for (int idx = 3; idx < 6; ++idx)
                {
                    Assert.Equal(FILTER_TYPE.BYPASS, bank[idx].Filter_type);
                    Assert.Equal(new[] { 1.0, 0, 20 }, new[] { bank[idx].Q, bank[idx].Gain_db, bank[idx].Frequency });
                }
            }
        }

        [Fact]
        public void Load_FindsAVoicingBelowTheRootAndNamesAnUnnamedOne()
        {
            // The voicing sits under another root element and has no voicing_name.
            string file = Ui.WriteVoicing("<presets><voicing><description>inner</description>" + Ui.Biquad("high_pass", 707, 0, 80) + "</voicing></presets>");
            using (new SettingsScope(SettingsScope.NoPort))
            using (VoicingTool tool = new VoicingTool())
            {
                Assert.True((bool)Ui.Call(tool, "LoadXMLVoicing", 0, file));
                Voicing voicing = Ui.Get<Voicing[]>(tool, "voicings")[0];
                Assert.Equal("No name", voicing.Name);
                Assert.Equal("inner", voicing.Description);
                Assert.Equal(FILTER_TYPE.HIGH_PASS, voicing.Sos_bank[0].Filter_type);
            }
        }

        [Fact]
        public void About_ShowsTheProgramAndItsVersionUntilOk()
        {
            using (new SettingsScope(SettingsScope.NoPort))
            using (VoicingTool tool = new VoicingTool())
            {
                tool.Show();
                DialogResult closed = Ui.Answer(() => Ui.Click(tool, "aboutToolStripMenuItem_Click"), dialog =>
                {
                    // The texts of the dialog's top-level controls are joined, so one Contains
                    // finds a phrase in any of them.
                    string text = string.Join("\n", dialog.Controls.Cast<Control>().Select(control => control.Text));
                    Assert.Contains("MEN220 Voicing Tool", text);
                    // The version shown must be the tool assembly's own version.
                    Assert.Contains("Version " + typeof(VoicingTool).Assembly.GetName().Version, text);
                    dialog.AcceptButton.PerformClick();
                    // Returned so the test can check how the box was closed.
                    return dialog.DialogResult;
                });
                Assert.Equal(DialogResult.OK, closed);
            }
        }
    }
}
