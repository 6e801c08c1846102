/*
 * Tests the player on a fresh recording: opening, playing to the end, pausing and stopping, and
 * the exact order of state changes. Missing and non-media files fail to open with specific log
 * types. Reencoding copies a recording and reports started, progress and completed in order.
 * OverlayTests checks that selector-based overlay properties act on the chosen overlay, while the
 * indexed getters and setters reach any overlay directly. Every test records its clips with
 * CaptureTests.Record and uses its own Host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VidGrab;
using Xunit;

namespace Tests
{
    /// <summary>The player, reencoding and file information.</summary>
    public class PlayerTests
    {
        /// <summary>
        /// Opening a recording must raise OnPlayerOpened and reach ps_Opened, with PlayerDuration
        /// equal to the duration AVIDuration reads from the file. Playing to the end stops at that
        /// duration. Stop rewinds the position to 0.
        /// </summary>
        [Fact]
        public void RecordingPlaysToTheEndPausesAndStops()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                string file = CaptureTests.Record(vg, Host.TempFile("play.vgs"), 0, 25, 300);
                bool opened = false, ended = false;
                List<TPlayerState> states = new List<TPlayerState>();
                vg.OnPlayerOpened += (s, e) => opened = true;
                // State changes can arrive from engine threads, so the list is locked on every add
                // and read.
                vg.OnPlayerStateChanged += (s, e) => { lock (states) states.Add(e.newPlayerState); };
                vg.OnPlayerEndOfStream += (s, e) => ended = true;
                vg.PlayerFileName = file;
                Assert.True(vg.OpenPlayer());
                Assert.True(opened);
                Assert.Equal(TPlayerState.ps_Opened, vg.PlayerState);
                long duration, frames;
                Assert.True(vg.AVIDuration(file, out duration, out frames));
                Assert.Equal(duration, vg.PlayerDuration);

                vg.RunPlayer();
                // End of stream is awaited with pumping. The player then reports ps_Stopped but
                // keeps its position at the end.
                Assert.True(Host.WaitFor(() => ended));
                Assert.Equal(TPlayerState.ps_Stopped, vg.PlayerState);
                Assert.Equal(duration, vg.PlayerTimePosition);

                vg.RunPlayer();
                vg.PausePlayer();
                Assert.Equal(TPlayerState.ps_Paused, vg.PlayerState);
                vg.StopPlayer();
                Assert.Equal(TPlayerState.ps_Stopped, vg.PlayerState);
                // Unlike the end of stream, an explicit StopPlayer resets the time position to 0.
                Assert.Equal(0, vg.PlayerTimePosition);
                vg.ClosePlayer();
                // Seven transitions in order: open, play to end, play again, pause, stop, close.
                // For example, the second ps_Playing comes from the second RunPlayer.
                lock (states)
                    Assert.Equal(new[] { TPlayerState.ps_Opened, TPlayerState.ps_Playing, TPlayerState.ps_Stopped, TPlayerState.ps_Playing,
                        TPlayerState.ps_Paused, TPlayerState.ps_Stopped, TPlayerState.ps_Closed }, states.ToArray());
            }
        }

        /// <summary>
        /// A missing file logs e_file_not_found. A file that exists but is not media logs
        /// e_failed_to_render_file. Both OpenPlayer calls return false and the player stays closed.
        /// </summary>
        [Fact]
        public void MissingOrForeignFileFailsToOpenWithLog()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                List<TLogType> logs = new List<TLogType>();
                vg.OnLog += (s, e) => logs.Add(e.logType);
                vg.PlayerFileName = Host.TempFile("missing.vgs");
                Assert.False(vg.OpenPlayer());
                string foreign = Host.TempFile("foreign.vgs");
                File.WriteAllText(foreign, "not a media file at all, just text");
                vg.PlayerFileName = foreign;
                Assert.False(vg.OpenPlayer());
                // Exactly two log entries, in the order of the two failed opens.
                Assert.Equal(new[] { TLogType.e_file_not_found, TLogType.e_failed_to_render_file }, logs.ToArray());
                Assert.Equal(TPlayerState.ps_Closed, vg.PlayerState);
            }
        }

        /// <summary>
        /// Reencoding a 200 ms, 15 fps recording at size index 1 to a new file must raise started,
        /// at least one progress event, and a successful completed event. The result must be
        /// byte-identical to the source.
        /// </summary>
        [Fact]
        public void ReencodingCopiesARecording()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                string source = CaptureTests.Record(vg, Host.TempFile("source.vgs"), 1, 15, 200);
                string dest = Host.TempFile("dest.vgs");
                List<string> events = new List<string>();
                bool done = false;
                vg.OnReencodingStarted += (s, e) => { lock (events) events.Add("started " + e.sourceFile + " " + e.destFile); };
                // Many progress events may arrive, so only the first is kept. This makes the exact
                // sequence check possible.
                vg.OnReencodingProgress += (s, e) => { lock (events) if (!events.Contains("progress")) events.Add("progress"); };
                vg.OnReencodingCompleted += (s, e) => { lock (events) events.Add("completed " + e.destFile + " " + e.success); done = true; };
                vg.Reencoding_SourceVideoClip = source;
                vg.Reencoding_NewVideoClip = dest;
                Assert.True(vg.StartReencoding());
                Assert.True(Host.WaitFor(() => done));
                lock (events)
                    Assert.Equal(new[] { "started " + source + " " + dest, "progress", "completed " + dest + " True" }, events);
                foreach (TAVIInfoType info in new[] { TAVIInfoType.av_VideoWidth, TAVIInfoType.av_VideoHeight, TAVIInfoType.av_VideoFrameRateFps, TAVIInfoType.av_FrameCount })
                    Assert.Equal(vg.AVIInfo2(source, info), vg.AVIInfo2(dest, info));
                // Size index 1 is 320 pixels wide, so the copy must report "320" as its width.
                Assert.Equal("320", vg.AVIInfo2(dest, TAVIInfoType.av_VideoWidth));
                Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(dest));

                List<TLogType> logs = new List<TLogType>();
                vg.OnLog += (s, e) => logs.Add(e.logType);
                // A missing source makes StartReencoding return false and log e_file_not_found.
                vg.Reencoding_SourceVideoClip = Host.TempFile("missing.vgs");
                Assert.False(vg.StartReencoding());
                Assert.Contains(TLogType.e_file_not_found, logs);
            }
        }
    }

    /// <summary>Text and image overlays.</summary>
    public class OverlayTests
    {
        /// <summary>
        /// The selector picks which overlay the non-indexed properties act on. With the text
        /// selector at 2, Left 77 is read back by index 2 while index 1 stays 0. Image overlay 3
        /// likewise gets LeftLocation 12 while overlay 0 stays 0.
        /// </summary>
        [Fact]
        public void SelectedOverlayIsTheIndexedOne()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                vg.TextOverlay_Selector = 2;
                vg.TextOverlay_Left = 77;
                vg.TextOverlay_String = "Grüße 日本 ✓";
                Assert.Equal(77, vg.GetTextOverlay_Left(2));
                Assert.Equal(0, vg.GetTextOverlay_Left(1));
                Assert.Equal("Grüße 日本 ✓", vg.GetTextOverlay_String(2));
                // Writing through the index and then selecting that index must show the same text
                // through the selector-based property.
                vg.SetTextOverlay_String(1, "ñ");
                vg.TextOverlay_Selector = 1;
                Assert.Equal("ñ", vg.TextOverlay_String);

                vg.ImageOverlaySelector = 3;
                vg.ImageOverlay_LeftLocation = 12;
                Assert.Equal(12, vg.GetImageOverlay_LeftLocation(3));
                Assert.Equal(0, vg.GetImageOverlay_LeftLocation(0));
            }
        }
    }
}
