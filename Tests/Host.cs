/*
 * Provides the shown form with a child VideoGrabber used by each test, plus helpers to pump
 * messages, wait on a condition and get a fresh temp file path. Test parallelization is off for
 * the whole assembly, so only one Host and one engine are in use at a time.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using VidGrab;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A shown Form hosting a VideoGrabber, as a program hosts it; the test thread pumps its messages.</summary>
    public sealed class Host : IDisposable
    {
        /// <summary>
        /// The form is shown in the constructor and pumped once, so the grabber has a window before
        /// any test code runs.
        /// </summary>
        public readonly Form Form = new Form { Width = 480, Height = 360 };
        public readonly VideoGrabber Grabber = new VideoGrabber();

        public Host()
        {
            Form.Controls.Add(Grabber);
            Form.Show();
            Pump();
        }

        public static void Pump() { Application.DoEvents(); }

        /// <summary>Pumps until the condition holds; false after the timeout.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            // Checks the condition before each pump, then sleeps 5 ms so the wait does not spin.
            // The timeout is checked only after a failed condition, so a condition that is already
            // true returns at once.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            return true;
        }

        public static string TempFile(string name)
        {
            // All test files share one temp subfolder. CreateDirectory does nothing if the folder
            // already exists.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "vidgrab-tests");
            System.IO.Directory.CreateDirectory(dir);
            string file = System.IO.Path.Combine(dir, name);
            // The old file is deleted first, so after a test the file exists only if the code
            // under test wrote it. File.Delete on a missing path does not throw.
            System.IO.File.Delete(file);
            return file;
        }

        public void Dispose()
        {
            // The grabber is disposed first, while its parent form and window still exist.
            Grabber.Dispose();
            Form.Dispose();
        }
    }
}
