/*
 * Tests playback of clips in a PlayListControl, and a VideoGrabberThread whose worker thread
 * drives the grabber while its window stays on the form thread. Recordings makes two short clips
 * with a temporary Host and disposes it before playback starts. The playlist tests wait with
 * Host.WaitFor, which pumps messages while it waits.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using VidGrab;
using Xunit;

namespace Tests
{
    /// <summary>PlayListControl and VideoGrabberThread.</summary>
    public class PlayListTests
    {
        /// <summary>
        /// Each clip is 150 ms at 25 fps from size index 0. The Host is disposed as the list is
        /// returned, so no grabber stays open during playback.
        /// </summary>
        static List<string> Recordings()
        {
            using (Host host = new Host())
            {
                return new List<string> {
                    CaptureTests.Record(host.Grabber, Host.TempFile("clip0.vgs"), 0, 25, 150),
                    CaptureTests.Record(host.Grabber, Host.TempFile("clip1.vgs"), 0, 25, 150) };
            }
        }

        [Fact]
        public void ListPlaysEachClipInTurnAndLoops()
        {
            List<string> clips = Recordings();
            using (Form form = new Form())
            using (PlayListControl list = new PlayListControl())
            {
                form.Controls.Add(list);
                form.Show();
                List<string> playing = new List<string>();
                // The handler may run off the test thread, so every access to playing takes the
                // same lock.
                list.OnNextClipPlaying += (s, e) => { lock (playing) playing.Add(e.NextClipIndex + " " + e.NextClipFileName); };
                // An empty list gives false and plays nothing, so no event is added.
                Assert.False(list.Play(new List<string>(), 0));

                Assert.True(list.Play(clips, 0));
                Assert.True(Host.WaitFor(() => { lock (playing) return playing.Count == 2; }));
                // After both clips have been reported, the extra 400 ms gives a third, unwanted
                // event time to appear before the exact two-entry check.
                Thread.Sleep(400);
                lock (playing) Assert.Equal(new[] { "0 " + clips[0], "1 " + clips[1] }, playing.ToArray());

                list.Loop = true;
                // With Loop on and start index 1, playback reports clip 1 and then wraps to clip
                // 0. These are entries 2 and 3 of the running list.
                Assert.True(list.Play(clips, 1));
                Assert.True(Host.WaitFor(() => { lock (playing) return playing.Count >= 4; }));
                lock (playing) Assert.Equal(new[] { "1 " + clips[1], "0 " + clips[0] }, playing.GetRange(2, 2).ToArray());
                list.Close();
            }
        }

        /// <summary>
        /// Exposes the base class's worker thread through Start, and runs one preview start and
        /// stop on that thread. Done is polled from the form thread.
        /// </summary>
        class PreviewThread : VideoGrabberThread
        {
            public bool Done;
            public PreviewThread(Control parent) : base(parent) { }
            public void Start() { Thread.Start(); }
            protected override void VideoGrabberThreadFunc()
            {
                Assert.True(VideoGrabber.StartPreview());
                VideoGrabber.StopPreview();
                Done = true;
            }
        }

        [Fact]
        public void WorkerThreadGrabberIsParentedOnTheFormThread()
        {
            using (Form form = new Form { Width = 400, Height = 300 })
            {
                form.Show();
                Thread formThread = Thread.CurrentThread;
                using (PreviewThread worker = new PreviewThread(form))
                {
                    Thread resizedOn = null;
                    worker.VideoGrabber.SizeChanged += (s, e) => resizedOn = Thread.CurrentThread;
                    worker.Start();
                    // WaitFor pumps the form thread, which lets work sent from the worker to the
                    // form, such as the resize, run while the test waits.
                    Assert.True(Host.WaitFor(() => worker.Done));
                    // The grabber was resized on the form thread, not on the worker that started
                    // the preview.
                    Assert.Same(formThread, resizedOn);
                    Assert.Equal(form.Size, worker.VideoGrabber.Size);
                    // The threaded grabber runs with SyncCommands on.
                    Assert.True(worker.VideoGrabber.SyncCommands);

                    // A resize of the parent after the worker is done must still resize the
                    // grabber to the new width of 500.
                    form.Width = 500;
                    Assert.Equal(500, worker.VideoGrabber.Width);
                }
            }
        }
    }
}
