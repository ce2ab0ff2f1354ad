using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Lyngdorf_Audio_Filters;
using LyngdorfSerial;
using Xunit;

namespace MEN220Voicing_Tool.Tests
{
    /// <summary>Runs the device stand-in (stubs/MEN220/start) on a pseudo-terminal under /tmp.</summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// The process id in the path keeps concurrent test runs from sharing a port.
        /// </summary>
        public readonly string Port = "/tmp/men220-test-" + Process.GetCurrentProcess().Id;
        readonly Process process;

        public StandIn()
        {
            // Walks up from the build output directory until it reaches the one holding
            // stubs/MEN220.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs", "MEN220")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            ProcessStartInfo start = new ProcessStartInfo("bash", Path.Combine(root, "stubs", "MEN220", "start") + " " + Port)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            process = Process.Start(start);
            process.BeginErrorReadLine();
            Stopwatch watch = Stopwatch.StartNew();
            // Polls every 100 ms for up to 120 s, and stops early if the script exits without
            // creating the port.
            while (!File.Exists(Port) && !process.HasExited && watch.Elapsed.TotalSeconds < 120)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.True(File.Exists(Port), "the stand-in did not start");
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    /// <summary>
    /// xUnit creates one StandIn for all tests in this class and disposes it after the last one.
    /// </summary>
    public class DeviceTests : IClassFixture<StandIn>
    {
        readonly string port;

        public DeviceTests(StandIn standIn)
        {
            port = standIn.Port;
        }

        // Starts the program with the port and files as saved settings, and closes its port
        // afterwards, so that only one port object reads the stand-in at a time.
        static void WithTool(string port, Action<VoicingTool, SettingsScope> job, params string[] files)
        {
            // The files fill slots in order, with null leaving a slot empty; in the first test
            // Warm lands in slot 1 and Bright in slot 4.
            using (SettingsScope settings = new SettingsScope(port, files))
            using (VoicingTool tool = new VoicingTool())
            {
                try
                {
                    tool.Show();
                    job(tool, settings);
                }
                finally
                {
                    // This runs in finally, so the port is released even when an assertion in the
                    // job throws.
                    Ui.Get<Timer>(tool, "comm_timer").Stop();
                    Ui.Get<LyngdorfSerialPort>(tool, "mySerialPort").Open = false;
                }
            }
        }

        // Runs a transfer from the Synchronize menu and pumps until the form is unlocked again.
        static void Synchronize(VoicingTool tool, string handler)
        {
            Ui.Click(tool, handler);
            Assert.True(Ui.PumpUntil(() => Ui.Get<MenuStrip>(tool, "menuStrip").Enabled, 10), "the transfer did not finish");
        }

        static void AssertFilter(SOS sos, FILTER_TYPE type, double q, double gain_db, double frequency)
        {
            Assert.Equal(type, sos.Filter_type);
            // Comparing the three values as one array makes a failure show all of them together.
            Assert.Equal(new[] { q, gain_db, frequency }, new[] { sos.Q, sos.Gain_db, sos.Frequency });
        }

        // Changes a slot in memory, so that only a download can bring its values back.
        static void Forget(Voicing voicing)
        {
            // Every section becomes a 50 Hz low-pass, a value that none of the uploaded voicings
            // uses.
            voicing.Name = "Forgot";
            for (int idx = 0; idx < voicing.Sos_bank.Count; ++idx)
            {
                voicing.Sos_bank[idx].Filter_type = FILTER_TYPE.LOW_PASS;
                voicing.Sos_bank[idx].Frequency = 50;
            }
        }

        [Fact]
        public void UploadAll_SendsTheNamedSlotsAndDownloadAllBringsThemBack()
        {
            string bright = Ui.WriteVoicing(Ui.Voicing("Bright", "", Ui.Biquad("high_shelf", 500, -200, 6000), Ui.Biquad("low_pass", 707, 0, 18000)));
            WithTool(port, (tool, settings) =>
            {
                Assert.True(Ui.Get<ToolStripMenuItem>(tool, "synchronizeToolStripMenuItem").Enabled);
                Synchronize(tool, "uploadAllToMEN220ToolStripMenuItem_Click");
                Voicing[] voicings = Ui.Get<Voicing[]>(tool, "voicings");
                Forget(voicings[1]);
                Forget(voicings[4]);

                Synchronize(tool, "downloadAllFromMEN220ToolStripMenuItem_Click");
                voicings = Ui.Get<Voicing[]>(tool, "voicings");
                // Names come back padded with spaces to the eight bytes a name telegram carries,
                // so "Warm" becomes "Warm    ".
                Assert.Equal(new[] { "Warm    ", "Loaded from MEN220" }, new[] { voicings[1].Name, voicings[1].Description });
                AssertFilter(voicings[1].Sos_bank[0], FILTER_TYPE.PARAMETRIC, 0.7, -3.5, 1000);
                AssertFilter(voicings[1].Sos_bank[1], FILTER_TYPE.BYPASS, 1, 0, 20);
                Assert.Equal("Bright  ", voicings[4].Name);
                AssertFilter(voicings[4].Sos_bank[0], FILTER_TYPE.HIGH_SHELF, 0.5, -2, 6000);
                AssertFilter(voicings[4].Sos_bank[1], FILTER_TYPE.LOW_PASS, 0.7, 0, 18000);
            }, null, Ui.WriteVoicing(Ui.Warm), null, null, bright);
        }

        [Fact]
        public void Upload_SendsOneSlotThatDownloadAllBringsBack()
        {
            string extremes = Ui.WriteVoicing(Ui.Voicing("Extremes", "", Ui.Biquad("parametric", 10000, -1200, 20000)));
            WithTool(port, (tool, settings) =>
            {
                // Index 2 is the third slot, which holds the Extremes file because of the null,
                // null, extremes order.
                Assert.True(Ui.Get<Button[]>(tool, "updateButtons")[2].Enabled);
                Ui.Click(tool, "buttonUpdate2_Click");
                // Lets the device's store reply come in before the next transfer starts.
                Ui.PumpUntil(() => false, 0.5);
                Forget(Ui.Get<Voicing[]>(tool, "voicings")[2]);

                Synchronize(tool, "downloadAllFromMEN220ToolStripMenuItem_Click");
                Voicing voicing = Ui.Get<Voicing[]>(tool, "voicings")[2];
                Assert.Equal("Extremes", voicing.Name);
                // Q 10, -12 dB and 20 kHz are at the top of their ranges and still survive the
                // round trip unchanged.
                AssertFilter(voicing.Sos_bank[0], FILTER_TYPE.PARAMETRIC, 10, -12, 20000);
            }, null, null, extremes);
        }

        [Fact]
        public void ChoosingAPort_TurnsSynchronizeOnWhenItOpensAndRemembersIt()
        {
            // Without an openable port, Synchronize starts disabled.
            WithTool(SettingsScope.NoPort, (tool, settings) =>
            {
                ToolStripMenuItem synchronize = Ui.Get<ToolStripMenuItem>(tool, "synchronizeToolStripMenuItem");
                Button upload = Ui.Get<Button[]>(tool, "updateButtons")[0];
                Assert.False(synchronize.Enabled);
                Ui.Click(tool, "setupToolStripMenuItem_Click");
                ToolStripMenuItem comm = Ui.Get<ToolStripMenuItem>(tool, "commToolStripMenuItem");
                // The menu lists the ports under /dev; these two stand in the list as well.
                ToolStripItem standIn = comm.DropDownItems.Add(port);
                ToolStripItem missing = comm.DropDownItems.Add(SettingsScope.NoPort);

                Ui.Call(tool, "commToolStripMenuItem_DropDownItemClicked", comm, new ToolStripItemClickedEventArgs(standIn));
                Assert.True(synchronize.Enabled);
                Assert.True(upload.Enabled);
                Assert.Equal(port, settings["CommPort"]);

                // A port that fails to open turns Synchronize and upload off again, but the saved
                // setting still names the last port that worked.
                Ui.Call(tool, "commToolStripMenuItem_DropDownItemClicked", comm, new ToolStripItemClickedEventArgs(missing));
                Assert.False(synchronize.Enabled);
                Assert.False(upload.Enabled);
                Assert.Equal(port, settings["CommPort"]);
            }, Ui.WriteVoicing(Ui.Warm));
        }
    }
}
