// The VidGrab example: a Form hosting the VideoGrabber control, run against the engine. It prints
// what it does and what the engine reports back, then exits by itself.
// Start: ./build.sh example [folder]   (from the README; the recording goes to the folder)
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using VidGrab;

static class Example
{
    static void Main(string[] args)
    {
        // The first argument, when given, is the folder that receives frame.bmp and example.vgs;
        // otherwise the user's temp folder is used.
        string folder = args.Length > 0 ? args[0] : Path.GetTempPath();
        Form form = new Form { Width = 480, Height = 360, Text = "VidGrab example" };
        VideoGrabber vg = new VideoGrabber();
        vg.OnLog += (s, e) => Console.WriteLine("engine log: {0} {1}", e.severity, e.infoMsg);
        form.Controls.Add(vg);
        form.Show();
        // Show only queues window messages, so they are pumped here before the control's
        // properties are read.
        Application.DoEvents();
        Console.WriteLine("control created on a shown form; engine version setting: {0}", vg.Version);
        Console.WriteLine("embedded display: {0}x{1}", vg.Display_Width, vg.Display_Height);

        // Each device list comes back as newline-separated text; the newlines are swapped for
        // commas so each list prints on one line.
        Console.WriteLine("video devices: {0}; audio devices: {1}", vg.VideoDevices.Replace("\n", ", "), vg.AudioDevices.Replace("\n", ", "));
        vg.VideoDevice = 0;
        vg.VideoSize = 1;
        Console.WriteLine("chose {0} at {1}x{2}", vg.VideoDeviceName, vg.VideoWidth, vg.VideoHeight);

        // The handler is attached before StartPreview is called, so the event cannot be missed if
        // it is raised during the call.
        vg.OnPreviewStarted += (s, e) => Console.WriteLine("preview started, state {0}", vg.CurrentState);
        Console.WriteLine("StartPreview: {0}", vg.StartPreview());
        string frame = Path.Combine(folder, "frame.bmp");
        vg.OnFrameCaptureCompleted += (s, e) => Console.WriteLine("frame captured: {0} {1}x{2} success {3}", e.fileName, e.bitmapWidth, e.bitmapHeight, e.success);
        // The frame is requested while the preview runs; its completion is reported through the
        // handler attached on the line above.
        vg.CaptureFrameTo(TFrameCaptureDest.fc_BmpFile, frame);
        vg.StopPreview();
        Console.WriteLine("preview stopped, state {0}", vg.CurrentState);

        string file = Path.Combine(folder, "example.vgs");
        vg.OnRecordingStarted += (s, e) => Console.WriteLine("recording started: {0}", e.fileName);
        vg.OnRecordingCompleted += (s, e) => Console.WriteLine("recording completed: {0} success {1}", e.fileName, e.success);
        vg.RecordingFileName = file;
        vg.StartRecording();
        // The main thread is blocked for one second, which sets how long the recording runs.
        Thread.Sleep(1000);
        vg.StopRecording();
        // The recorded file is queried once per info type, after StopRecording.
        Console.WriteLine("recorded: {0}x{1} at {2} fps, {3} frames", vg.AVIInfo2(file, TAVIInfoType.av_VideoWidth),
            vg.AVIInfo2(file, TAVIInfoType.av_VideoHeight), vg.AVIInfo2(file, TAVIInfoType.av_VideoFrameRateFps), vg.AVIInfo2(file, TAVIInfoType.av_FrameCount));

        // Set only by the end-of-stream handler, this flag ends the wait loop below.
        bool ended = false;
        vg.OnPlayerStateChanged += (s, e) => Console.WriteLine("player: {0} -> {1}", e.oldPlayerState, e.newPlayerState);
        vg.OnPlayerEndOfStream += (s, e) => ended = true;
        vg.PlayerFileName = file;
        vg.OpenPlayer();
        Console.WriteLine("playing {0} ticks", vg.PlayerDuration);
        vg.RunPlayer();
        // Window messages keep being pumped while waiting, polling every 10 ms.
        while (!ended) { Application.DoEvents(); Thread.Sleep(10); }
        Console.WriteLine("end of stream");
        vg.ClosePlayer();

        vg.Dispose();
        form.Dispose();
        Console.WriteLine("disposed; done");
    }
}
