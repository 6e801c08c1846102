/*
 * Tests for a VideoGrabber hosted on a shown form: device and size lists, preview, recording,
 * frame capture, and how event handlers are added, removed and answered. Each test builds its own
 * Host in a using block, so the control and its form are disposed before the next test starts.
 * Record is shared with PlayListTests and PlayerTests. It sets device, size, frame rate and file
 * name before StartRecording, and it blocks the thread between start and stop so that frames get
 * written. Failing cases check both the false return and the TLogType delivered through OnLog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VidGrab;
using Xunit;

namespace Tests
{
    /// <summary>Devices, preview, recording, frame capture and events.</summary>
    public class CaptureTests
    {
        /// <summary>
        /// Device and size lists come back as single strings with one entry per line. Splitting
        /// them on '\n' must give as many entries as the matching Count property. A trailing
        /// newline would add an empty entry and fail the count check.
        /// </summary>
        [Fact]
        public void DevicesAndFormatsAreListedAndChosen()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                string[] devices = vg.VideoDevices.Split('\n');
                Assert.Equal(devices.Length, vg.VideoDevicesCount);
                // Looking up the first listed name by name must give index 0, the same position it
                // has in the split list.
                Assert.Equal(0, vg.VideoDeviceIndex(devices[0]));
                vg.VideoDevice = 0;
                Assert.Equal(devices[0], vg.VideoDeviceName);
                Assert.Equal(vg.AudioDevices.Split('\n').Length, vg.AudioDevicesCount);

                string[] sizes = vg.VideoSizes.Split('\n');
                // Size index 1 selects the second list entry. The frame-capture test shows it
                // yields 320x240 here.
                vg.VideoSize = 1;
                Assert.Equal(1, vg.VideoSize);
                // Each size entry is written as width, a lower-case x, then height, so "320x240"
                // matches VideoWidth 320 and VideoHeight 240.
                Assert.Equal(sizes[1], vg.VideoWidth + "x" + vg.VideoHeight);
                // The arguments are IsSubString false and IgnoreCase true, so the upper-cased
                // "320X240" still matches entry 1 exactly.
                Assert.Equal(1, vg.FindIndexInListByName(vg.VideoSizes, sizes[1].ToUpper(), false, true));

                // A name that is not in the list gives -1, not an exception.
                Assert.Equal(-1, vg.VideoDeviceIndex("no such device"));
                // With IsSubString false, only a whole entry matches, so "1x1" gives -1 even if it
                // appears inside a longer entry.
                Assert.Equal(-1, vg.FindIndexInListByName(vg.VideoSizes, "1x1", false, false));
            }
        }

        /// <summary>
        /// Starting preview must raise OnPreviewStarted, reach cs_Preview and, with auto-size on,
        /// make the control exactly the video size. Stopping must return to cs_Down and raise
        /// OnInactive.
        /// </summary>
        [Fact]
        public void PreviewStartsPausesResumesAndStops()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                bool started = false, inactive = false;
                vg.OnPreviewStarted += (s, e) => started = true;
                vg.OnInactive += (s, e) => inactive = true;
                // Embedded plus AutoSize make the engine resize the control to the video. The
                // Width and Height checks below depend on both being set before StartPreview.
                vg.Display_Embedded = true;
                vg.Display_AutoSize = true;
                vg.VideoDevice = 0;
                vg.VideoSize = 1;

                Assert.True(vg.StartPreview());
                // The flag is set from a handler that runs on the form's message loop, so one pump
                // is needed before it can be checked.
                Host.Pump();
                Assert.True(started);
                Assert.Equal(TCurrentState.cs_Preview, vg.CurrentState);
                Assert.Equal(vg.VideoWidth, vg.Width);
                Assert.Equal(vg.VideoHeight, vg.Height);
                Assert.True(vg.PausePreview());
                Assert.True(vg.ResumePreview());
                vg.StopPreview();
                Assert.Equal(TCurrentState.cs_Down, vg.CurrentState);
                Assert.True(inactive);
            }
        }

        /// <summary>
        /// Device indices run from 0 to VideoDevicesCount - 1. Setting the count itself selects no
        /// device, so StartPreview must fail, log e_no_device_selected and leave the state at
        /// cs_Down.
        /// </summary>
        [Fact]
        public void PreviewWithNoDeviceFailsWithLog()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                List<TLogType> logs = new List<TLogType>();
                vg.OnLog += (s, e) => logs.Add(e.logType);
                vg.VideoDevice = vg.VideoDevicesCount;
                Assert.False(vg.StartPreview());
                Assert.Contains(TLogType.e_no_device_selected, logs);
                Assert.Equal(TCurrentState.cs_Down, vg.CurrentState);
            }
        }

        /// <summary>
        /// Records from device 0 for a fixed wall-clock time and returns the file name it was
        /// given, so callers can chain it. The grabber must be idle on entry, because
        /// StartRecording has to succeed.
        /// </summary>
        public static string Record(VideoGrabber vg, string file, int sizeIndex, double frameRate, int milliseconds)
        {
            vg.VideoDevice = 0;
            vg.VideoSize = sizeIndex;
            vg.FrameRate = frameRate;
            vg.RecordingFileName = file;
            Assert.True(vg.StartRecording());
            // Sleep blocks without pumping messages, so any events queued to the form thread are
            // delivered only after the test pumps again.
            System.Threading.Thread.Sleep(milliseconds);
            vg.StopRecording();
            return file;
        }

        /// <summary>
        /// A 300 ms recording at 20 fps at size index 0 must raise the started and completed events
        /// with the same file name. AVIInfo must report 160x120 at 20 fps.
        /// </summary>
        [Fact]
        public void RecordingWritesTheNamedFile()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                string started = null, completed = null;
                vg.OnRecordingStarted += (s, e) => started = e.fileName;
                // The file name is kept only when success is true, so a failed recording leaves
                // completed null and fails the equality check.
                vg.OnRecordingCompleted += (s, e) => { if (e.success) completed = e.fileName; };
                string file = Record(vg, Host.TempFile("rec.vgs"), 0, 20, 300);

                Assert.Equal(file, started);
                Assert.Equal(file, completed);
                long duration, frames;
                int width, height, bitRate, channels, rate, bits;
                double fps;
                string videoCodec, audioCodec;
                Assert.True(vg.AVIInfo(file, out duration, out frames, out width, out height, out fps, out bitRate, out channels, out rate, out bits, out videoCodec, out audioCodec));
                Assert.Equal(160, width);
                Assert.Equal(120, height);
                Assert.Equal(20.0, fps);
                // 300 ms at 20 fps nominally gives 6 frames. The range 5 to 12 allows for start
                // and stop timing.
                Assert.InRange(frames, 5, 12);
            }
        }

        /// <summary>
        /// With fn_Counter, an empty RecordingFileName is replaced by prefix + counter + suffix.
        /// The counter is padded to AutoFileNameMinDigits, so the first file is auto_0001.vgs in
        /// the temp folder.
        /// </summary>
        [Fact]
        public void RecordingNamesItsFileFromPrefixAndCounter()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                string completed = null;
                vg.OnRecordingCompleted += (s, e) => completed = e.fileName;
                // TempFile is used only to get the temp directory. Its side effect of deleting a
                // file named x does not matter here.
                string prefix = Path.Combine(Path.GetDirectoryName(Host.TempFile("x")), "auto_");
                vg.AutoFileName = TAutoFileName.fn_Counter;
                vg.AutoFilePrefix = prefix;
                vg.AutoFileSuffix = ".vgs";
                vg.AutoFileNameMinDigits = 4;
                Record(vg, "", 0, 10, 50);
                Assert.Equal(prefix + "0001.vgs", completed);
                Assert.True(File.Exists(completed));
            }
        }

        /// <summary>
        /// Under the default AutoFileName, an empty file name cannot be recorded: StartRecording
        /// returns false and logs e_file_name_not_specified.
        /// </summary>
        [Fact]
        public void RecordingWithNoFileNameFailsWithLog()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                List<TLogType> logs = new List<TLogType>();
                vg.OnLog += (s, e) => logs.Add(e.logType);
                vg.RecordingFileName = "";
                Assert.False(vg.StartRecording());
                Assert.Contains(TLogType.e_file_name_not_specified, logs);
            }
        }

        /// <summary>
        /// A frame capture needs a running preview. Before StartPreview it fails with
        /// e_not_previewing. After StartPreview it writes a 320x240 bitmap and raises
        /// OnFrameCaptureCompleted before CaptureFrameTo returns.
        /// </summary>
        [Fact]
        public void FrameCaptureWritesABitmapOfTheVideoSize()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                List<TLogType> logs = new List<TLogType>();
                vg.OnLog += (s, e) => logs.Add(e.logType);
                string file = Host.TempFile("frame.bmp");
                Assert.False(vg.CaptureFrameTo(TFrameCaptureDest.fc_BmpFile, file));
                Assert.Contains(TLogType.e_not_previewing, logs);

                TOnFrameCaptureCompletedEventArgs done = null;
                vg.OnFrameCaptureCompleted += (s, e) => done = e;
                vg.VideoSize = 1;
                Assert.True(vg.StartPreview());
                Assert.True(vg.CaptureFrameTo(TFrameCaptureDest.fc_BmpFile, file));
                // done is read with no pump in between, so the completion handler must already
                // have run inside CaptureFrameTo.
                Assert.Equal(file, done.fileName);
                Assert.True(done.success);
                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(file))
                {
                    Assert.Equal(320, bmp.Width);
                    Assert.Equal(240, bmp.Height);
                }
                int w, h, line, size, bpp;
                // Buffer index 0 without overlays, with ReleaseFrame true. The returned pointer
                // must be non-zero and the out sizes must agree: total size is line bytes times
                // rows, for example line × 240 for this frame.
                Assert.NotEqual(IntPtr.Zero, vg.GetLastFrameBitmapBits2(0, false, true, out w, out h, out line, out size, out bpp));
                Assert.Equal(320, w);
                Assert.Equal(240, h);
                Assert.Equal(line * h, size);
                Assert.False(vg.CaptureFrameTo(TFrameCaptureDest.fc_JpegFile, Host.TempFile("frame.jpg")));
            }
        }

        /// <summary>
        /// A handler that sets rejectFilter makes StartPreview fail. After that handler is removed,
        /// preview succeeds, and the list still holds only the single name from the first run.
        /// </summary>
        [Fact]
        public void EventsReachHandlersAndHandlersAnswerTheEngine()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                List<string> filters = new List<string>();
                OnFilterSelectedEventHandler reject = (s, e) => { filters.Add(e.filterName); e.rejectFilter = true; };
                vg.OnFilterSelected += reject;
                Assert.False(vg.StartPreview());
                // Only the one device filter is offered to the handler before the rejection stops
                // the graph build.
                Assert.Equal(new[] { "Stand-in Camera" }, filters);

                vg.OnFilterSelected -= reject;
                Assert.True(vg.StartPreview());
                Assert.Single(filters);
                vg.Stop();
            }
        }

        /// <summary>
        /// Two handlers on the same event are both called, equally often. Removing a lambda that
        /// was never added changes nothing. After one handler is removed, only the other keeps
        /// counting.
        /// </summary>
        [Fact]
        public void EveryHandlerIsRaisedUntilItIsRemoved()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                int first = 0, second = 0;
                OnFilterSelectedEventHandler one = (s, e) => first++;
                OnFilterSelectedEventHandler two = (s, e) => second++;
                vg.OnFilterSelected += one;
                vg.OnFilterSelected += two;
                // This is a new delegate instance that was never subscribed, so the removal must
                // be a no-op rather than dropping one or two.
                vg.OnFilterSelected -= (s, e) => { };
                Assert.True(vg.StartPreview());
                vg.Stop();
                Assert.True(first > 0);
                Assert.Equal(first, second);

                vg.OnFilterSelected -= one;
                Assert.True(vg.StartPreview());
                vg.Stop();
                // Each StartPreview raises the same number of filter events, so after one more run
                // the remaining handler holds twice the first count. For example, with 1 event per
                // run: first 1, second 2.
                Assert.Equal(2 * first, second);
            }
        }

        /// <summary>
        /// The control is created and disposed on a separate thread, so no local on the test thread
        /// keeps it reachable. After an add, remove and add of the same handler, up to three
        /// collections must leave the weak reference dead.
        /// </summary>
        [Fact]
        public void ResubscribedEventsLeaveNothingThatKeepsADisposedControlAlive()
        {
            WeakReference control = null;
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                VideoGrabber vg = new VideoGrabber();
                EventHandler handler = (s, e) => { };
                vg.OnGraphBuilt += handler;
                vg.OnGraphBuilt -= handler;
                vg.OnGraphBuilt += handler;
                vg.Dispose();
                control = new WeakReference(vg);
            });
            thread.Start();
            thread.Join();
            // Collection is retried because finalizers can free objects that only become
            // unreachable on the next pass.
            for (int i = 0; i < 3 && control.IsAlive; i++)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            Assert.False(control.IsAlive);
        }
    }
}
