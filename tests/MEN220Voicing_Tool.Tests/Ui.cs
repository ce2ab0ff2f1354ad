/*
 * Lets the tests act on the tool's forms as a user would. Get, Call and Click reach private fields
 * and event handlers by reflection. Answer runs an action that blocks in a modal dialog and
 * handles that dialog from a UI timer, while ChooseFile fills in a file dialog and LevelAt reads a
 * response curve. Warm, WriteVoicing, Biquad and Voicing build voicing XML in temporary files.
 * SettingsScope swaps the tool's saved settings for one test and restores them on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MEN220Voicing_Tool;
using Xunit;

// The forms share a static timer, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MEN220Voicing_Tool.Tests
{
    /// <summary>Reaches the forms' private parts and answers their modal dialogs as a user does.</summary>
    static class Ui
    {
        /// <summary>
        /// Finds private and static members as well as public ones.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object target, string field)
        {
            // T must match the field's type, for example ZedGraphControl[] for graphs, or the cast
            // throws.
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Throws the handler's own exception, so a failure inside the tool shows as itself
                // rather than wrapped.
                throw e.InnerException;
            }
        }

        public static void Click(object form, string handler)
        {
            // Handlers take a sender and EventArgs; the sender passed is null.
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>Runs open, which shows a modal dialog, and lets answer handle that dialog.</summary>
        public static T Answer<T>(Action open, Func<Form, T> answer)
        {
            // Forms already open are remembered, so only a form opened by open() is taken as the
            // dialog.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            T result = default(T);
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread, so its ticks run in the modal dialog's
            // message loop while open() is still blocked.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Until the dialog is visible a tick does nothing and waits 200 ms for the next.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => !before.Contains(form) && form.Visible);
                if (dialog == null)
                {
                    return;
                }
                // Stopped first so answer runs only once, even if it pumps messages.
                timer.Stop();
                try
                {
                    result = answer(dialog);
                }
                catch (Exception exception)
                {
                    // An exception thrown from a tick would reach the message loop rather than the
                    // test. It is kept here and thrown once open() has returned.
                    failure = exception;
                }
                // Closing a dialog that answer left open ends the modal loop, so open() returns
                // even after a failed assertion.
                if (dialog.Visible)
                {
                    dialog.Close();
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (failure != null)
            {
                throw failure;
            }
            return result;
        }

        /// <summary>Types the path into a file dialog's focused box and presses its accept button.</summary>
        public static bool ChooseFile(Form dialog, string path)
        {
            // Follows ActiveControl down to the innermost focused control, for example the name
            // box of a file dialog.
            Control focused = dialog;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
            {
                focused = ((ContainerControl)focused).ActiveControl;
            }
            focused.Text = path;
            dialog.AcceptButton.PerformClick();
            return true;
        }

        public static bool PumpUntil(Func<bool> done, double seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Processes messages every 10 ms until done holds or the time runs out; done() is
            // checked once more for the result.
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>The level of a graph's curve at the point nearest to the frequency.</summary>
        public static double LevelAt(ZedGraph.ZedGraphControl graph, double frequency)
        {
            ZedGraph.IPointList points = graph.GraphPane.CurveList[0].Points;
            // The point with the closest X wins, and on a tie the earlier one, since OrderBy is
            // stable. With points at 950 and 1100 Hz, asking for 1000 Hz gives the level at 950.
            return Enumerable.Range(0, points.Count).Select(i => points[i]).OrderBy(p => Math.Abs(p.X - frequency)).First().Y;
        }

        /// <summary>
        /// Stored as whole numbers (q 707, gain -350, f 1000), which the tool reads as Q 0.707 and
        /// -3.5 dB at 1 kHz.
        /// </summary>
        public static readonly string Warm = Voicing("Warm", "Cut at 1 kHz", Biquad("parametric", 707, -350, 1000));

        public static string WriteVoicing(string xml)
        {
            // Each call gets a new GUID name, so no two tests share a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".voicing.xml");
            File.WriteAllText(path, xml);
            return path;
        }

        public static string Biquad(string type, int q, int gain, int f)
        {
            // Values are written as integers, the form the loader scales.
            return "<biquad><type>" + type + "</type><q>" + q + "</q><gain>" + gain + "</gain><f>" + f + "</f></biquad>";
        }

        public static string Voicing(string name, string description, params string[] biquads)
        {
            return "<voicing><voicing_name>" + name + "</voicing_name><description>" + description + "</description>" + string.Concat(biquads) + "</voicing>";
        }
    }

    /// <summary>
    /// Sets the saved port and voicing files for one test, as a previous run would have left them,
    /// and puts the old values back afterwards.
    /// </summary>
    sealed class SettingsScope : IDisposable
    {
        public const string NoPort = "/nonexistent/ttyUSB0";
        /// <summary>
        /// Index 0 is the port and slot i's file is Names[i + 1], so slot names count from 1.
        /// </summary>
        static readonly string[] Names = { "CommPort", "Voicing1Filename", "Voicing2Filename", "Voicing3Filename", "Voicing4Filename", "Voicing5Filename", "Voicing6Filename" };
        /// <summary>
        /// The generated Default settings, found by name in the tool's assembly, are the instance
        /// the tool reads and writes.
        /// </summary>
        readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(VoicingTool).Assembly
            .GetType("MEN220Voicing_Tool.Properties.Settings").GetProperty("Default").GetValue(null);
        readonly object[] saved;

        public SettingsScope(string port, params string[] files)
        {
            // The old values are kept first so Dispose can put them back.
            saved = Names.Select(name => settings[name]).ToArray();
            settings["CommPort"] = port;
            for (int i = 0; i < 6; ++i)
            {
                // Slots without a file, or with null, get an empty string, so no file from an
                // earlier test gets loaded.
                settings[Names[i + 1]] = i < files.Length && files[i] != null ? files[i] : "";
            }
            // Saved so the values are stored as a previous run would have left them.
            settings.Save();
        }

        public string this[string name]
        {
            // Lets a test see what the tool stored, for example after Open or Save.
            get { return (string)settings[name]; }
        }

        public void Dispose()
        {
            for (int i = 0; i < Names.Length; ++i)
            {
                // Restored in Names order, the same order in which saved was captured.
                settings[Names[i]] = saved[i];
            }
            settings.Save();
        }
    }
}
